/*
 * Wraps a PDF engine instance in a designer component and keeps page, bookmark, annotation and
 * attachment model collections in step with the view collections that display them. Load(string)
 * closes any open document and then calls Load(Stream, byte[]). That method resets every
 * collection and view, opens a new engine, and runs LoadProperties, which builds the models from
 * the catalog in a fixed order. Save(Stream) reverses the flow: it writes the models back into the
 * catalog, lets the engine serialize the file, and then patches the ByteRange and signature bytes
 * into the written stream. Most members read the shared engine field: properties return defaults
 * or null when it is null, while many private helpers call GetPdfFile() without a null check and
 * so need a loaded document.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.IO;

namespace GARSALIX.Components.PDFView4NET
{
	using Actions;
	using Annotations;
	using Forms;
	using Printing;

	/// <summary>
	/// This class represents the main entry point of the PDFView4NET
	/// component and contains all the properties. 
	/// </summary>
	[ToolboxBitmap(typeof(PDFDocument), "PDFDocument.bmp")]
	public class PDFDocument : Component, IRawPDFData
	{
		/// <summary>
		/// Initializes a new instance of the PDFDocument class.
		/// </summary>
		public PDFDocument()
		{
			// View collections get this document so they can reach its pages and engine. The model
			// collections created below are the data those views render.
			m_pdfpageViewCollection = new PDFPageViewCollection(this);
			m_pdfpageThumbnailViewCollection = new PDFPageThumbnailViewCollection(this);

			m_pdffileAttachmentCollection = new PDFFileAttachmentCollection(this);
			m_pdffileAttachmentsViewCollection = new PDFFileAttachmentsViewCollection(this);
	        
			m_pdfbookmarkCollection = new PDFBookmarkCollection(null);
			// Only the top-level bookmark collection is wired here, so the handler sets or clears
			// Document for top-level bookmarks only. Reset removes this handler and Load adds it
			// again.
			m_pdfbookmarkCollection.CollectionChanged += new EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>(BookmarkCollectionChanged);
			m_pdfbookmarksViewCollection = new PDFBookmarksViewCollection(this);

			m_pdfannotationsViewCollection = new PDFAnnotationsViewCollection(this);
      
			m_pdfpageCollection = new PDFPageCollection(this);
			// Page additions and removals are forwarded to every page view through
			// PageCollectionChanged.
			m_pdfpageCollection.CollectionChanged += new EventHandler<PDFCollectionChangedEventArgs<PDFPage>>(PageCollectionChanged);

			m_bDelayedLoadForFileAttachments = false;
			m_bIncrementalLoad = true;
			m_bPrerenderDocumentPages = false;
			m_bDocumentMetadataModified = false;
      
			// Fills the 16-byte file identifier once per instance. Load never regenerates it, so
			// every document saved from this instance is written with the same identifier bytes
			// through Save.
			Random randomG = new Random();  
			m_arrID = new byte[16];

			for(int i = 0 ; i < m_arrID.Length ; i++)
				m_arrID[i] = (byte)(randomG.Next(256));

			m_dicObjectsRendering = new System.Collections.Generic.Dictionary<string,object>();
			m_hashtableObjectsCache = new Hashtable();
		}

		/// <summary>
		/// Initializes a new instance of the PDFDocument class with the specified <see cref="IContainer"/>.
		/// </summary>
		/// <param name="container">The IContainer that represents the container for the component.</param>
		public PDFDocument(IContainer container) : this()
		{
			// Registering with the container ties this component's disposal to the container's
			// disposal.
			container.Add(this);
		}
    
		#region Internal methods

		/// <summary>
		/// Returns null while no document is loaded.
		/// </summary>
		internal PdfRendering.PdfDocument GetReader()
		{
			return m_objPDFDocumentEngine;
		}

		/// <summary>
		/// Returns null when no engine is open. Most callers in this class dereference the result
		/// directly, so they may only run after a successful Load.
		/// </summary>
		internal App.Errors.ObjectParser GetPdfFile()
		{
			if (m_objPDFDocumentEngine == null)
				return null;

			return m_objPDFDocumentEngine.GetPdfFile();
		}

		/// <summary>
		/// Object cache shared with other components. Reset empties it on every load and close.
		/// </summary>
		internal Hashtable GetObjectCache()
		{
			return m_hashtableObjectsCache;
		}

		/// <summary>
		/// Rendering value cache. It is emptied by Reset and again at the end of each Save.
		/// </summary>
		internal System.Collections.Generic.Dictionary<string, object> GetCachedValues()
		{
			return m_dicObjectsRendering;
		}

		#endregion	 
	    
		#region Delegates 
	    
		/// <summary>
		/// Fired when a password is required for opening the PDF file.
		/// </summary>
		[Category("PDF"), Description("Fired when a password is required for opening the PDF file"), DefaultValue(null)]
		public event EventHandler<PasswordRequiredEventArgs> PasswordRequired;

		/// <summary>
		/// Fired when a new bookmark has been added to the document.
		/// </summary>
		[Category("PDF"), Description("Fired when a new bookmark has been added to the document"), DefaultValue(null)]
		public event EventHandler<BookmarkEventArgs> BookmarkAdded;

		/// <summary>
		/// Fired when an existing bookmark has been removed from the document.
		/// </summary>
		[Category("PDF"), Description("Fired when an existing bookmark has been removed from the document"), DefaultValue(null)]
		public event EventHandler<BookmarkEventArgs> BookmarkRemoved;

		#endregion
	    
		#region Properties

		/// <summary>
		/// Gets the file identifier by PDF specification (7.5.5 File Identifiers).
		/// </summary>
		[Browsable(false)]
		public string ID
		{
			get
			{
				// Hex form of the same 16 bytes that Save passes to the engine as the file
				// identifier.
				return App.Pdf.PdfValueConverter.ToHexString(m_arrID);
			}
		}

		/// <summary>
		/// Gets or sets the incremental load option for document content.
		/// The default value is true.
		/// </summary>
		[Category("PDF"), Description("Incremental load option for document content."), DefaultValue(true)]	 
		public bool IncrementalLoad
		{
			get { return m_bIncrementalLoad; }
			set { m_bIncrementalLoad = value; }
		}

		/// <summary>
		/// Gets or sets the delayed load option for file attachments.
		/// </summary>
		[Category("PDF"), Description("Delayed load option for file attachments."), DefaultValue(false)]
		public bool DelayedLoadForFileAttachments
		{
			get { return m_bDelayedLoadForFileAttachments; }
			set { m_bDelayedLoadForFileAttachments = value; }
		}

		/// <summary>
		/// Gets or sets the serial number for unlocking the evaluation version.
		/// </summary>
		[Category("PDF"), Description("The serial number for unlocking the evaluation version"), DefaultValue(null)] 
		public string SerialNumber
		{
			get { return m_strSerialNumber; }
			set { m_strSerialNumber = value; }
		}

		/// <summary>
		/// Gets or sets the document information.
		/// </summary>
		[Browsable(false), DefaultValue(null)] 
		public PDFDocumentInformation DocumentInformation
		{
			// Returns null whenever no engine is open, even if the field still holds an object.
			// Reset does not clear the field, and LoadProperties replaces it only when the new
			// file has an Info dictionary.
			get { return (m_objPDFDocumentEngine != null) ? m_pdfdocumentInformation : null; }
			set 
			{
				// The comparison is by reference, so assigning the same object again does nothing.
				if (m_pdfdocumentInformation != value)
				{
					m_pdfdocumentInformation = value;

					if (m_objPDFDocumentEngine != null)
					{
						if (m_pdfdocumentInformation != null)
							GetPdfFile().SetInfoDictionary(m_pdfdocumentInformation.GetCosObject());
						else
						{
							// Clearing the information also removes the catalog's /Metadata entry.
							// SaveDocumentMetadata puts /Metadata back at the next save whenever
							// m_pdfxmpmetadata is not null.
							GetPdfFile().SetInfoDictionary(null);
							GetPdfFile().GetCatalog().GetDictionary().Remove("/Metadata");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets viewer preferences.
		/// </summary>
		[Browsable(false), DefaultValue(null)] 
		public PDFViewerPreferences ViewerPreferences
		{
			// Like DocumentInformation, this returns null with no open engine. The setter writes
			// to the catalog only when an engine exists.
			get { return (m_objPDFDocumentEngine != null) ? m_pdfviewerPreferences : null; }
			set 
			{
				if (m_pdfviewerPreferences != value)
				{
					m_pdfviewerPreferences = value;

					if (m_objPDFDocumentEngine != null)
					{
						if (m_pdfviewerPreferences != null)
							GetPdfFile().GetCatalog().GetDictionary().SetValueForEntry("/ViewerPreferences", m_pdfviewerPreferences.GetCosObject());
						else
							GetPdfFile().GetCatalog().GetDictionary().Remove("/ViewerPreferences");
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the option for require to prerender the document pages.
		/// </summary>
		/// <remarks>Use this property carefully. It raise the memory consumption because all pages will be rendered extra.</remarks>
		[Browsable(true), DefaultValue(false)] 
		public bool PrerenderDocumentPages
		{
			get { return m_bPrerenderDocumentPages; }
			set { m_bPrerenderDocumentPages = value; }
		}

		/// <summary>
		/// Gets or sets the document XMP metadata.
		/// </summary>
		[Browsable(false)] 
		public PDFXMPMetadata Metadata
		{
			get { return m_pdfxmpmetadata; }
			set 
			{
				m_pdfxmpmetadata = value;
				// Any assignment, even of the same object, marks the metadata as modified.
				// SaveDocumentMetadata then calls SetDocument on it before writing.
				m_bDocumentMetadataModified = true;
			} 
		}

		/// <summary>
		/// Gets the document form.
		/// </summary>
		[Browsable(false)]
		public PDFForm Form
		{
			get { return m_pdfform; }
		}

		#region Security

		/// <summary>
		/// Gets or sets the PDFsecurityManager object. Use it to work with the document security.
		/// </summary>
		/// <remarks>Could be null if the document is not encrypted.</remarks>
		[Browsable(false), DefaultValue(null)] 
		public PDFSecurityManager SecurityManager
		{
			get { return m_securitymanager; }
			set { m_securitymanager = value; }
		}

		#endregion

		#region Page mode and layout

		/// <summary>
		/// Gets or sets the page mode.
		/// </summary>
		[Browsable(false)] 
		public PDFPageMode PageMode
		{
			get 
			{ 
				PDFPageMode p = PDFPageMode.UseNone;
	            
				try
				{
					if (m_objPDFDocumentEngine != null)
					{
						// The catalog stores a PDF name such as "/UseOutlines". Substring(1) drops
						// the slash so that "UseOutlines" can be parsed case-insensitively into
						// the enum. A missing entry defaults to "/UseNone".
						string strPageModeName = GetPdfFile().GetCatalog().GetDictionary().GetStringEntryValueOrDefault("/PageMode", "/UseNone").Substring(1);
						p = (PDFPageMode)Enum.Parse(typeof(PDFPageMode), strPageModeName, true);
					}
				}
				catch
				{
				}

				return p;
			}
			set 
			{ 
				// Compares against the parsed getter value, so an unparseable stored name counts
				// as UseNone. With no engine the assignment is silently dropped.
				if (PageMode != value)
				{
					if (m_objPDFDocumentEngine != null)
					{
						// The enum member name becomes the PDF name, for example
						// PDFPageMode.UseOutlines is written as "/UseOutlines".
						GetPdfFile().GetCatalog().GetDictionary().SetNameForEntry("/PageMode", "/" + value.ToString());
					}
				}
			}	
		}

		/// <summary>
		/// Gets or sets the page layout.
		/// </summary>
		[Browsable(false)] 
		public PDFPageLayout PageLayout
		{
			get 
			{
				PDFPageLayout p = PDFPageLayout.SinglePage;

				try
				{
					if (m_objPDFDocumentEngine != null)
					{
						// Same scheme as PageMode. The default name is "/SinglePage", and parse
						// failures also yield SinglePage.
						string strLayoutName = GetPdfFile().GetCatalog().GetDictionary().GetStringEntryValueOrDefault("/PageLayout", "/SinglePage").Substring(1);
						p = (PDFPageLayout)Enum.Parse(typeof(PDFPageLayout), strLayoutName, true);
					}
				}
				catch
				{
				}

				return p;
			}
			set 	
			{
				if (PageLayout != value)
				{
					if (m_objPDFDocumentEngine != null)
					{
						// Writes "/" plus the enum member name. Nothing is stored when no document
						// is open.
						GetPdfFile().GetCatalog().GetDictionary().SetNameForEntry("/PageLayout", "/" + value.ToString());
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets the path to the PDF file.
		/// Assigning a new path loads the file.
		/// </summary>
		[Category("PDF"), Description("The path to the PDF file"), DefaultValue(null)] 
		public string FilePath
		{
			get { return m_strFilePath; }
			set 
			{
				// Only a changed path triggers a load. Assigning null or an empty string closes
				// the current document through Load.
				if (m_strFilePath != value)
				{
					m_strFilePath = value;
					// Load(string) overwrites m_strFilePath itself: it is set to an empty string
					// during the reset, then back to the path only after a successful open.
					Load(value);
				}
			}
		}

		/// <summary>
		/// Gets the collection of pages in the document.
		/// </summary>
		[Browsable(false)] 
		public PDFPageCollection Pages
		{
			get { return m_pdfpageCollection; }
		}

		/// <summary>
		/// Gets the number of pages in the document.
		/// </summary>
		[Browsable(false)] 
		public int PageCount
		{
			get 
			{ 
				// -1 means no document is open. Loops and range checks that use PageCount
				// therefore run zero times or reject every index.
				if (m_objPDFDocumentEngine == null)
					return -1;

				// Comes from the engine, not from Pages.Count, although LoadDocumentPages builds
				// Pages from the same engine page list.
				return m_objPDFDocumentEngine.PageCount;
			}
		}

		/// <summary>
		/// Gets the document's thumbnails view.
		/// </summary>
		[Browsable(false)] 
		public PDFPageThumbnailViewCollection PDFPageThumbnailViews
		{
			get { return m_pdfpageThumbnailViewCollection; }
		}

		/// <summary>
		/// Gets the document's pages view.
		/// </summary>
		[Browsable(false)] 
		public PDFPageViewCollection PDFPageViews
		{
			get { return m_pdfpageViewCollection; }
		}

		/// <summary>
		/// Gets the the file attachments for the document.
		/// </summary>
		[Browsable(false)] 
		public PDFFileAttachmentCollection FileAttachments
		{
			get { return m_pdffileAttachmentCollection ; }
		}

		/// <summary>
		/// Gets the document's file attachments view.
		/// </summary>
		[Browsable(false)] 
		public PDFFileAttachmentsViewCollection FileAttachmentViews
		{
			get { return m_pdffileAttachmentsViewCollection; }
		}

		/// <summary>
		/// Gets the document bookmarks.
		/// </summary>
		[Browsable(false)] 
		public PDFBookmarkCollection Bookmarks
		{
			get { return m_pdfbookmarkCollection; }
		}

		/// <summary>
		/// Gets the document's bookmarks view.
		/// </summary>
		[Browsable(false)] 
		public PDFBookmarksViewCollection BookmarkViews
		{
			get { return m_pdfbookmarksViewCollection; }
		}

		/// <summary>
		/// Gets the document's annotations view.
		/// </summary>
		[Browsable(false)] 
		public PDFAnnotationsViewCollection AnnotationViews
		{
			get { return m_pdfannotationsViewCollection; }
		}

		#endregion

		#region Bookmark events
	  
		/// <summary>
		/// Raised by other components when a bookmark is added. The arguments carry the affected
		/// node.
		/// </summary>
		internal void OnBookmarkAdded(PDFBookmark nodePDFBookmark)
		{
			if (BookmarkAdded != null)
				BookmarkAdded(this, new BookmarkEventArgs(nodePDFBookmark));
		}

		internal void OnBookmarkRemoved(PDFBookmark nodePDFBookmark)
		{
			if (BookmarkRemoved != null)
				BookmarkRemoved(this, new BookmarkEventArgs(nodePDFBookmark));
		}

		#endregion

		#region Private methods
		/// <summary>
		/// Releases the resources used by the PDFDocument.
		/// </summary>
		/// <param name="disposing">Releases managed and unmanaged resources if true or unmanaged resources only if false.</param>
		protected override void Dispose(bool disposing)
		{
			// Uses the same teardown sequence as Load: the engine gets the current path as its
			// FileName before it is disposed.
			if (disposing && m_objPDFDocumentEngine != null)
			{
				m_objPDFDocumentEngine.FileName = m_strFilePath;
				m_objPDFDocumentEngine.Dispose();
				m_objPDFDocumentEngine = null;
			}

			base.Dispose(disposing);
		}

		private void LoadProperties()
		{
			// Removes /Perms from the catalog before anything else is read.
			GetPdfFile().GetCatalog().GetDictionary().Remove("/Perms");

			#region Document information
	       
			if (GetPdfFile().GetInfoDictionary() != null)
				m_pdfdocumentInformation = new PDFDocumentInformation(GetPdfFile().GetInfoDictionary());
						    
			#endregion

			#region Metadata
			// Assigns null to the catalog's /OpenAction entry for the loaded document.
			GetPdfFile().GetCatalog().GetDictionary()["/OpenAction"] = null;

			GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfcosViewerPreferences = GetPdfFile().GetCatalog().GetDictionary().GetDictionaryEntryValueOrDefault("/ViewerPreferences", null);

			if (pdfcosViewerPreferences != null)
				m_pdfviewerPreferences = new PDFViewerPreferences(pdfcosViewerPreferences);

			// A /Metadata entry that is not a PdfObject2 is treated the same as a missing one.
			GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosMetadata = GetPdfFile().GetCatalog().GetDictionary()["/Metadata"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;

			if (pdfcosMetadata != null)
			{
				m_bDocumentMetadataModified = false;
				m_pdfxmpmetadata = new PDFXMPMetadata(pdfcosMetadata);
			}
			else
			{
				m_bDocumentMetadataModified = true; // If no document metadata, it should be added at saving
				m_pdfxmpmetadata = new PDFXMPMetadata(); // Create empty metadata
			}

			#endregion

			// The order matters. Pages must exist before bookmarks and link annotations are
			// resolved, because both map page references to indexes in Pages. Annotations are
			// loaded before RenderAnnotations draws them, and thumbnails are initialized last.
			LoadDocumentPages();
			LoadDocumentForm();
			LoadDocumentPageAnnots();
			LoadEmbeddedFiles();
			RenderAnnotations(m_pdfpageCollection);
			LoadBookmarksViews();
			LoadThumbnailViews();
		}

		private void LoadBookmarksViews()
		{
            // Views have ToggleCheckBoxEvent set to true before the bookmark tree is rebuilt, and
            // set back to false only after each view has rendered it.
            int i = 0;
			for (i = 0; i < m_pdfbookmarksViewCollection.Count; i++)
			{
				m_pdfbookmarksViewCollection[i].ToggleCheckBoxEvent(true);
			}

            // This variable holds the /Outlines dictionary. Without it no bookmarks are loaded,
            // but the views still render the empty collection.
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfCatalog = GetPdfFile().GetCatalog().GetDictionary().GetDictionaryEntryValueOrDefault("/Outlines", null);
			if (pdfCatalog != null)
			{
				GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosFirstObject = 
					pdfCatalog["/First"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
						
				LoadBookmarks(pdfcosFirstObject, m_pdfbookmarkCollection);
			}


			for (i = 0; i < m_pdfbookmarksViewCollection.Count; i++)
            {
                m_pdfbookmarksViewCollection[i].Render(m_pdfbookmarksViewCollection[i].Nodes, m_pdfbookmarkCollection);

                m_pdfbookmarksViewCollection[i].ToggleCheckBoxEvent(false);
            }

		}

		/// <summary>
		/// Walks one level of the outline tree through /Next links and recurses into /First for
		/// children. Each sibling becomes a PDFBookmark added to the given collection.
		/// </summary>
		private void LoadBookmarks(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosObject, PDFBookmarkCollection pdfbookmarkCollection)
		{
			// Every sibling already loaded at this level. If a /Next points back into this set,
			// the walk ends, so a chain like A to B to A loads A and B once each.
			System.Collections.Generic.Dictionary<GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2, byte> visitedSiblings = new System.Collections.Generic.Dictionary<GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2, byte>();
			while (pdfcosObject != null)
			{
				GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosNext = 
					pdfcosObject.GetDictionary()["/Next"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
	     
				#region loop guard
				GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 prev;
				bool bLoopDetected = false;
				// Seeded with the current node's /Next, then filled by walking its /Prev chain.
				// Example: if node B has /Prev A and A has /Prev B, the walk adds A and then B,
				// meets A again and sets the loop flag. B then becomes the last sibling loaded.
				System.Collections.Generic.Dictionary <GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2, byte> processedItems = new System.Collections.Generic.Dictionary<GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2, byte>();

				if (pdfcosNext != null)
					processedItems[pdfcosNext] = 1;

				prev = pdfcosObject.GetDictionary()["/Prev"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;

				while (prev != null)
				{
					if(!processedItems.ContainsKey(prev)) 
					{
						processedItems[prev] = 1;
						prev = prev.GetDictionary()["/Prev"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
					}
					else 
					{
						bLoopDetected = true;
						break;
					}
				}

				visitedSiblings[pdfcosObject] = 1;
				// When either check finds a loop, the current node is still loaded, but iteration
				// stops after it.
				if (bLoopDetected || (pdfcosNext != null && visitedSiblings.ContainsKey(pdfcosNext)))
					pdfcosNext = null;
				
				processedItems.Clear();
				processedItems = null;
				#endregion
	
				//load current bookmark
				PDFBookmark pdfbookmark = new PDFBookmark(pdfcosObject);
				pdfbookmarkCollection.Add(pdfbookmark);
				// The bookmark collection handler is detached for the whole of LoadProperties, so
				// the owning document has to be set explicitly here.
				pdfbookmark.Document = this;

				PDFGoToAction pdfgotoAction = pdfbookmark.Action as PDFGoToAction;

				if (pdfgotoAction != null && pdfgotoAction.Destination != null)
				{
					// Element 0 of a destination array is the target page reference.
					GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosPageReference = 
						pdfgotoAction.Destination.GetCosArray()[0] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;

					if (pdfcosPageReference != null)
					{
						// Pages was filled in the same order as the file's page list, so this
						// index selects the matching PDFPage. References not in the list give -1
						// and are left unresolved.
						int iPageIndex = GetPdfFile().Pages.IndexOf(pdfcosPageReference);

						if (iPageIndex != -1 && iPageIndex < this.PageCount)
							pdfgotoAction.Destination.Page = this.Pages[iPageIndex];
					}
				}
		
				GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosChild = 
					pdfcosObject.GetDictionary()["/First"] as 
					GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
				
				// Skips a /First entry that has the same object number as its parent, which would
				// otherwise recurse into the same node.
				if (pdfcosChild != null && pdfcosChild.GetObjectNumber() != pdfcosObject.GetObjectNumber())
				{
					LoadBookmarks(pdfcosObject.GetDictionary()["/First"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2, pdfbookmark.Bookmarks);
				}

				pdfcosObject = pdfcosNext;				  				
			}
		}

		private void LoadThumbnailViews()
		{
			for (int i = 0; i < m_pdfpageThumbnailViewCollection.Count; i++)
			{
				// Thumbnail views are initialized only after pages, annotations and bookmarks are
				// loaded.
				m_pdfpageThumbnailViewCollection[i].Initialize();
			}
		}

		private void LoadEmbeddedFiles()
		{
			// Fills the attachment collection from the catalog. Each attachment view then renders
			// the filled collection.
			Catalog.DestinationResolver.LoadFileAttachments(GetPdfFile().GetCatalog(), m_pdffileAttachmentCollection);

			for (int i = 0; i < m_pdffileAttachmentsViewCollection.Count; i++)
			{
				m_pdffileAttachmentsViewCollection[i].Render(m_pdffileAttachmentCollection);
			}
		}

		private void SaveFileSpecification(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 root, PDFFileAttachmentCollection fileAttachmentCollection)
		{
			// With delayed loading, attachment content may not have been read yet. Each attachment
			// is loaded here so its data is available when the catalog is written.
			if (m_bDelayedLoadForFileAttachments)
			{
				for (int i = 0; i < fileAttachmentCollection.Count; i++)
				{
					fileAttachmentCollection[i].Load();
				}
			}

			GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdicNames = root.GetDictionary().GetDictionaryEntryValueOrDefault("/Names", null);
			// With no attachments, only /EmbeddedFiles is removed. An existing /Names dictionary
			// stays, along with its other entries.
			if (fileAttachmentCollection.Count == 0)
			{
				if(pdfdicNames != null) 
					pdfdicNames.Remove("/EmbeddedFiles");
				return;
			}
			else if (pdfdicNames == null)
			{
				pdfdicNames = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary();
				root.GetDictionary().SetValueForEntry("/Names", pdfdicNames);
			}

			GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary pdfdicEmbeddedFiles = pdfdicNames.GetDictionaryEntryValueOrDefault("/EmbeddedFiles", null);
			if (pdfdicEmbeddedFiles == null)
			{
				pdfdicEmbeddedFiles = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary();
				pdfdicNames.SetValueForEntry("/EmbeddedFiles", pdfdicEmbeddedFiles);
			}

			GARSALIX.Components.PDFEngine.PDFObjects.PdfArray embeddedFileArray = pdfdicEmbeddedFiles["/Kids"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;

			if (embeddedFileArray != null)
			{
				embeddedFileArray.Unlink();
			}

			GARSALIX.Components.PDFEngine.PDFObjects.PdfArray namesArray = pdfdicEmbeddedFiles["/Names"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
			if (namesArray != null)
				namesArray.Unlink();
			else
			{
				namesArray = new GARSALIX.Components.PDFEngine.PDFObjects.PdfArray();
				pdfdicEmbeddedFiles["/Names"] = namesArray;
			}

			for (int i = 0; i < fileAttachmentCollection.Count; i++)
			{
				// Keys are the index padded to six digits, so text order matches index order:
				// 000009 sorts before 000010. The PDF name tree format requires its keys to be
				// sorted.
				GARSALIX.Components.PDFEngine.PDFObjects.PdfString Name = new GARSALIX.Components.PDFEngine.PDFObjects.PdfString(i.ToString("000000"));  
				namesArray.Add(Name);
				// Each pair is a key followed by that attachment's file specification object, as a
				// name tree /Names array expects.
				namesArray.Add(fileAttachmentCollection[i].GetCosObject());
			}
		}

		private void SaveDocumentBookmarks(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 root, PDFBookmarkCollection pdfbookmarkCollection)
		{
			if (pdfbookmarkCollection.Count > 0)
			{
				GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 dicOutlines = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2();
				// The outline dictionary is rebuilt on each save. /First and /Last point to the
				// first and last top-level bookmarks, and sibling links come from the bookmarks'
				// own objects.
				dicOutlines.GetDictionary()["/First"] = pdfbookmarkCollection[0].GetCosObject();
				dicOutlines.GetDictionary()["/Last"] = pdfbookmarkCollection[pdfbookmarkCollection.Count - 1].GetCosObject();
				// Counts top-level entries only. Three top-level bookmarks with nested children
				// give /Count 3.
				dicOutlines.GetDictionary().SetIntegerForEntry("/Count", pdfbookmarkCollection.Count);
				root.GetDictionary()["/Outlines"] = dicOutlines;
			}
			else
				root.GetDictionary().Remove("/Outlines");
		}

		private void LoadPageAnnotations()
		{
			// Called at the start of Save. Each page is re-rendered before the catalog is written.
			for (int i = 0; i < Pages.Count; i++)
				Pages[i].ReRender();
		}

		private void LoadDocumentPages()
		{
			// Updates are suppressed while pages are added in bulk. The collection change handler
			// is also detached at this point, because Reset removed it.
			m_pdfpageCollection.SetSuppressUpdates(true);
			
			for (int i = 0; i < GetPdfFile().Pages.Count; i++)
			{
				PDFPage pdfpage = new PDFPage(GetPdfFile().Pages[i]);
				pdfpage.Document = this;
				
				//We need to keep annotation dictionaries, on MediaBox and CropBox as from some PDF-s 
				//we get wrong sizes of the pages.
				if (m_bIncrementalLoad)
				{
					// These three entries are loaded into the page dictionary before the page is
					// used. Without incremental load the engine's page is unloaded instead.
					GetPdfFile().LoadPageEntry(pdfpage.GetDictionary(), "/Annots");
					GetPdfFile().LoadPageEntry(pdfpage.GetDictionary(), "/MediaBox");
					GetPdfFile().LoadPageEntry(pdfpage.GetDictionary(), "/CropBox");
				}
				else
					GetPdfFile().UnloadPage(i);
				
				//No values for MediaBox and CropBox, trying to read from the parent pages.
				if (pdfpage.GetDictionary()["/MediaBox"] == null && pdfpage.GetDictionary()["/CropBox"] == null)
				{
					// Walks up the /Parent chain and copies the first inherited /MediaBox found.
					// The check at the top of the loop stops the walk once a box has been copied.
					// /CropBox is not inherited this way.
					for (GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 dicParent = 
						pdfpage.GetDictionary().GetReferenceEntryValueOrDefault("/Parent", null); 
						dicParent != null; 
						dicParent = dicParent.GetDictionary().GetReferenceEntryValueOrDefault("/Parent", null))
					{
						if (pdfpage.GetDictionary()["/MediaBox"] != null)
							break;
				
						GARSALIX.Components.PDFEngine.PDFObjects.PdfArray boxArray = dicParent.GetDictionary().GetArrayEntryValueOrDefault("/MediaBox", null);

						if (boxArray != null)
							pdfpage.GetDictionary()["/MediaBox"] = boxArray;
					}
				}

				if (pdfpage.GetDictionary()["/MediaBox"] == null && pdfpage.GetDictionary()["/CropBox"] == null)
				{
					// Last fallback when neither box is set: 612 by 792 points, which is 8.5 by 11
					// inches at 72 points per inch.
					pdfpage.GetDictionary().SetArrayForEntry("/MediaBox", new double[]{ 0, 0, 612, 792 }); 
				}

				m_pdfpageCollection.Add(pdfpage);
				// PageRotationChanged has an empty body, and Reset detaches this handler again.
				pdfpage.RotationChanged += new EventHandler<EventArgs>(PageRotationChanged);
			}

			m_pdfpageCollection.SetSuppressUpdates(false);
            
		}		

		private void LoadDocumentPageAnnots()
		{
			for (int i = 0 ; i < m_pdfpageCollection.Count; i++)
			{
				//Load annotation data - for return all annotaions, annotation chema and annotation type
				m_pdfpageCollection[i].LoadAnnotationList(m_pdfpageCollection[i].GetDictionary()["/Annots"] as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray, this);
				// Annotation changes on any page are forwarded to all page views. Reset
				// unsubscribes the handler before the pages are cleared.
				m_pdfpageCollection[i].Annotations.CollectionChanged += new EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>>(AnnotationsCollectionChanged);

				PDFAnnotationCollection pdfannotationCollection = m_pdfpageCollection[i].Annotations;

				for (int t = 0; t < pdfannotationCollection.Count; t++)
					{
						PDFLinkAnnotation pdflinkAnnotation = pdfannotationCollection[t] as PDFLinkAnnotation;

						if (pdflinkAnnotation != null)
						{
							PDFGoToAction pdfgotoAction = pdflinkAnnotation.Action as PDFGoToAction;
							
							// A link with a /Dest entry but no GoTo action gets its destination
							// resolved against the catalog, and its action is then read again.
							if (pdfgotoAction == null && pdflinkAnnotation.GetCosDictionary()["/Dest"] != null)
							{
								pdflinkAnnotation.ApplyDestination(GetPdfFile().GetCatalog());
								pdfgotoAction = pdflinkAnnotation.Action as PDFGoToAction;
							}

							if (pdfgotoAction != null && pdfgotoAction.Destination != null)
							{
								GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfcosPageReference = 
									pdfgotoAction.Destination.GetCosArray()[0] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;

								if (pdfcosPageReference != null)
								{
									// Link targets are mapped to PDFPage objects the same way as
									// bookmarks: by index in the file's page list, kept only when
									// below PageCount.
									int iPageIndex = GetPdfFile().Pages.IndexOf(pdfcosPageReference);

									if (iPageIndex != -1 && iPageIndex < this.PageCount)
										pdfgotoAction.Destination.Page = this.Pages[iPageIndex];
								}
							}
						}
					}
			}

		}

		private void RenderAnnotations(PDFPageCollection pdfpageCollection)
		{
			for (int i = 0; i < m_pdfannotationsViewCollection.Count; i++)
			{
				// Each annotation view draws the annotation tree for the whole page collection.
				m_pdfannotationsViewCollection[i].Render(m_pdfannotationsViewCollection[i].Nodes, pdfpageCollection);
			}
		}

		private void LoadDocumentForm()
		{
			// Builds a new form object on every load from the catalog of the engine's file.
			// RebuildFields then fills its field list.
			m_pdfform = new PDFForm(this, GetReader().GetPdfFile().GetCatalog());
			m_pdfform.RebuildFields();
		}

		private void SaveDocumentMetadata()
		{
			if (m_pdfxmpmetadata != null)
			{
				// The modified flag is set either by the Metadata setter or when the file had no
				// /Metadata. It is not cleared here, so later saves also call SetDocument.
				if (m_bDocumentMetadataModified)
					m_pdfxmpmetadata.SetDocument(this);

				// A null metadata object removes /Metadata. Otherwise the current object is always
				// written back.
				GetPdfFile().GetCatalog().GetDictionary()["/Metadata"] = m_pdfxmpmetadata.GetCosObject();
			}
			else
				GetPdfFile().GetCatalog().GetDictionary().Remove("/Metadata");
		}

		private void SaveDigitalSignatures(Stream stream)
		{
			// Position after the engine has finished writing. Together with the second ByteRange
			// offset, it gives the length of the signed part that follows the signature.
			long l = stream.Position;

			for (int i = 0; i < Form.Fields.Count; i++)
			{
				 PDFSignatureField pdfsignatureFormField = Form.Fields[i] as PDFSignatureField;

				 if (pdfsignatureFormField != null && pdfsignatureFormField.Signature != null)
				 {
					 PDFDigitalSignature pdfdigitalSignature = pdfsignatureFormField.Signature;
					 long lNeededBytes = pdfdigitalSignature.GetByteRangeOffset();
					 // Example: if the second offset is 9200 and the stream ends at 12000, then
					 // 2800 bytes follow the signature.
					 long lSizeOfSignedPortionAfterSignature = l - pdfdigitalSignature.GetByteRangeSecondOffset();

					 if (lNeededBytes > 0)
					 {
						//Write ByteRange as string

						 string strPDFByteRange = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
							 "[0 {0} {1} {2}]", 
							 lNeededBytes, 
							 pdfdigitalSignature.GetByteRangeSecondOffset(), 
							 lSizeOfSignedPortionAfterSignature);

						 // Shorter strings are padded to exactly 34 characters. Strings of 34 or
						 // more are written unchanged.
						 if (strPDFByteRange.Length < 34) 
							 strPDFByteRange =  strPDFByteRange.PadRight(34, ' ');
	            
						// The ByteRange text overwrites the stream at the offset that
						// GetByteRangeLength returns. This is why the stream must be seekable, and
						// why Save(string) opens the file for reading and writing.
						stream.Seek(pdfdigitalSignature.GetByteRangeLength(), SeekOrigin.Begin);
						byte[] btValues = System.Text.Encoding.ASCII.GetBytes(strPDFByteRange);
						stream.Write(btValues, 0, btValues.Length);
					 }

					 if (pdfsignatureFormField.Signature.Certificate != null)
					 {
						//Create the signed data - the bytes without the signature
						byte[] bReadAll = new byte[lNeededBytes + lSizeOfSignedPortionAfterSignature];
						stream.Seek(0, SeekOrigin.Begin);
						stream.Read(bReadAll, 0, (int)lNeededBytes);

						//Read the remaining portion after the signature
						stream.Seek(pdfdigitalSignature.GetByteRangeSecondOffset(), SeekOrigin.Begin);
						// The second read fills the buffer starting right after the first segment.
						stream.Read(bReadAll, (int)lNeededBytes, (int)lSizeOfSignedPortionAfterSignature);
						//The signed bytes themselves, signed detached: the signature holds a SHA-256 digest of them
						System.Security.Cryptography.Pkcs.ContentInfo content
							= new System.Security.Cryptography.Pkcs.ContentInfo(bReadAll);

						// Passing true creates a detached signature, so the encoded CMS holds only
						// the signature data and not the signed bytes themselves.
						System.Security.Cryptography.Pkcs.SignedCms signedCms = 
							new System.Security.Cryptography.Pkcs.SignedCms(content, true);

						// Define the signer
						System.Security.Cryptography.Pkcs.CmsSigner signer = new System.Security.Cryptography.Pkcs.CmsSigner(pdfdigitalSignature.Certificate);

						// Let's inform the signer that we want to save the certificate itself and not its chain
						signer.IncludeOption = System.Security.Cryptography.X509Certificates.X509IncludeOption.EndCertOnly;
						// The digest algorithm is set by OID before ComputeSignature, which signs
						// with the field's certificate.
						signer.DigestAlgorithm = new System.Security.Cryptography.Oid("2.16.840.1.101.3.4.2.1");
						
						signedCms.ComputeSignature(signer);
						byte[] finalSignedBytes = signedCms.Encode();

						//Pad the signature to the reserved length.
						if (finalSignedBytes.Length < pdfdigitalSignature.GetContentsSize())
						{
							// Pads with zero bytes up to the reserved Contents size. An encoding
							// already at that size or larger is written unchanged.
							byte[] btNew = new byte[pdfdigitalSignature.GetContentsSize()];
							Array.Copy(finalSignedBytes, btNew, finalSignedBytes.Length);
							finalSignedBytes = btNew;
						}

						//Write the signature in hex format. Signature is in binary format and should be converted to hex format.
						string strSignedCertificate = App.Pdf.PdfValueConverter.ToAngleHexString(finalSignedBytes);
						// The hex text is written at lNeededBytes, the end of the first signed
						// segment, which is where the signature gap starts.
						stream.Seek(lNeededBytes, SeekOrigin.Begin);
						byte[] btValues = System.Text.Encoding.ASCII.GetBytes(strSignedCertificate);
						stream.Write(btValues, 0, btValues.Length);
					 }
				 }
			}
		}

		private void Reset()
		{
			for (int i = 0; i < m_pdfpageViewCollection.Count; i++)
			{
				// Page views are reset first, before the pages they show are detached and cleared.
				m_pdfpageViewCollection[i].Reset();
			}

			m_hashtableObjectsCache.Clear();
			m_dicObjectsRendering.Clear();

			m_securitymanager = null;

			// Handlers are removed so that the clearing below does not trigger page view
			// re-renders. Load adds them again only after a non-null stream has been loaded, so a
			// Close leaves them detached.
			m_pdfbookmarkCollection.CollectionChanged -= new EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>(BookmarkCollectionChanged);
      				m_pdfpageCollection.CollectionChanged -= new EventHandler<PDFCollectionChangedEventArgs<PDFPage>>(PageCollectionChanged);
			
			for (int x = 0; x < m_pdfbookmarkCollection.Count; x++)
			{
				// The bookmark handler is already detached, so each bookmark's owner is cleared by
				// hand before Clear.
				m_pdfbookmarkCollection[x].SetDocument(null);
			}

			m_pdfbookmarkCollection.Clear();
			m_pdffileAttachmentCollection.Clear(); 
      				
			for (int i = 0; i < m_pdfpageCollection.Count; i++)
			{
				m_pdfpageCollection[i].Annotations.CollectionChanged -= new EventHandler<PDFCollectionChangedEventArgs<PDFAnnotation>>(AnnotationsCollectionChanged);
				// Every handler added in LoadDocumentPages and LoadDocumentPageAnnots is removed
				// before the page is reset and detached.
				m_pdfpageCollection[i].RotationChanged -= new EventHandler<EventArgs>(PageRotationChanged);
				m_pdfpageCollection[i].Reset();
				m_pdfpageCollection[i].Document = null;
			}
			
			m_pdfpageCollection.Clear();

			for (int j = 0; j < m_pdfpageThumbnailViewCollection.Count; j++)
			{
				m_pdfpageThumbnailViewCollection[j].Reset();
			}

			for (int k = 0; k < m_pdfbookmarksViewCollection.Count; k++)
			{
				m_pdfbookmarksViewCollection[k].Reset();
			}

			for (int l = 0; l < m_pdffileAttachmentsViewCollection.Count; l++)
			{
				m_pdffileAttachmentsViewCollection[l].Reset();
			}

			// Annotation views are cleared, whereas the other view collections are reset.
			for (int m = 0; m < m_pdfannotationsViewCollection.Count; m++)
			{
				m_pdfannotationsViewCollection[m].Clear();
			}
		}

		/// <summary>
		/// These events are forwarded from the engine while Print runs, with this document as the
		/// sender.
		/// </summary>
		public event EventHandler<PrintProgressEventArgs> PrintProgress;
		public event EventHandler<System.Drawing.Printing.PrintPageEventArgs> BeforePrintPage;
		public event EventHandler<System.Drawing.Printing.PrintPageEventArgs> AfterPrintPage;

		#endregion

		#region Events

		#region Private event handlers

		//Pass the event reference to the user
		private void OnPasswordRequestedEvent(object sender, App.Errors.PasswordRequestEventArgs e)
		{
			// If no handler is subscribed, the password request is cancelled. Otherwise the
			// subscriber's Cancel and Password values are copied back to the engine's request.
			if (PasswordRequired != null)
			{
				PasswordRequiredEventArgs eventArgs = new PasswordRequiredEventArgs();
				PasswordRequired(this, eventArgs);

				e.Cancel = eventArgs.Cancel;
				e.Password = eventArgs.Password;
			}
			else
				e.Cancel = true;		  		
		}

		private void BookmarkCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFBookmark> e)
		{
			// Gives an added bookmark this document as its owner, and clears the owner of a
			// removed one.
			if (e.NewItem != null)
				e.NewItem.Document = this;
			
			if (e.OldItem != null)
				e.OldItem.Document = null;
		}

		private void PageCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFPage> e)
		{
			for (int i = 0; i < m_pdfpageViewCollection.Count; i++)
			{
				// Each page view decides how to redraw after a page collection change.
				m_pdfpageViewCollection[i].RenderPageOnPageChange(sender, e);
			}
		}

		private void AnnotationsCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFAnnotation> e)
		{
			for (int i = 0; i < m_pdfpageViewCollection.Count; i++)
			{
				m_pdfpageViewCollection[i].RenderPageOnAnnotationChange(sender, e);
			}
		}

		private void PageRotationChanged(object sender, EventArgs e)
		{
		}

		#endregion

		#endregion

		#region Public methods

		/// <summary>
		/// Loads PDF document from file.
		/// </summary>
		/// <param name="file">The file path.</param>
		public void Load(string file)
		{
			Load(file, null);
		}

		/// <summary>
		/// Loads PDF document from file with specific password.
		/// </summary>
		/// <param name="file">The file path.</param>
		/// <param name="password">The password.</param>
		public void Load(string file, byte[] password)
		{
          
			FileStream fileStream = null;
			try
			{
				// Closes any current document first, so a failed open leaves no document loaded.
				// This also clears m_strFilePath, so the later Load(Stream) passes an empty name
				// to OpenDocument.
				Load((Stream)null);

				if(file != null && file.Length > 0)
				{
					// Opens read-only with FileShare.Read. On success the stream is not closed
					// here.
					fileStream = new FileStream(file,
							FileMode.Open,
							FileAccess.Read,
							FileShare.Read); 

					Load(fileStream, password);
					// The path is stored only after the document has opened.
					m_strFilePath = file;
				}
				else
					Load((Stream)null);
			}
			catch (App.Errors.EncryptionException ex)
			{
				// Engine encryption errors are rethrown as UnsupportedEncryptionException with the
				// same message.
				throw new UnsupportedEncryptionException(ex.Message);
			}
			catch
			{
				// Any other failure closes the file stream, if it was opened, and rethrows the
				// original exception.
				if (fileStream != null)
					fileStream.Close();

				throw;
			}
		}

		/// <summary>
		/// Loads PDF document from Streams.
		/// </summary>
		/// <param name="stream">The source stream.</param>
		public void Load(Stream stream)
		{
			Load(stream, null);
		}

		/// <summary>
		/// Loads PDF document from Streams with specific password.
		/// </summary>
		/// <param name="stream">The source stream.</param>
		/// <param name="password">The password.</param>
		public void Load(Stream stream, byte[] password)
		{
			// Clears all models, views and caches before the old engine is disposed.
			Reset();
      
			if (m_objPDFDocumentEngine != null)
			{
				m_objPDFDocumentEngine.FileName = m_strFilePath;
				m_objPDFDocumentEngine.Dispose();
				m_objPDFDocumentEngine = null;
			}

			// Saves the previous path for OpenDocument, then blanks the field. A direct
			// Load(Stream) passes whatever path was stored before. Load(string) always leaves it
			// empty at this point.
			string strBackupFileFath = m_strFilePath;
			m_strFilePath = "";
			
			if (stream != null)
			{
				//Initialize a new PDF document engine
				PdfRendering.PdfDocument pdfDocumentEngine = new PdfRendering.PdfDocument();
				pdfDocumentEngine.PasswordRequired +=new EventHandler<App.Errors.PasswordRequestEventArgs>(OnPasswordRequestedEvent);
				// The engine is set to skip invalid objects and rebuild cross references. Broken
				// streams are allowed only when attachments are not delay-loaded.
				pdfDocumentEngine.SetSkipInvalidObjects(true);
				pdfDocumentEngine.SetRebuildCrossReferences(true);

				pdfDocumentEngine.SetAllowBrokenStreams(!m_bDelayedLoadForFileAttachments);

				//Load the document
				m_objPDFDocumentEngine = pdfDocumentEngine.OpenDocument(strBackupFileFath, stream, password);

				//Unwire
				pdfDocumentEngine.PasswordRequired -= new EventHandler<App.Errors.PasswordRequestEventArgs>(OnPasswordRequestedEvent);

				//Handle the invalid password for opening the document.
				if (m_objPDFDocumentEngine == null)
					throw new InvalidPasswordException("Invalid PDF password");

				// An engine that opens but has no pages is rejected. It stays assigned, and the
				// next Load or Dispose disposes it.
				if (m_objPDFDocumentEngine.GetPdfFile().Pages.Count == 0)
					throw new InvalidDocumentException("The document has no pages.");

				// The serial number is copied only at load time. Changing SerialNumber later does
				// not reach the engine that is already open.
				m_objPDFDocumentEngine.SerialNumber = m_strSerialNumber;

				//Copy security manager
				if (m_objPDFDocumentEngine.GetPdfFile().SecurityManager != null)
					m_securitymanager = new PDFSecurityManager(m_objPDFDocumentEngine.GetPdfFile().SecurityManager);

				//Load the properties
				LoadProperties();

				// Handlers are added back only after LoadProperties, so the bulk load does not
				// fire page view re-renders.
				m_pdfbookmarkCollection.CollectionChanged += new EventHandler<PDFCollectionChangedEventArgs<PDFBookmark>>(BookmarkCollectionChanged);
				m_pdfpageCollection.CollectionChanged += new EventHandler<PDFCollectionChangedEventArgs<PDFPage>>(PageCollectionChanged);
				
				//Prerender the document pages						
				if (m_bPrerenderDocumentPages)
				{
					// Each page is rendered through the engine into a 1 by 1 bitmap. The image is
					// discarded, and only the engine-side effects of rendering remain.
					Bitmap pdfbitmap = new Bitmap(1, 1);
					Graphics imageGraphics = Graphics.FromImage(pdfbitmap);
					for (int i = 0; i < this.Pages.Count; i++)
					{
						GetReader().RenderPageMetafile(i, imageGraphics);
					}
					imageGraphics.Dispose();
					pdfbitmap.Dispose();
				}
			}
			// Page views are initialized only when a document was actually opened. A null stream
			// leaves them in their reset state.
			if (stream != null)
			for (int i = 0; i < m_pdfpageViewCollection.Count; i++)
			{
				m_pdfpageViewCollection[i].Initialize();
			}
		}

		/// <summary>
		/// Saves the PDF file.
		/// </summary>
		/// <param name="fileName">The file name.</param>
		public void Save(string fileName)
		{
			// FileMode.Create truncates an existing file. Read access is needed because
			// SaveDigitalSignatures reads the written bytes back.
			FileStream fileStream = new FileStream(fileName,
				FileMode.Create,
				FileAccess.ReadWrite,
				FileShare.None);

			Save(fileStream);
				
			fileStream.Flush();
			fileStream.Close();
			fileStream = null;
		}

		/// <summary>
		/// Saves the PDF file.
		/// </summary>
		/// <param name="stream">The File stream.</param>
		public void Save(Stream stream)
		{
			// With no open document, nothing is written.
			if (m_objPDFDocumentEngine != null)
			{
				// Models are written into the catalog first: pages are re-rendered, then
				// attachments, bookmarks and metadata follow. Only then does the engine serialize.
				LoadPageAnnotations();
				SaveFileSpecification(GetPdfFile().GetCatalog(), m_pdffileAttachmentCollection);
				SaveDocumentBookmarks(GetPdfFile().GetCatalog(), m_pdfbookmarkCollection);
				SaveDocumentMetadata();
				// Unloads every page in the engine file, from 0 up to PageCount, before saving.
				for (int i = 0; i < this.PageCount; i++)
					m_objPDFDocumentEngine.GetPdfFile().UnloadPage(i);

				if (!m_objPDFDocumentEngine.IsLicensed())
					m_objPDFDocumentEngine.GetPdfFile().LoadAllContent();
					
				// A null encryption handler is passed when no security manager exists.
				App.Transforms.EncryptionHandler engine = m_securitymanager != null ? m_securitymanager.GetEncryptionHandler() : null;
				m_objPDFDocumentEngine.GetPdfFile().Save(stream, engine, m_arrID);
	    
				// Signatures are patched after serialization because their ByteRange depends on
				// the final byte offsets in the stream.
				SaveDigitalSignatures(stream);
				m_dicObjectsRendering.Clear();
			}
		}

		/// <summary>
		/// Close the opened document.
		/// </summary>
		public void Close()
		{
			// Closing means loading a null stream. Everything is reset, the engine is disposed,
			// and nothing new is opened.
			Load((Stream)null);
		}		  

		/// <summary>
		/// Prints the document with all its content included.
		/// </summary>
		/// <param name="settings">The settings used for printing.</param>
		public void Print(PDFPrintSettings settings)
		{
			// Prints page content, annotations and form fields together.
			Print(settings, PDFPrintContent.Page | PDFPrintContent.Annotations | PDFPrintContent.FormFields);
		}

		/// <summary>
		/// Prints the document with its content.
		/// </summary>
		/// <param name="settings">The settings used for printing.</param>
		/// <param name="printContent">The content for printing.</param>
		public void Print(PDFPrintSettings settings, PDFPrintContent printContent)
		{
			// No null check: this needs a loaded document. Handlers and raw page access are turned
			// on only for the duration of the engine's Print call.
			m_objPDFDocumentEngine.BeforePrintPage += new EventHandler<System.Drawing.Printing.PrintPageEventArgs>(OnBeforePrintPage);
			m_objPDFDocumentEngine.AfterPrintPage += new EventHandler<System.Drawing.Printing.PrintPageEventArgs>(OnAfterPrintPage);
			m_objPDFDocumentEngine.PrintProgress += new EventHandler<PrintProgressEventArgs>(OnPrintProgressEvent);
			m_objPDFDocumentEngine.SetRawPageAccess(true);

			m_objPDFDocumentEngine.Print(settings, printContent);

			m_objPDFDocumentEngine.SetRawPageAccess(false);
			m_objPDFDocumentEngine.BeforePrintPage -= new EventHandler<System.Drawing.Printing.PrintPageEventArgs>(OnBeforePrintPage);
			m_objPDFDocumentEngine.AfterPrintPage -= new EventHandler<System.Drawing.Printing.PrintPageEventArgs>(OnAfterPrintPage);
			m_objPDFDocumentEngine.PrintProgress -= new EventHandler<PrintProgressEventArgs>(OnPrintProgressEvent);
		}

		private void OnPrintProgressEvent(object sender, PrintProgressEventArgs e)
		{
			// Re-raises engine print progress with this document as the sender.
			if (PrintProgress != null)
				PrintProgress(this, e);
		}

		private void OnBeforePrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (BeforePrintPage != null)
				BeforePrintPage(this, e);
		}

		private void OnAfterPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (AfterPrintPage != null)
				AfterPrintPage(this, e);
		}

		/// <summary>
		/// Returns the names of the named destinations in the document.
		/// </summary>
		public string[] GetDestinationNames()
		{
			System.Collections.Generic.List<string> nameList = new System.Collections.Generic.List<string>();
			// Needs a loaded document. Names are gathered from the catalog and sorted with the
			// default string comparer.
			Catalog.DestinationResolver.CollectDestinationNames(GetPdfFile().GetCatalog(), nameList);

			nameList.Sort();
			return nameList.ToArray();
		}

		/// <summary>
		/// Returns all named destinations in the document.
		/// </summary>
		public PDFNamedDestinationCollection GetNamedDestinations()
		{
			// Builds a new collection from the catalog on each call. It is not cached.
			PDFNamedDestinationCollection namedDestinationCollection = new PDFNamedDestinationCollection(this);

			Catalog.DestinationResolver.LoadNamedDestinations(GetPdfFile().GetCatalog(), namedDestinationCollection);

			return namedDestinationCollection;
		}

		/// <summary>
		/// Gets the raw value of an entry inside the document dictionary.
		/// </summary>
		/// <param name="key">The entry key.</param>
		/// <returns>Returns null if the entry has not found.</returns>
		public string GetRawValue(string key)
		{
			// Each level is checked, so this returns null rather than throwing when no document is
			// open.
			if (m_objPDFDocumentEngine != null && m_objPDFDocumentEngine.GetPdfFile() != null && m_objPDFDocumentEngine.GetPdfFile().GetCatalog() != null)
				return m_objPDFDocumentEngine.GetPdfFile().GetCatalog().GetDictionary().GetStringEntryValueOrDefault(key, null);

			return null;
		}

		#endregion
      	
		#region Private data
		//The engine
		private PdfRendering.PdfDocument m_objPDFDocumentEngine = null;

		/// <summary>
		/// Object cache handed out through GetObjectCache.
		/// </summary>
		private Hashtable m_hashtableObjectsCache = null;
	  
		/// <summary>
		/// Rendering values handed out through GetCachedValues.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, object> m_dicObjectsRendering = null;

		//Identifier of the document
		private byte[] m_arrID = null;

		/// <summary>
		/// Default true. When true, LoadDocumentPages loads /Annots, /MediaBox and /CropBox for
		/// each page; when false it unloads each page instead.
		/// </summary>
		private bool m_bIncrementalLoad;
		/// <summary>
		/// Default false. It also turns off the engine's broken-stream tolerance during Load.
		/// </summary>
		private bool m_bDelayedLoadForFileAttachments;
		private string m_strSerialNumber;
		private PDFDocumentInformation m_pdfdocumentInformation;
		private PDFViewerPreferences m_pdfviewerPreferences;
		private bool m_bPrerenderDocumentPages;

		/// <summary>
		/// Set to true by the Metadata setter or when a file has no /Metadata, and set to false
		/// when a loaded file does have /Metadata.
		/// </summary>
		private bool m_bDocumentMetadataModified;
		private PDFXMPMetadata m_pdfxmpmetadata;
	
		//The form of the document
		private PDFForm m_pdfform;

	    #region Security
		/// <summary>
		/// Null unless the loaded file has a security manager or one is assigned. Reset sets it
		/// back to null.
		/// </summary>
		private GARSALIX.Components.PDFView4NET.PDFSecurityManager m_securitymanager;
		#endregion

		//File path
		private string m_strFilePath;

		#region Collections
		/// <summary>
		/// Model collections are created once in the constructor and reused across loads. Reset
		/// clears them.
		/// </summary>
		private PDFPageCollection m_pdfpageCollection;
		private PDFPageThumbnailViewCollection m_pdfpageThumbnailViewCollection;
		private PDFPageViewCollection m_pdfpageViewCollection;
		private PDFFileAttachmentCollection m_pdffileAttachmentCollection;
		private PDFFileAttachmentsViewCollection m_pdffileAttachmentsViewCollection;
		private PDFBookmarkCollection m_pdfbookmarkCollection;
		private PDFBookmarksViewCollection m_pdfbookmarksViewCollection;
		private PDFAnnotationsViewCollection m_pdfannotationsViewCollection;
		#endregion

		#endregion
	}
}

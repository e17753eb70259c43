/*
 * Shows a document's markup annotations as a two-level tree, with one node per page that has
 * markup annotations and one child per annotation, and keeps the tree current by listening to each
 * page's annotation collection. Setting Document unsubscribes from the old document, registers the
 * view in the new document's AnnotationViews and builds the nodes through LoadPageNodes.
 * AnnotationCollectionChanged then patches nodes in place as annotations are added, removed,
 * updated or cleared. Each node's Tag holds its PDFPage or PDFAnnotation, and the selection and
 * mouse handlers read that Tag to move the attached PDFPageView and raise the annotation events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.WinForms;
using GARSALIX.Components.PDFView4NET.Annotations;


namespace GARSALIX.Components.PDFView4NET
{
    [ToolboxBitmap(typeof(PDFAnnotationsView), "PDFAnnotationsView.bmp")]
    public class PDFAnnotationsView : TreeList
    {
	
        /// <summary>
        /// Raised after a mouse click over a node when the current selection is an annotation; a
        /// right click raises it before AnnotationContextMenu.
        /// </summary>
        public event EventHandler<AnnotationClickEventArgs> AnnotationClick;
        public event EventHandler<AnnotationClickEventArgs> AnnotationDoubleClick;
        public event EventHandler<AnnotationContextMenuEventArgs> AnnotationContextMenu;
	
        /// <summary>
        /// Last selected annotation; becomes null when a page node is selected.
        /// </summary>
        private PDFAnnotation selection;
        private PDFDocument document;
        private PDFPageView pageView;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Column 0 carries the page label or the annotation author, and column 1 the annotation
        /// contents.
        /// </summary>
        public PDFAnnotationsView()
        {
            this.InitializeComponent();

            TreeListColumn pageColumn = new TreeListColumn(this);
            pageColumn.Width = -1;
            this.Columns.Add(pageColumn);

            TreeListColumn annotationColumn = new TreeListColumn(this);
            annotationColumn.Width = -1;
            this.Columns.Add(annotationColumn);
        }

        [Browsable(false)]
        public PDFAnnotation SelectedAnnotation
        {
            get
            {
                return this.selection;
            }
            set
            {
                this.SelectAnnotation(value);
            }
        }

        [Category("PDF"), Description("The document for which the annotations are displayed"), DefaultValue(null)]
        public PDFDocument Document
        {
            get 
            { 
                return this.document;
            }
            set
            {
                // Assigning the document already held does nothing, so the tree is not rebuilt.
                if (this.document != value)
                {
                    // Handlers are removed from every page of the old document, matching the
                    // subscriptions made by LoadPageNodes.
                    if (this.document != null)
                    {
                        for (int i = 0; i < this.document.Pages.Count; i++)
                            this.document.Pages[i].Annotations.CollectionChanged -= AnnotationCollectionChanged;
                        this.document.AnnotationViews.Remove(this);
                    }
                    this.Nodes.Clear();
                    // The field is set before the view is added to AnnotationViews because the
                    // collection's InsertItem reassigns Document only when it differs from its
                    // parent; with the field already set, that check fails and this setter is not
                    // entered again.
                    this.document = value;
                    if (this.document != null)
                    {
                        this.document.AnnotationViews.Add(this);
                        this.LoadPageNodes(this.Nodes, this.document.Pages);
                        this.UpdateDimensions();
                    }
                }
            }
        }

        [Category("PDF"), Description("The page viewer control that displays the annotations"), DefaultValue(null)]
        public PDFPageView PageView
        {
            get
            {
                return this.pageView;
            }
            set
            {
                this.pageView = value;
            }
        }

        /// <summary>
        /// Subscribes to every page's annotation collection, including pages with no annotations
        /// yet, so a later addition on such a page still reaches AnnotationCollectionChanged. Only
        /// PDFMarkupAnnotation entries become child nodes, and a page node is added only if it
        /// gained a child, so a page whose annotations are all non-markup is left out. Labels are
        /// one-based: markup on the pages at index 0 and 2 gives "Page 1" and "Page 3".
        /// </summary>
        internal void LoadPageNodes(TreeListNodeCollection treeNodes, PDFPageCollection pages)
        {
            // LockUpdate and UnlockUpdate bracket the bulk node changes.
            this.LockUpdate();
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Annotations.CollectionChanged += AnnotationCollectionChanged;
                if (pages[i].Annotations.Count > 0)
                {
                    TreeListNode pageNode = new TreeListNode();
                    pageNode.ColumnData[0] = "Page " + (i + 1);
                    pageNode.ColumnData[1] = "";
                    pageNode.Tag = pages[i];
                    for (int j = 0; j < pages[i].Annotations.Count; j++)
                    {
                        PDFMarkupAnnotation annotation = pages[i].Annotations[j] as PDFMarkupAnnotation;
                        if (annotation != null)
                        {
                            TreeListNode annotationNode = new TreeListNode();
                            annotationNode.ColumnData[0] = annotation.Author;
                            annotationNode.ColumnData[1] = annotation.Contents;
                            annotationNode.Tag = pages[i].Annotations[j];
                            pageNode.Nodes.Add(annotationNode);
                        }
                    }
                    if (pageNode.Nodes.Count > 0)  //includes only the pages that have annotations
                    {
                        treeNodes.Add(pageNode);
                        pageNode.IsExpanded = true;
                    }
                }
            }
            this.UnlockUpdate();
        }

        /// <summary>
        /// Unsubscribes and empties the tree but keeps the document field and the view's place in
        /// AnnotationViews.
        /// </summary>
        internal void DetachAnnotations()
        {
            this.LockUpdate();
            if (this.document != null)
            {
                for (int i = 0; i < this.document.Pages.Count; i++)
                    this.document.Pages[i].Annotations.CollectionChanged -= AnnotationCollectionChanged;
            }
            this.Nodes.Clear();
            this.UnlockUpdate();
        }

        /// <summary>
        /// Searches only the annotation nodes one level below the page nodes and compares Tag by
        /// reference. The break leaves only the inner loop, so the outer loop keeps scanning. When
        /// nothing matches, SelectedNode becomes null, but selection still takes the given
        /// annotation.
        /// </summary>
        private void SelectAnnotation(PDFAnnotation annotation)
        {
            TreeListNode selectedNode = null;
            for (int i = 0; i < this.Nodes.Count; i++)
            {
                TreeListNode pageNode = this.Nodes[i];
                for (int j = 0; j < pageNode.Nodes.Count; j++)
                {
                    TreeListNode annotationNode = pageNode.Nodes[j];
                    if (annotationNode.Tag == annotation)
                    {
                        selectedNode = annotationNode;
                        break;
                    }
                }
            }
            this.SelectedNode = selectedNode;
            this.selection = annotation;
        }

        /// <summary>
        /// Runs for every page collection this view subscribed to, with sender being that page's
        /// annotation collection. Each change type is tested on its own, and every path past the
        /// early returns ends with UpdateDimensions and Redraw.
        /// </summary>
        private void AnnotationCollectionChanged(object sender, PDFCollectionChangedEventArgs<PDFAnnotation> e)
        {
            if (this.document == null)
                return;
            if (e.ChangeType == ChangeType.Add || e.ChangeType == ChangeType.Insert)
            {
                PDFMarkupAnnotation newAnnotation = e.NewItem as PDFMarkupAnnotation;
                if (newAnnotation == null)  
                    return;             //this tree view is only for markup annotations
                TreeListNode pageNode = GetNodeForValue(newAnnotation.Page, this.Nodes);
                if (pageNode == null)   //page not in the tree yet
                {
			        // The new page node goes before the first existing page node whose page index
			        // is not smaller, which keeps the pages in order. Example: nodes for page
			        // indices 0 and 4 and a new annotation on index 2 give nodeIndex 1, so the new
			        // node lands between them.
			        int pageIndex = this.document.Pages.IndexOf(newAnnotation.Page);
			        int nodeIndex = 0;
			        for(int i = 0; i < this.Nodes.Count; i++)
			        {
				        int nodeIndex2 = this.document.Pages.IndexOf(this.Nodes[i].Tag as PDFPage);
				        if(nodeIndex2 >= pageIndex)
					        break;
				        nodeIndex++;
			        }
                    pageNode = new TreeListNode();
                    pageNode.ColumnData[0] = String.Format("Page {0}", pageIndex + 1);
                    pageNode.ColumnData[1] = "";
                    pageNode.Tag = newAnnotation.Page;
                    this.Nodes.Insert(nodeIndex, pageNode);
				    pageNode.IsExpanded = true;
                }
                // The child is appended at the end of the page node, whatever position the
                // annotation has in the page's collection. String.Format turns a null Author or
                // Contents into an empty string.
                TreeListNode annotationNode = new TreeListNode();
                annotationNode.ColumnData[0] = String.Format("{0}", newAnnotation.Author);
                annotationNode.ColumnData[1] = String.Format("{0}", newAnnotation.Contents);
                annotationNode.Tag = e.NewItem;
                pageNode.Nodes.Add(annotationNode);
            }
            if (e.ChangeType == ChangeType.Remove)
            {
                TreeListNode annotationNode = GetNodeForValue(e.OldItem, this.Nodes);
                if (annotationNode != null)
                {
                    TreeListNode pageNode = annotationNode.ParentNode;
                    pageNode.Nodes.Remove(annotationNode);
                    // Tags are cleared so the detached nodes no longer reference the annotation or
                    // page.
                    annotationNode.Tag = null;
                    if (pageNode.Nodes.Count == 0)       //no more annotations on the page
                    {
                        this.Nodes.Remove(pageNode);
                        pageNode.Tag = null;
                    }
                }
            }
            if (e.ChangeType == ChangeType.Replace || e.ChangeType == ChangeType.ItemUpdate)
            {
                // The text is refreshed from OldItem, which is the annotation the node is tagged
                // with.
                PDFMarkupAnnotation oldAnnotation = e.OldItem as PDFMarkupAnnotation;
                if (oldAnnotation != null)
                {
                    TreeListNode annotationNode = GetNodeForValue(oldAnnotation, this.Nodes);
                    if (annotationNode != null)
                    {
                        annotationNode.ColumnData[0] = String.Format("{0}", oldAnnotation.Author);
                        annotationNode.ColumnData[1] = String.Format("{0}", oldAnnotation.Contents);
                    }
                }
            }
            if (e.ChangeType == ChangeType.Clear)
            {
                // Runs backwards so removing a node does not shift the ones still to be checked;
                // only the page node whose page owns the cleared collection is removed.
                for (int i = this.Nodes.Count - 1; i >= 0; i--)
                {
                    PDFPage clearedPage = this.Nodes[i].Tag as PDFPage;
                    if (clearedPage != null && (object)clearedPage.Annotations == sender)
                        this.Nodes.Remove(this.Nodes[i]);
                }
            }
            this.UpdateDimensions();
            this.Redraw();
        }

        /// <summary>
        /// The node's Tag decides the outcome: an annotation becomes the selection and its page is
        /// shown, while a page node sets selection to null and shows that page. PageNumber receives
        /// the zero-based index from IndexOf. A null newNode leaves selection unchanged.
        /// </summary>
        protected override void OnSelectedNodeChanged(TreeListNode oldNode, TreeListNode newNode)
        {
            if (newNode != null)
            {
                this.selection = newNode.Tag as PDFAnnotation;
                if (this.pageView != null)
                {
                    if (this.selection != null)
                    {
                        this.pageView.PageNumber = this.document.Pages.IndexOf(this.selection.Page);
                    }
                    else
                    {
                        PDFPage page = newNode.Tag as PDFPage;
                        if (page != null)
                        {
                            this.pageView.PageNumber = this.document.Pages.IndexOf(page);
                        }
                    }
                }
            }
            base.OnSelectedNodeChanged(oldNode, newNode);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TreeListNode node = this.GetNodeAtPoint(e.X, e.Y);
            // Events fire only when the point is over a node and selection holds an annotation, so
            // clicks on page nodes or empty space raise nothing.
            if (this.AnnotationClick != null && this.selection != null && node != null)
            {
                AnnotationClickEventArgs e2 = new AnnotationClickEventArgs(this.selection, e.Button);
                this.AnnotationClick(this, e2);
            }
            if (this.AnnotationContextMenu != null && e.Button == MouseButtons.Right && this.selection != null && node != null)
            {
                // e.Location is in this control's client coordinates.
                AnnotationContextMenuEventArgs e2 = new AnnotationContextMenuEventArgs(this.selection, e.Location);
                this.AnnotationContextMenu(this, e2);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            TreeListNode node = this.GetNodeAtPoint(e.X, e.Y);
            if (this.AnnotationDoubleClick != null && this.selection != null && node != null)
            {
                AnnotationClickEventArgs e2 = new AnnotationClickEventArgs(this.selection, e.Button);
                this.AnnotationDoubleClick(this, e2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent before the base control is
            // disposed.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

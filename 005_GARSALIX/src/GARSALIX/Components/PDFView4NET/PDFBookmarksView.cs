using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARSALIX.Components.PDFView4NET
{
    [ToolboxBitmap(typeof(PDFBookmarksView), "PDFBookmarksView.bmp")]
    public class PDFBookmarksView : TreeView
    {
        /// <summary>
        /// A value indicating whether a mouse button was pressed, which allows node selection.
        /// </summary>
        private bool allowSelection;

        /// <summary>
        /// Occurs when [selected bookmark changed].
        /// </summary>
        private EventHandler selectedBookmarkChanged;

        /// <summary>
        /// Occurs when [bookmark click].
        /// </summary>
        private EventHandler<BookmarkClickEventArgs> bookmarkClick;

        /// <summary>
        /// Occurs when [bookmark double click].
        /// </summary>
        private EventHandler<BookmarkClickEventArgs> bookmarkDoubleClick;

        /// <summary>
        /// The currently selected bookmark
        /// </summary>
        private PDFBookmark selectedBookmark;

        /// <summary>
        /// The PDF document displayed
        /// </summary>
        private PDFDocument document;

        /// <summary>
        /// The PDF page viewer used for displaying bookmarks destinations
        /// </summary>
        private PDFPageView pageView;

        /// <summary>
        /// A value indicating whether bookmark notifications from the document are ignored.
        /// </summary>
        private bool ignoreDocumentEvents;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="PDFBookmarksView"/> class.
        /// </summary>
        public PDFBookmarksView()
        {
            this.InitializeComponent();

            // Selection is blocked until a mouse button is pressed, so the tree does not
            // auto-select a node when filled.
            this.allowSelection = false;
        }

        /// <summary>
        /// The selected bookmark has changed
        /// </summary>
        [Category("PDF")]
        [Description("The event that is fired when the selected bookmark changes")]
        [DefaultValue(null)]
        public event EventHandler SelectedBookmarkChanged
        {
            add
            {
                var handler = this.selectedBookmarkChanged;

                EventHandler original;

                do
                {
                    original = handler;

                    var combined = (EventHandler)Delegate.Combine(original, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref this.selectedBookmarkChanged, combined, original);

                } while (handler != original);
            }

            remove
            {
                var handler = this.selectedBookmarkChanged;

                EventHandler original;

                do
                {
                    original = handler;

                    var reduced = (EventHandler)Delegate.Remove(original, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref this.selectedBookmarkChanged, reduced, original);

                } while (handler != original);
            }
        }

        /// <summary>
        /// A bookmark was clicked
        /// </summary>
        [Category("PDF")]
        [Description("The event that is fired when the bookmark is clicked")]
        [DefaultValue(null)]
        public event EventHandler<BookmarkClickEventArgs> BookmarkClick
        {
            add
            {
                var handler = this.bookmarkClick;

                EventHandler<BookmarkClickEventArgs> original;

                do
                {
                    original = handler;

                    var combined = (EventHandler<BookmarkClickEventArgs>)Delegate.Combine(original, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref this.bookmarkClick, combined, original);

                } while (handler != original);
            }

            remove
            {
                var handler = this.bookmarkClick;

                EventHandler<BookmarkClickEventArgs> original;

                do
                {
                    original = handler;

                    var reduced = (EventHandler<BookmarkClickEventArgs>)Delegate.Remove(original, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref this.bookmarkClick, reduced, original);

                } while (handler != original);
            }
        }

        /// <summary>
        /// A bookmark was double clicked
        /// </summary>
        [Category("PDF")]
        [Description("The event that is fired when the bookmark is double clicked")]
        [DefaultValue(null)]
        public event EventHandler<BookmarkClickEventArgs> BookmarkDoubleClick
        {
            add
            {
                var handler = this.bookmarkDoubleClick;

                EventHandler<BookmarkClickEventArgs> original;

                do
                {
                    original = handler;

                    var combined = (EventHandler<BookmarkClickEventArgs>)Delegate.Combine(original, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref this.bookmarkDoubleClick, combined, original);

                } while (handler != original);
            }

            remove
            {
                var handler = this.bookmarkDoubleClick;

                EventHandler<BookmarkClickEventArgs> original;

                do
                {
                    original = handler;

                    var reduced = (EventHandler<BookmarkClickEventArgs>)Delegate.Remove(original, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref this.bookmarkDoubleClick, reduced, original);

                } while (handler != original);
            }
        }
        
        /// <summary>
        /// Gets the selected bookmark
        /// </summary>
        [Browsable(false)]
        public PDFBookmark SelectedBookmark
        {
            get { return this.selectedBookmark; }
        }

        /// <summary>
        /// The document for which to display bookmarks
        /// </summary>
        [Description("The document for which the bookmarks are displayed")]
        [Category("PDF")]
        [DefaultValue(null)]
        public PDFDocument Document
        {
            get
            {
                return this.document;
            }

            set
            {
                // Handlers are detached from the old document before the tree is rebuilt, so its
                // events no longer reach this view.
                if (this.document != value)
                {
                    if (this.document != null)
                    {
                        this.document.BookmarkAdded -= this.OnDocumentBookmarkAdded;

                        this.document.BookmarkRemoved -= this.OnDocumentBookmarkRemoved;

                        // This removal re-enters the setter through the view collection with a
                        // null value; the field still holds the old document, so the tree is
                        // cleared and the handlers removed twice, which is harmless.
                        this.document.BookmarkViews.Remove(this);
                    }

                    this.Nodes.Clear();

                    this.document = value;

                    if (this.document != null)
                    {
                        // Adding to BookmarkViews re-enters this setter with the same value, which
                        // the equality check ignores.
                        this.document.BookmarkViews.Add(this);

                        // Nodes are built before subscribing so additions during construction are
                        // not inserted twice.
                        this.AddNodes(this.Nodes, this.document.Bookmarks);

                        this.document.BookmarkAdded += this.OnDocumentBookmarkAdded;

                        this.document.BookmarkRemoved += this.OnDocumentBookmarkRemoved;
                    }
                }
            }
        }

        /// <summary>
        /// The control where to display bookmark destinations
        /// </summary>
        [Description("The page viewer control where the bookmark destinations are displayed")]
        [Category("PDF")]
        [DefaultValue(null)]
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
        /// Sets whether bookmark notifications from the document are ignored.
        /// </summary>
        /// <param name="ignore">if set to <c>true</c> the notifications are ignored.</param>
        internal void SetIgnoreDocumentEvents(bool ignore)
        {
            this.ignoreDocumentEvents = ignore;
        }

        /// <summary>
        /// Adds tree nodes for the specified bookmarks and their children.
        /// </summary>
        /// <param name="nodes">The node collection to fill.</param>
        /// <param name="bookmarks">The bookmarks.</param>
        internal void AddNodes(TreeNodeCollection nodes, PDFBookmarkCollection bookmarks)
        {
            // BeginUpdate/EndUpdate nest, so the recursive calls for children redraw only when the
            // outermost call ends.
            this.BeginUpdate();

            for (int i = 0; i < bookmarks.Count; i++)
            {
                var node = new TreeNode(bookmarks[i].Title);

                if (bookmarks[i].Color != null)
                {
                    node.ForeColor = bookmarks[i].Color.ToGdiColor();
                }

                node.Tag = bookmarks[i];
                
                nodes.Add(node);

                this.AddNodes(node.Nodes, bookmarks[i].Bookmarks);

                // Expanded after children are added, since expanding an empty node shows nothing.
                if (bookmarks[i].Expanded)
                {
                    node.Expand();
                }
            }

            this.EndUpdate();

            // Clears any selection the TreeView made while nodes were added.
            this.SelectedNode = null;
        }

        /// <summary>
        /// Removes all nodes and resets the selection.
        /// </summary>
        internal void ClearBookmarks()
        {
            this.BeginUpdate();

            // Node access is skipped once the handle is disposed, but the selection state is still
            // reset.
            if (!this.IsDisposed)
            {
                this.Nodes.Clear();
            }

            this.allowSelection = false;

            this.selectedBookmark = null;

            this.EndUpdate();
        }

        /// <summary>
        /// Finds the node showing the specified bookmark.
        /// </summary>
        /// <param name="nodes">The node collection to search.</param>
        /// <param name="bookmark">The bookmark.</param>
        /// <returns></returns>
        private TreeNode FindNode(TreeNodeCollection nodes, PDFBookmark bookmark)
        {
            // Depth-first search comparing Tag by reference; returns the first match or null.
            int index = 0;

            for (; index < nodes.Count; index++)
            {
                if (nodes[index].Tag == bookmark)
                {
                    return nodes[index];
                }
                else if (nodes[index].Nodes.Count > 0)
                {
                    TreeNode node = this.FindNode(nodes[index].Nodes, bookmark);

                    if (node != null)
                    {
                        return node;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Handles a bookmark being added to the document.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="GARSALIX.Components.PDFView4NET.BookmarkEventArgs"/> instance containing the event data.</param>
        private void OnDocumentBookmarkAdded(object sender, BookmarkEventArgs e)
        {
            if (this.ignoreDocumentEvents)
            {
                return;
            }

            int index = 0;

            // Top-level bookmarks are positioned by their index in the document; children only
            // when the parent's node is shown.
            if (e.Bookmark.Parent == null)
            {
                PDFDocument sourceDocument = (sender as PDFDocument);

                index = sourceDocument.Bookmarks.IndexOf(e.Bookmark);

                this.InsertNode(this.Nodes, index, e.Bookmark);
            }
            else
            {
                TreeNode node = this.FindNode(this.Nodes, e.Bookmark.Parent);

                if (node != null)
                {
                    index = e.Bookmark.Parent.Bookmarks.IndexOf(e.Bookmark);

                    this.InsertNode(node.Nodes, index, e.Bookmark);
                }
            }
        }

        /// <summary>
        /// Inserts a node for the specified bookmark and its children.
        /// </summary>
        /// <param name="nodes">The node collection.</param>
        /// <param name="index">The insertion index.</param>
        /// <param name="bookmark">The bookmark.</param>
        private void InsertNode(TreeNodeCollection nodes, int index, PDFBookmark bookmark)
        {
            // Unlike AddNodes, colour and expansion are not applied to inserted nodes.
            var treeNode = new TreeNode(bookmark.Title);

            treeNode.Tag = bookmark;

            nodes.Insert(index, treeNode);

            for (int i = 0; i < bookmark.Bookmarks.Count; i++)
            {
                this.InsertNode(treeNode.Nodes, i, bookmark.Bookmarks[i]);
            }
        }

        /// <summary>
        /// Handles a bookmark being removed from the document.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="GARSALIX.Components.PDFView4NET.BookmarkEventArgs"/> instance containing the event data.</param>
        private void OnDocumentBookmarkRemoved(object sender, BookmarkEventArgs e)
        {
            if (this.ignoreDocumentEvents)
            {
                return;
            }

            TreeNode node = this.FindNode(this.Nodes, e.Bookmark);

            if (node != null)
            {
                if (node.Parent != null)
                {
                    node.Parent.Nodes.Remove(node);
                }
                else
                {
                    this.Nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.allowSelection = true;

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.TreeView.BeforeSelect"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.TreeViewCancelEventArgs"/> that contains the event data.</param>
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);

            // The base handler runs first, then selection is cancelled unless a mouse press
            // allowed it, overriding any handler decision.
            e.Cancel = !this.allowSelection;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.TreeView.AfterSelect"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.TreeViewEventArgs"/> that contains the event data.</param>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);

            // Only keyboard selection updates the bookmark here; mouse clicks are handled in
            // OnNodeMouseClick, which also runs the action.
            if (e.Node != null && e.Action == TreeViewAction.ByKeyboard)
            {
                var previousBookmark = this.selectedBookmark;

                this.selectedBookmark = e.Node.Tag as PDFBookmark;

                if (this.selectedBookmark != previousBookmark && this.selectedBookmarkChanged != null)
                {
                    this.selectedBookmarkChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.TreeView.AfterLabelEdit"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.NodeLabelEditEventArgs"/> that contains the event data.</param>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            PDFBookmark bookmark = e.Node.Tag as PDFBookmark;

            // A null label means the edit was cancelled, so the title is kept.
            if (e.Label != null)
            {
                bookmark.Title = e.Label;
            }

            base.OnAfterLabelEdit(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.TreeView.NodeMouseClick"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.TreeNodeMouseClickEventArgs"/> that contains the event data.</param>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);

            var hitTestInfo = base.HitTest(e.Location);

            // Only clicks on the label act; clicks on the expand glyph or indent area are ignored.
            if (hitTestInfo.Location == TreeViewHitTestLocations.Label)
            {
                var previousBookmark = this.selectedBookmark;

                this.selectedBookmark = e.Node.Tag as PDFBookmark;

                // Right clicks do not select by default, so the node is selected explicitly.
                if (this.SelectedNode != e.Node && e.Button == MouseButtons.Right)
                {
                    this.SelectedNode = e.Node;
                }

                if (this.selectedBookmark != null)
                {
                    // The action runs on every label click, even when the bookmark is already
                    // selected.
                    this.selectedBookmark.ExecuteAction(this.document, this.pageView);
                }

                if (this.selectedBookmark != previousBookmark && this.selectedBookmarkChanged != null)
                {
                    this.selectedBookmarkChanged(this, new EventArgs());
                }

                if (this.bookmarkClick != null)
                {
                    this.bookmarkClick(this, new BookmarkClickEventArgs(this.selectedBookmark, e.Button, e.Location));
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.TreeView.NodeMouseDoubleClick"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.TreeNodeMouseClickEventArgs"/> that contains the event data.</param>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            var bookmark = e.Node.Tag as PDFBookmark;

            if (this.SelectedNode != e.Node)
            {
                this.SelectedNode = e.Node;
            }

            if (this.bookmarkDoubleClick != null)
            {
                this.bookmarkDoubleClick(this, new BookmarkClickEventArgs(bookmark, e.Button, e.Location));
            }

            base.OnNodeMouseDoubleClick(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}

#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;

#endregion

namespace GARSALIX.Components.WinForms
{
	public class TreeList : System.Windows.Forms.UserControl
	{	
		// our tree's size
		private Size treeSize;

		// horizontal scroll bar height
		int hsbHeight;

		// vertical scroll bar width
		int vsbWidth;

		int currentMouseX;
		int signWidth = 8;
		int resizingColumn = -1;
		bool mouseDown;
		bool canUpdate;

		// default columnHeader height
		protected int columnHeaderHeight;

		// default item height
		protected int itemHeight;
	
		// default indent
		protected int itemIndent;

		// should the column's header be displayed
		protected bool showColumnHeader;

		// the list of this Tree's columns
		private TreeListColumnCollection columns;

		// the list of the Tree's nodes (first level)
		private TreeListNodeCollection nodes;

		// the currently selected node in the tree
		private TreeListNode selectedNode;

		private System.ComponentModel.IContainer components;

		internal TreeList()
		{		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Add any constructor code after InitializeComponent call
			//
			SetStyle(ControlStyles.UserPaint | 
				ControlStyles.AllPaintingInWmPaint | 
				ControlStyles.OptimizedDoubleBuffer, true);        

			// A header at least as tall as a scroll bar keeps the header band from looking smaller
			// than the bars.
			columnHeaderHeight		= 16;	// better to have height >= scroll bar width
			itemHeight				= 16;
			itemIndent				= 16;

			columns					= new TreeListColumnCollection(this);

			// always use an empty nodes
			// if adding one offsets the root by 1 level...
			nodes					= new TreeListNodeCollection(null);
			// The TreeList reference lets the node collections reach this control when their nodes
			// change.
			nodes.TreeList			= this;			// used to update chile Nodes

			treeSize				= new Size(Width, Height);
			AutoScroll				= true;
        
			// used for AutoScrollMinSize calculation
			hsbHeight				= GetSystemMetrics(3);			//SM_CYHSCROLL
			vsbWidth				= GetSystemMetrics(20);			//SM_CXVSCROLL

			canUpdate				= true;
		}

		[DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
		static extern int GetSystemMetrics(int index);

		// returns the ColumnHeader's height ony if we show them
		internal int RuntimeColumnHeaderHeight
		{
			get
			{
				if (!showColumnHeader) 
					return 0;
				else
					return columnHeaderHeight;
			}
		}

		internal TreeListColumnCollection Columns
		{
			get
			{
				return columns;
			}
		}

		internal TreeListNodeCollection Nodes
		{
			get
			{
				return nodes;
			}
		}

		internal TreeListNode SelectedNode
		{
			set
			{	
				// The changing and changed hooks and the redraw only run when the selection really
				// changes; setting the same node again does nothing.
				if (selectedNode != value)
				{
					OnSelectedNodeChanging(this.selectedNode, value);
					TreeListNode oldNode = this.selectedNode;
					selectedNode = value;
					// The redraw happens before OnSelectedNodeChanged, so the new highlight is
					// already drawn when the override runs.
					Redraw();
					OnSelectedNodeChanged(oldNode, selectedNode);
				}
			}
		}

		#region Event Handlers

		protected override void OnPaint(PaintEventArgs pe)
		{
			pe.Graphics.Clear(BackColor);   
        
			// Rows follow both scroll offsets and start below the header band, so with a 16 px
			// header and AutoScrollPosition (0,-32) the first row is drawn at y = -16.
			Point point = AutoScrollPosition;
			point.Y += RuntimeColumnHeaderHeight;

			// Rows are drawn before the headers so the header band, painted at the top without the
			// vertical scroll offset, covers any row that scrolled under it.
			DrawTreeRows(ref point, pe.Graphics, nodes, 1);

			// Dessiner les en-têtes de colonnes
			if (showColumnHeader)
				DrawColumnHeaders(AutoScrollPosition, pe.Graphics);

			base.OnPaint (pe);
		}
        
		protected override void OnResize(System.EventArgs e)
		{
			UpdateDimensions();
			Redraw();
		}

		protected override void OnScroll(ScrollEventArgs se) 
		{
			Redraw();
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			// Clicks on the header band never reach nodes, so the drag-resize gesture does not
			// also change the selection.
			if (e.Y < RuntimeColumnHeaderHeight) return;

			TreeListNode node = GetNodeAtPoint (e.X, e.Y);

			if (node != null)
			{
				// we will not need this because we have clicked on the +/-
				bool isClickOnSign = false;

				// The sign is only drawn when the node has children, so the hit test uses the same
				// test and the same box position as DrawTreeRows.
				if (node.Nodes.Count > 0)
				{
					// raw rectangle
					Rectangle rc = (Rectangle)node.ColumnBounds[-1];

					// better top left
					int x = rc.Left + (itemIndent - signWidth) /2;

					// to adjust a bit
					int y = rc.Top + (itemHeight - signWidth) /2 - 1;

					// if we clicked on the +/-
					if (x <= e.X && e.X <= x + signWidth &&
						y <= e.Y && e.Y <= y + signWidth)
					{
						// invert the expanded state
						node.IsExpanded = !node.IsExpanded;
						isClickOnSign = true;
					}
				}

				// A click on the sign only toggles the branch; any other click on the row selects
				// it.
				if (!isClickOnSign)
					// select this node the way the explorer does
					SelectedNode = node;
			}
			
			base.OnMouseClick (e);	
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			if (e.Y < RuntimeColumnHeaderHeight) return;

			// get the node at that position
			TreeListNode node = GetNodeAtPoint (e.X, e.Y);
			
			if (node != null)
			{
				// invert the expanded state
				node.IsExpanded = !node.IsExpanded;
				SelectedNode = node;
			}
			
			base.OnMouseDoubleClick (e);			
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			bool hit = false;
			// While no button is held, moving the mouse only looks for a column edge within 3 px
			// and sets the cursor; resizingColumn keeps the index of the found edge.
			if (!mouseDown)
			{
				resizingColumn = -1;

				// check if we are in the ColumnHeaders
				if (e.Y < RuntimeColumnHeaderHeight)
				{
					int columnEnd = AutoScrollPosition.X;

					foreach (TreeListColumn c in columns) 
					{
						resizingColumn++;
						columnEnd += c.RealWidth;

						// columnEnd is the right edge of column c on screen, shifted by the
						// horizontal scroll position.
						if (Math.Abs(columnEnd - e.X) <= 3) 
						{
							hit = true;
							break;
						}
					}
				}

				if (hit)	this.Cursor = Cursors.VSplit;
				else { 
					this.Cursor = Cursors.Arrow;
					// Reset to -1 so OnMouseDown does not start a drag when the pointer is away
					// from any edge.
					resizingColumn = -1;
				}

				return;
			}

			// While dragging, the width grows by the mouse movement since the last event, so
			// moving 5 px right adds 5 to Width.
			columns[resizingColumn].Width += e.X - currentMouseX;			
			currentMouseX = e.X;
			UpdateDimensions();
			Redraw();
		}		

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A drag only starts when the pointer was over a column edge; capture keeps mouse
			// events coming when the pointer leaves the control.
			if (resizingColumn != -1) 
			{
				mouseDown = true;
				Capture = true;
				currentMouseX = e.X;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (mouseDown) 
			{
				columns[resizingColumn].Width += e.X - currentMouseX;
				this.currentMouseX = e.X;
				UpdateDimensions();
				Redraw();

				mouseDown = false;
				Capture = false;
			}
		}

		protected virtual void OnSelectedNodeChanging (TreeListNode oldNode, TreeListNode newNode)
		{									
		}

		protected virtual void OnSelectedNodeChanged(TreeListNode oldNode, TreeListNode newNode)
		{									
		}

		#endregion

		/// <summary>
		/// While locked, UpdateDimensions and Redraw do nothing; UnlockUpdate then recomputes the
		/// sizes and repaints once.
		/// </summary>
		internal void LockUpdate()
		{
			canUpdate = false;
		}

		internal void UnlockUpdate()
		{
			canUpdate = true;
			UpdateDimensions();
			Redraw();
		}

		internal void Redraw()
		{
			if (canUpdate)	Refresh();
		}		

		// search in the nodes for the first node with Tag == value
		internal TreeListNode GetNodeForValue(object value, TreeListNodeCollection nodes) 
		{
			TreeListNode foundNode = null;

			// to see if the node is one of the nodes
			int i;

			for (i = 0; i < nodes.Count; i++) 
			{
				// Tag values are compared by reference with ==, so boxed value types only match
				// the same object instance.
				if (nodes[i].Tag == value)
					break;

				// loop through my children
				if (nodes[i].Nodes.Count > 0) 
				{
					// search for it here
					foundNode = GetNodeForValue(value, nodes[i].Nodes);
					if (foundNode != null) 
						return foundNode;
				}
			}

			// if not found return null
			if (i >= nodes.Count)
				return foundNode;

			return nodes[i];
		}

		// returns the node located at that point in the tree
		protected TreeListNode GetNodeAtPoint(int x, int y)
		{
			return GetNodeAtPointRecursive (x, y, nodes);
		}
		
		private TreeListNode GetNodeAtPointRecursive(int x, int y, TreeListNodeCollection nodes)
		{
			TreeListNode foundNode = null;

			Point location = new Point(x, y);
			int i = 0;

			for (; i < nodes.Count; i++)
			{			
				// is this node visible in the current canvas
				Rectangle rc = (Rectangle) nodes[i].ColumnBounds[0];
				// Bounds come from the last paint, so hit testing is only right after the tree has
				// been drawn with the current scroll position.
				if (!rc.IsEmpty)
				{
					// Index -1 covers the indented sign area, so a click on the +/- box or the
					// indent also finds the node.
					for (int j = -1; j < columns.Count; j++)
					{
						if (nodes[i].ColumnBounds[j].Contains(location))
							// all set !
							return nodes[i];
					}
				}		

				// found in the children ?
				if (nodes[i].IsExpanded) 
				{
					foundNode = GetNodeAtPointRecursive (x, y, nodes[i].Nodes);
					if (foundNode != null) 
						return foundNode;
				}			
			}

			return foundNode;
		}

		private void AdjustColumnsWidth()
		{
			foreach (TreeListColumn c in columns) 
			{
				// A negative Width asks the column to compute its own width from the font and
				// indent; any other width is used as is.
				if (c.Width < 0) 
					c.ComputeRealWidth(Font, itemIndent);
				else 
					c.RealWidth = c.Width;
			}
		}

		internal void UpdateDimensions()
		{
			if (!canUpdate) return;

			// compute the needed area
			treeSize.Width = 0;
    
			// update width of our columns
			AdjustColumnsWidth();
    
			// compute tree's width
			foreach(TreeListColumn c in columns) 
				treeSize.Width += c.RealWidth;
    
			// TheTreeHeight : we need to loop in all visible nodes
			treeSize.Height = ComputeTreeHeight(nodes) + RuntimeColumnHeaderHeight;            
    
			// determine if we need scroll bars			
			if (treeSize.Height <= ClientRectangle.Height - RuntimeColumnHeaderHeight &&
				treeSize.Width <= ClientRectangle.Width)
			{
				AutoScrollMinSize = new Size(0,0);
				return;
			}
    
			Size autoScrollMinSize = new Size(0,0);

			if (treeSize.Height > ClientRectangle.Height - RuntimeColumnHeaderHeight) 
			{
				// we need the vertical bar
				autoScrollMinSize.Height = treeSize.Height;
    
				// A vertical bar takes width away, so the horizontal bar is also needed when the
				// width exceeds the client width minus the bar width.
				if (treeSize.Width > ClientRectangle.Width - vsbWidth) 
				{
					// we also need the horiz bar
					autoScrollMinSize.Width = treeSize.Width + vsbWidth;
				}
			}
			else if (treeSize.Width > ClientRectangle.Width) 
			{
				// we still need the horiz bar
				autoScrollMinSize.Width = treeSize.Width;
    
				// A horizontal bar takes height away, so the vertical bar is also needed when the
				// rows exceed the remaining height.
				if (treeSize.Height > ClientRectangle.Height - RuntimeColumnHeaderHeight - hsbHeight) 
				{
					// we also need the vertical bar
					autoScrollMinSize.Height = treeSize.Height + RuntimeColumnHeaderHeight + hsbHeight;
				}
			}

			// set now
			AutoScrollMinSize = autoScrollMinSize;
		}

		private int ComputeTreeHeight (TreeListNodeCollection nodes)
		{
			int total = 0;

			for (int i=0; i < nodes.Count; i++) 
			{
				// Every row has the same fixed height; only expanded nodes add the height of their
				// children.
				total += itemHeight;
         
				if (nodes[i].IsExpanded)
					total += ComputeTreeHeight (nodes[i].Nodes);
			}

			return total;
		}

		private void DrawColumnHeaders(Point scrollPosition, Graphics graphics)
		{
			// must have a null rendered on non XP
			VisualStyleRenderer renderer = null;
			if (Application.RenderWithVisualStyles)
				renderer = new VisualStyleRenderer(VisualStyleElement.Header.Item.Normal);
        
			// dessiner la background
			DrawHeaderBackground (graphics, renderer, new Rectangle(0, 0, ClientRectangle.Width + 10, columnHeaderHeight));
        
			// move our starting point to the scroll pos
			graphics.TranslateTransform (scrollPosition.X, 0); 

			// dessiner les ColumnHeaders
			int totalWidth = 0;

			foreach(TreeListColumn treeListColumn in columns) 
			{
				Rectangle newBounds = new Rectangle (totalWidth, 0, treeListColumn.RealWidth, columnHeaderHeight);
				totalWidth += treeListColumn.RealWidth;
        
				DrawHeaderBackground (graphics, renderer, newBounds);
        
				// TextRenderer ignores the Graphics translate transform (no
				// PreserveGraphicsTranslateTransform flag), so the text rectangle takes the scroll
				// offset itself to land on the background drawn above.
				newBounds.Offset (scrollPosition.X, 0);

				// then the text with the new computed font
				TextRenderer.DrawText(graphics, treeListColumn.Caption, Font, newBounds,
					SystemColors.WindowText, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
			}			
		}        

		private void DrawHeaderBackground(Graphics graphics, VisualStyleRenderer renderer, Rectangle bounds)
		{       
			if (renderer != null) 
			{
				renderer.DrawBackground(graphics, bounds);
			} 
			else 
			{
				graphics.FillRectangle(SystemBrushes.Control, bounds);
				
				// ______
				graphics.DrawLine(SystemPens.ControlDark,	bounds.X, bounds.Bottom - 2, bounds.Right, bounds.Bottom - 2);
				graphics.DrawLine(SystemPens.ControlLightLight, bounds.X, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);

				// |
				graphics.DrawLine(SystemPens.ControlDark, bounds.Right - 2, bounds.Y, bounds.Right - 2, bounds.Bottom - 2);
				graphics.DrawLine(SystemPens.ControlLightLight, bounds.Right - 1, bounds.Y, bounds.Right - 1, bounds.Bottom - 1);
			}			
		}

		private void DrawTreeRows(ref Point point, Graphics graphics, TreeListNodeCollection nodes, int level)
		{
			#region Variables

			// position
			int currentXPos;

			// one cell background
			Rectangle cellRect;

			// used temporarly for text
			Rectangle textRect;

			// is the current node the selected one
			bool isSelectedNode;

			// color
			Color textColor;

			// is there children to draw for that node
			bool hasChildren;

			#endregion

			for(int i = 0; i < nodes.Count; i++) 				
			{
				// is this node visible in the current canvas
				if (point.Y + itemHeight > 0 && point.Y < Height)
				{                         
					isSelectedNode = (nodes[i] == selectedNode);

					currentXPos = 0;

					for (int j = 0; j < columns.Count; j++)
					{
						// is this column visible in the current canvas
						if (point.X + columns[j].RealWidth + currentXPos > 0 && point.X + currentXPos < Width)
						{		
							int posX = point.X + currentXPos;

							// first column ?
							if (j == 0) 
							{	
								// to adjust our first cell contents
								int posXWithIndent = posX + (level - 1) * itemIndent;

								// --------------------------------------
								// draw the indent selection if needed
								// --------------------------------------

								// determine the "right" area
								Rectangle indentBounds = new Rectangle(
									posXWithIndent,
									point.Y,
									columns[j].RealWidth - (level - 1) * itemIndent,
									itemHeight);

								Color color;
								int signX;
								int signY;

								// store this for future use !
								nodes[i].ColumnBounds[-1] = indentBounds;

								if (columns[j].RealWidth > (level - 1) * itemIndent) 
								{				
									// fond de sélection
									if (isSelectedNode)
										graphics.FillRectangle(SystemBrushes.Highlight, indentBounds);                    

									// check if we have children
									hasChildren = (nodes[i].Nodes.Count > 0);	

									if (hasChildren)
									{
										// compute this once only
										color = isSelectedNode ? SystemColors.HighlightText : ForeColor;

										signX = posX + (level - 1) * itemIndent + (itemIndent - signWidth) / 2;
										signY = point.Y + (itemHeight - signWidth) / 2 - 1;

										// draw the little node's sign first
										DrawSign(signX, signY, 
											graphics, color, !nodes[i].IsExpanded);
									}                       
								}

								// --------------------------------------
								// draw the text
								// --------------------------------------

								// bound for the text
								textRect = new Rectangle(
									posXWithIndent + itemIndent,
									point.Y,
									columns[j].RealWidth - level * itemIndent,
									itemHeight);

								if (columns[j].RealWidth > level * itemIndent) 
								{
									textColor = isSelectedNode ? SystemColors.HighlightText : ForeColor;
									TextRenderer.DrawText(graphics, nodes[i].GetColumnText(j), Font, textRect, textColor,
										TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
								}
										
								// .. store this for future use  !
								nodes[i].ColumnBounds[j] = textRect;
							}							
							else  // not the first column
							{
								// the whole rectangle for fills for the selected background
								cellRect = new Rectangle (posX, point.Y, columns[j].RealWidth, itemHeight);

								// draw the selection frame
								if (isSelectedNode) 
									graphics.FillRectangle(SystemBrushes.Highlight, cellRect);

								// compute this once only
								textColor = isSelectedNode ? SystemColors.HighlightText : ForeColor;

								TextRenderer.DrawText(graphics, nodes[i].GetColumnText(j), Font, cellRect, textColor,
									TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis);
								
								// store this for future use !
								nodes[i].ColumnBounds[j] = cellRect;
							}
						}
						else 
						{
							// not visible in client ! 
							nodes[i].ColumnBounds[j] = new Rectangle();
						}

						// move to this x for next loop or others categories
						currentXPos += columns[j].RealWidth;
					}
				}
				else 
				{
					// not visible in client ! 
					nodes[i].ColumnBounds[0] = new Rectangle();
				}
         
				// next drawing to start at next item height in the TreeView
				point.Y += itemHeight;
         
				// Children are walked even when the parent is off screen, because point.Y has to
				// advance past every expanded row.
				if (nodes[i].IsExpanded)
					DrawTreeRows (ref point, graphics, nodes[i].Nodes, level + 1);
			}	    
		}

		/// <summary>
		/// draw the little node's sign
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="graphics"></param>
		/// <param name="color"></param>
		/// <param name="drawPlus"></param>
		private void DrawSign(int x, int y, Graphics graphics, Color color, bool drawPlus)
		{
			// The pen is created on every call and is never disposed here.
			Pen pen = new Pen(color, 1);

			// dessiner le cadre
			graphics.DrawLine(pen, x, y, x + signWidth, y);
			graphics.DrawLine(pen, x + signWidth, y, x + signWidth, y + signWidth);
			graphics.DrawLine(pen, x + signWidth, y + signWidth, x, y + signWidth);	
			graphics.DrawLine(pen, x, y + signWidth, x, y);

			// dessiner le signe -
			graphics.DrawLine(pen, x + 2, y + signWidth / 2, x + signWidth - 2, y + signWidth / 2);

			// add the vertical bar to make a +
			if (drawPlus) 
				graphics.DrawLine (pen, x + signWidth / 2, y + 2, x + signWidth / 2, y + signWidth - 2);			
		}   

		#region Other methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
	
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

	}
}

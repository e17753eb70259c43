/*
 * Shows a project's settings in a property grid next to radio-button groups for the evaluation
 * method, the weighting, sorting and the IsOpen yes/no choice, and keeps a ZBBidMethod_SZ_SJ
 * object in step with those buttons. Data moves in two directions: the ZBBidMethod setter reads
 * the object, checks the matching buttons and reveals the matching group boxes, while each
 * CheckedChanged handler writes the chosen button's text or a fixed string back into that same
 * object. BindXml2Project fills both settings objects from files under UserTempFilePath and then
 * runs that setter, so the path must be set before the call. Each radio handler sets hasChanges,
 * which the owner reads and resets through HasChanges.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.PDF;
using MideVan.UserControls.ZB.ProjectInfoUCtl;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
	public class ProjectInfoUCtl_SZ_SJ : UserControl
	{
		/// <summary>
		/// Signature of CheckedChanged; rdbPBFF_CheckedChanged raises it with the clicked
		/// evaluation-method button as sender.
		/// </summary>
		public delegate void CheckChangedHandler(object sender, EventArgs e);

		/// <summary>
		/// Backing delegate for ProjectNameEvent; PropertyGrid_Validated invokes it with the edited
		/// text, not this control, as the sender.
		/// </summary>
		private EventHandler projectNameEvent;

		private CheckChangedHandler checkedChangedEvent;

		/// <summary>
		/// Object shown in pgProjectInfo; BindXml2Project fills it in place, while the
		/// ProjectSettings setter swaps it for another.
		/// </summary>
		private ProjectInfoSetting_SZ_SJ projectSettings;

		/// <summary>
		/// Model behind the radio buttons: the CheckedChanged handlers write into it and the
		/// ZBBidMethod setter reads it back into the buttons.
		/// </summary>
		private ZBBidMethod_SZ_SJ zbBidMethod;

		/// <summary>
		/// Prefix for the two files BindXml2Project reads; set it through UserTempFilePath before
		/// that call.
		/// </summary>
		private string userTempFilePath;

		/// <summary>
		/// Dirty flag that handlers only ever set to true; nothing in this class clears it, so the
		/// owner resets it through HasChanges.
		/// </summary>
		private bool hasChanges;

		private IContainer components;

		private SplitContainer splitContainer1;

		private PropertyGridEx pgProjectInfo;

		private GroupBox gbEvalWeight;

		private GroupBox gbEvalMethod;

		private RadioButton rdbZHPG;

		private RadioButton rdbJMTP;

		private Panel plZHMethod;

		private RadioButton rdbZHWeight2;

		private RadioButton rdbZHWeight1;

		private GroupBox gbOpenDate;

		private RadioButton rdbDarkBid;

		private RadioButton rdbOpenBid;

		private RadioButton rdbZHWeight3;

        private RadioButton rdbPX;

		private GroupBox gbSortBy;

		private RadioButton rbSortBy;

		private RadioButton rbNoSortBy2;

		private RadioButton rbNoSortBy1;

		/// <summary>
		/// Quantity box beside rbSortBy; the ZBBidMethod setter fills it when SortBy is 是.
		/// </summary>
		private TextBox txtSuccessfulCandidatesQuantity1_2;

		/// <summary>
		/// Quantity box beside rbNoSortBy2; the ZBBidMethod setter fills it when SortBy is 否 and
		/// the quantity is not 是.
		/// </summary>
		private TextBox txtSuccessfulCandidatesQuantity1;

		private Label label2;

		private Label label1;
        private Panel pnl评标方法_SZ;
        private Panel pnl评标方法_FJ;
        private RadioButton rdo票决抽签;
        private RadioButton rdo直接票决;
        private RadioButton rdo抽签定标;

        /// <summary>
        /// Subscribing uses a compare-and-swap loop: it combines the handler with the current list
        /// and retries whenever another thread replaced the field in between, so no add or remove
        /// is lost without a lock.
        /// </summary>
        public event EventHandler ProjectNameEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                EventHandler eventHandler = this.projectNameEvent;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.projectNameEvent, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                EventHandler eventHandler = this.projectNameEvent;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.projectNameEvent, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

		/// <summary>
		/// Same compare-and-swap pattern as ProjectNameEvent, applied to checkedChangedEvent.
		/// </summary>
		public event CheckChangedHandler CheckedChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				CheckChangedHandler checkChangedHandler = this.checkedChangedEvent;
				CheckChangedHandler checkChangedHandler2;
				do
				{
					checkChangedHandler2 = checkChangedHandler;
					CheckChangedHandler value2 = (CheckChangedHandler)Delegate.Combine(checkChangedHandler2, value);
					checkChangedHandler = Interlocked.CompareExchange<CheckChangedHandler>(ref this.checkedChangedEvent, value2, checkChangedHandler2);
				}
				while ((object)checkChangedHandler != checkChangedHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				CheckChangedHandler checkChangedHandler = this.checkedChangedEvent;
				CheckChangedHandler checkChangedHandler2;
				do
				{
					checkChangedHandler2 = checkChangedHandler;
					CheckChangedHandler value2 = (CheckChangedHandler)Delegate.Remove(checkChangedHandler2, value);
					checkChangedHandler = Interlocked.CompareExchange<CheckChangedHandler>(ref this.checkedChangedEvent, value2, checkChangedHandler2);
				}
				while ((object)checkChangedHandler != checkChangedHandler2);
			}
		}

		[Browsable(false)]
		public ZBBidMethod_SZ_SJ ZBBidMethod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.zbBidMethod;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Stores the model, then walks each panel inside gbEvalMethod and each button in
				// it, checking the one whose Text equals BidMethod. Checking a button runs its
				// CheckedChanged handler when the state actually changes, which writes back into
				// zbBidMethod and sets hasChanges.
				this.zbBidMethod = value;
				IEnumerator panelEnumerator = this.gbEvalMethod.Controls.GetEnumerator();
				try
				{
					while (panelEnumerator.MoveNext())
					{
						Control panel = (Control)panelEnumerator.Current;
						IEnumerator buttonEnumerator = panel.Controls.GetEnumerator();
						try
						{
							while (buttonEnumerator.MoveNext())
							{
								Control buttonControl = (Control)buttonEnumerator.Current;
								RadioButton radioButton = buttonControl as RadioButton;
								if (radioButton.Text.Equals(this.zbBidMethod.BidMethod))
								{
									radioButton.Checked = true;
                                    string text;
									if ((text = radioButton.Text) != null)
									{
										// Branches on the matched text: 资格评审 shows gbEvalWeight
										// and checks the weight button whose Text equals
										// MethodItem; 详细评审 falls through to the sort block below;
										// 直接票决, 票决抽签 or 抽签定标 swap in pnl评标方法_SZ; any other text is
										// skipped.
										if (!(text == "资格评审"))
										{
											if (text != "详细评审")
											{
												if (text != "直接票决" && text != "票决抽签" && text != "抽签定标")
												{
													continue;
												}
												this.pnl评标方法_FJ.Visible = false;
												this.pnl评标方法_SZ.Visible = true;
												// 96 leaves room for pnl评标方法_SZ, whose three buttons
												// sit at y 9, 31 and 53, while the designer height
												// is only 50.
												this.gbEvalMethod.Height = 96;
												continue;
											}
										}
										else
										{
											this.gbEvalWeight.Visible = true;
											foreach (Control weightControl in this.plZHMethod.Controls)
											{
												RadioButton weightButton = weightControl as RadioButton;
												if (weightButton.Text.Equals(this.zbBidMethod.MethodItem))
												{
													weightButton.Checked = true;
												}
											}
											continue;
										}
										// Sort block: SortBy 是 checks rbSortBy and puts
										// SuccessfulCandidatesQuantity1 in the lower box; 否 with
										// SuccessfulCandidatesQuantity1 equal to 是 checks
										// rbNoSortBy1; any other 否 checks rbNoSortBy2 and puts the
										// quantity in the upper box; null or other values leave
										// the group untouched.
										this.gbSortBy.Visible = true;
										string sortBy;
										if ((sortBy = this.zbBidMethod.SortBy) == null)
										{
											continue;
										}
										if (!(sortBy == "否"))
										{
											if (sortBy != "是")
											{
												continue;
											}
											this.rbSortBy.Checked = true;
											this.txtSuccessfulCandidatesQuantity1_2.Text = this.zbBidMethod.SuccessfulCandidatesQuantity1;
											continue;
										}
										if (this.zbBidMethod.SuccessfulCandidatesQuantity1 == "是")
										{
											this.rbNoSortBy1.Checked = true;
											continue;
										}
										this.rbNoSortBy2.Checked = true;
										this.txtSuccessfulCandidatesQuantity1.Text = this.zbBidMethod.SuccessfulCandidatesQuantity1;
									}
								}
							}
						}
						finally
						{
							IDisposable buttonDisposable = buttonEnumerator as IDisposable;
							if (buttonDisposable != null)
							{
								buttonDisposable.Dispose();
							}
						}
					}
				}
				finally
				{
					IDisposable panelDisposable = panelEnumerator as IDisposable;
					if (panelDisposable != null)
					{
						panelDisposable.Dispose();
					}
				}
                {
                    // Runs whether or not any method button matched: IsOpen 否 checks rdbDarkBid, 是
                    // checks rdbOpenBid, and null or any other value leaves both buttons as they
                    // were.
                    string isOpen;
                    if ((isOpen = this.zbBidMethod.IsOpen) != null)
                    {
                        if (!(isOpen == "否"))
                        {
                            if (!(isOpen == "是"))
                            {
                                return;
                            }
                        }
                        else
                        {
                            this.rdbDarkBid.Checked = true;
                            return;
                        }
                        this.rdbOpenBid.Checked = true;
                    }
                }
			}
		}

		[Browsable(false)]
		public ProjectInfoSetting_SZ_SJ ProjectSettings
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The private projectSettings that BindXml2Project fills is replaced together
				// with the grid's object.
				this.projectSettings = value;
				this.pgProjectInfo.SelectedObject = value;
			}
		}

		[ReadOnly(true), Browsable(false)]
		public PropertyGridEx PropertyGridEx
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.pgProjectInfo;
			}
		}

		public string UserTempFilePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.userTempFilePath = value;
			}
		}

		public RadioButton ZHPGRadioButton
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.rdbZHPG;
			}
		}

		public bool HasChanges
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.hasChanges;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.hasChanges = value;
			}
		}

		/// <summary>
		/// Write-only switch: true disables the grid and each radio button listed, false enables
		/// them again; the two quantity text boxes are not touched here.
		/// </summary>
		public bool IsReadOnly
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.pgProjectInfo.Enabled = !value;
				this.rdbJMTP.Enabled = !value;
                this.rdbPX.Enabled = !value;
				this.rdbZHPG.Enabled = !value;
				this.rdbZHWeight1.Enabled = !value;
				this.rdbZHWeight2.Enabled = !value;
                this.rdbZHWeight3.Enabled = !value;
				this.rdbDarkBid.Enabled = !value;
				this.rdbOpenBid.Enabled = !value;
				this.rbSortBy.Enabled = !value;
				this.rbNoSortBy2.Enabled = !value;
				this.rbNoSortBy1.Enabled = !value;
                this.rdo抽签定标.Enabled = !value;
                this.rdo票决抽签.Enabled = !value;
                this.rdo直接票决.Enabled = !value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProjectInfoUCtl_SZ_SJ()
		{
			AEJ1l2HXek8M6gJJN1.i8QO9lNqVxxLTYJrQy.KTOLBSjzQKY4W();
			// Both models are created before InitializeComponent, and BindProjectSettings must
			// come after it because it hands projectSettings to the grid that InitializeComponent
			// creates.
			this.projectSettings = new ProjectInfoSetting_SZ_SJ();
			this.zbBidMethod = new ZBBidMethod_SZ_SJ();
			this.userTempFilePath = string.Empty;
			this.InitializeComponent();
			this.BindProjectSettings();
            // Reaches into the grid's third child control by reflection and looks up one of its
            // fields by name at any visibility. When the field exists, its value is taken as a
            // TextBox whose Validated event goes to PropertyGrid_Validated, which is how grid
            // edits mark the control changed; when the field is missing the constructor returns
            // here.
            Control control = this.pgProjectInfo.Controls[2];
			Type type = control.GetType();
			FieldInfo field = type.GetField(zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1174), BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
			if (field == null) { return; }
			TextBox textBox = field.GetValue(control) as TextBox;
			textBox.Validated += new EventHandler(this.PropertyGrid_Validated);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PropertyGrid_Validated(object sender, EventArgs e)
		{
            // Only property rows count, so category rows are ignored. For the row labelled 检测机构
            // the typed text is raised through ProjectNameEvent; any property row sets hasChanges.
            if (this.pgProjectInfo.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string text = ((TextBox)sender).Text;
                string label;
                switch (label = this.pgProjectInfo.SelectedGridItem.Label)
                {
                    case "检测机构":
                        if (projectNameEvent != null)
                            projectNameEvent(text, new EventArgs());
                        break;
                }

                this.hasChanges = true;
            }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BindProjectSettings()
		{
			this.pgProjectInfo.SelectedObject = this.projectSettings;
		}

		/// <summary>
		/// Shared by rdbZHPG, rdbJMTP and rdbPX. It switches on the control Name, records the
		/// button's Text as BidMethod and shows gbEvalWeight for rdbZHPG or gbSortBy for rdbJMTP;
		/// rdbZHPG and rdbPX clear SortBy, while rdbJMTP keeps the previous value. It does not read
		/// Checked, so it runs for the button being cleared as well as the one being set, raising
		/// CheckedChanged each time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdbPBFF_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
            string name;
            switch (name= radioButton.Name)
            {
                case "rdbZHPG":
                    this.zbBidMethod.BidMethod = radioButton.Text;
                    this.gbEvalWeight.Visible = true;
                    this.gbSortBy.Visible = false;
                    this.zbBidMethod.SortBy = string.Empty;
                    break;
                case "rdbJMTP":
                    this.zbBidMethod.BidMethod = radioButton.Text;
                    this.gbEvalWeight.Visible = false;
                    this.gbSortBy.Visible = true;
                    break;
                case "rdbPX":
                    this.zbBidMethod.BidMethod = radioButton.Text;
                    this.gbEvalWeight.Visible = false;
                    this.gbSortBy.Visible = false;
                    this.zbBidMethod.SortBy = string.Empty;
                    break;
            }
			this.hasChanges = true;
			if (this.checkedChangedEvent != null)
			{
				this.checkedChangedEvent(radioButton, new EventArgs());
			}
		}

		/// <summary>
		/// Maps the sort buttons to SortBy: rbSortBy gives 是, and both rbNoSortBy1 and rbNoSortBy2
		/// give 否; the ZBBidMethod setter later tells those two apart by
		/// SuccessfulCandidatesQuantity1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rbSortBy_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
            string name;
            switch (name = radioButton.Name)
            {
                case "rbNoSortBy1":
                    this.zbBidMethod.SortBy = "否";
                    break;
                case "rbSortBy":
                    this.zbBidMethod.SortBy = "是";
                    break;
                case "rbNoSortBy2":
                    this.zbBidMethod.SortBy = "否";
                    break;

            }
			this.hasChanges = true;
		}

		/// <summary>
		/// Stores the button's Text as MethodItem plus a fixed TechWeight/BussWeight pair:
		/// rdbZHWeight1 gives 30%/70%, rdbZHWeight2 gives 50%/50% and rdbZHWeight3 gives 40%/60%.
		/// The ZBBidMethod setter matches MethodItem against these button texts, so changing a Text
		/// changes which saved value selects it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdbZHWeight_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
            string name;
            switch (name= radioButton.Name)
            {
                case "rdbZHWeight1":
                    this.zbBidMethod.MethodItem = radioButton.Text;
                    this.zbBidMethod.TechWeight = "30%";
                    this.zbBidMethod.BussWeight = "70%";
                    break;
                case "rdbZHWeight2":
                    this.zbBidMethod.MethodItem = radioButton.Text;
                    this.zbBidMethod.TechWeight = "50%";
                    this.zbBidMethod.BussWeight = "50%";
                    break;
                case "rdbZHWeight3":
                    this.zbBidMethod.MethodItem = radioButton.Text;
                    this.zbBidMethod.TechWeight = "40%";
                    this.zbBidMethod.BussWeight = "60%";
                    break;
            }
			this.hasChanges = true;
		}

		/// <summary>
		/// Writes 是 into IsOpen, while rdbDarkBid_CheckedChanged writes 否; neither handler reads
		/// Checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdbOpenBid_CheckedChanged(object sender, EventArgs e)
		{
			this.zbBidMethod.IsOpen = "是";
			this.hasChanges = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rdbDarkBid_CheckedChanged(object sender, EventArgs e)
		{
			this.zbBidMethod.IsOpen = "否";
			this.hasChanges = true;
		}

		/// <summary>
		/// type 0 climbs two levels from the selected grid item and selects the second item of its
		/// first child group, for example the second row of the first category when a property row
		/// is selected, so it needs a selected item with two parents. type 1 focuses rdbJMTP, and
		/// any other value does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFocus(byte type)
		{
			if (type == 0)
			{
				this.pgProjectInfo.SelectedGridItem = this.pgProjectInfo.SelectedGridItem.Parent.Parent.GridItems[0].GridItems[1];
				return;
			}
			if (type != 1)
			{
				return;
			}
			this.rdbJMTP.Focus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetParent(Form form)
		{
			this.pgProjectInfo.SetParent(form);
		}

		/// <summary>
		/// Reads two files under userTempFilePath into the existing projectSettings and zbBidMethod
		/// objects. It then assigns zbBidMethod to ZBBidMethod so the setter pushes the loaded
		/// values into the radio buttons; assigning the field directly would leave the buttons
		/// showing old choices.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BindXml2Project()
		{
			XmlFile xmlFile = new XmlFile();
			xmlFile.BindXml2Object(this.userTempFilePath + zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1214), this.projectSettings);
			xmlFile.BindXml2Object(this.userTempFilePath + zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1248), this.zbBidMethod);
			this.ZBBidMethod = this.zbBidMethod;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid fills the left split panel, 400 of 662 pixels wide, and four top-docked group
		/// boxes stack on the right. Docking puts the last-added box highest, so the order from the
		/// top is gbEvalMethod, gbSortBy, gbEvalWeight and gbOpenDate, at y 0, 50, 146 and 237.
		/// pnl评标方法_SZ, gbEvalWeight, gbSortBy, rdbZHPG and rdbPX all start hidden until the
		/// ZBBidMethod setter or a handler reveals them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.splitContainer1 = new SplitContainer();
			this.pgProjectInfo = new PropertyGridEx();
			this.gbOpenDate = new GroupBox();
			this.rdbDarkBid = new RadioButton();
			this.rdbOpenBid = new RadioButton();
			this.gbEvalWeight = new GroupBox();
			this.plZHMethod = new Panel();
			this.rdbZHWeight3 = new RadioButton();
			this.rdbZHWeight2 = new RadioButton();
			this.rdbZHWeight1 = new RadioButton();
			this.gbSortBy = new GroupBox();
			this.txtSuccessfulCandidatesQuantity1_2 = new TextBox();
			this.txtSuccessfulCandidatesQuantity1 = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.rbSortBy = new RadioButton();
			this.rbNoSortBy2 = new RadioButton();
			this.rbNoSortBy1 = new RadioButton();
			this.gbEvalMethod = new GroupBox();
            this.pnl评标方法_FJ = new Panel();
            this.rdbPX = new RadioButton();
			this.rdbJMTP = new RadioButton();
			this.rdbZHPG = new RadioButton();
            this.pnl评标方法_SZ = new Panel();
            this.rdo票决抽签 = new RadioButton();
            this.rdo直接票决 = new RadioButton();
            this.rdo抽签定标 = new RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbOpenDate.SuspendLayout();
			this.gbEvalWeight.SuspendLayout();
			this.plZHMethod.SuspendLayout();
			this.gbSortBy.SuspendLayout();
			this.gbEvalMethod.SuspendLayout();
            this.pnl评标方法_FJ.SuspendLayout();
            this.pnl评标方法_SZ.SuspendLayout();
            this.SuspendLayout();
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1282);
			this.splitContainer1.Panel1.Controls.Add(this.pgProjectInfo);
			this.splitContainer1.Panel2.BackColor = Color.Transparent;
			this.splitContainer1.Panel2.Controls.Add(this.gbOpenDate);
			this.splitContainer1.Panel2.Controls.Add(this.gbEvalWeight);
			this.splitContainer1.Panel2.Controls.Add(this.gbSortBy);
			this.splitContainer1.Panel2.Controls.Add(this.gbEvalMethod);
			this.splitContainer1.Size = new Size(662, 489);
			this.splitContainer1.SplitterDistance = 400;
			this.splitContainer1.TabIndex = 0;
			this.pgProjectInfo.Dock = DockStyle.Fill;
			this.pgProjectInfo.HelpVisible = false;
			this.pgProjectInfo.Location = new Point(0, 0);
			this.pgProjectInfo.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1316);
			this.pgProjectInfo.PropertySort = PropertySort.Categorized;
			this.pgProjectInfo.Size = new Size(400, 489);
			this.pgProjectInfo.TabIndex = 1;
			this.pgProjectInfo.TabStop = false;
			this.pgProjectInfo.ToolbarVisible = false;
			this.gbOpenDate.Controls.Add(this.rdbDarkBid);
			this.gbOpenDate.Controls.Add(this.rdbOpenBid);
			this.gbOpenDate.Dock = DockStyle.Top;
			this.gbOpenDate.Location = new Point(0, 237);
			this.gbOpenDate.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4490);
			this.gbOpenDate.Size = new Size(258, 49);
			this.gbOpenDate.TabIndex = 8;
			this.gbOpenDate.TabStop = false;
			this.gbOpenDate.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31794);
			this.rdbDarkBid.AutoSize = true;
			this.rdbDarkBid.Location = new Point(117, 20);
			this.rdbDarkBid.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4532);
			this.rdbDarkBid.Size = new Size(47, 16);
			this.rdbDarkBid.TabIndex = 1;
			this.rdbDarkBid.TabStop = true;
			this.rdbDarkBid.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4556);
			this.rdbDarkBid.UseVisualStyleBackColor = true;
			this.rdbDarkBid.CheckedChanged += new EventHandler(this.rdbDarkBid_CheckedChanged);
			this.rdbOpenBid.AutoSize = true;
			this.rdbOpenBid.Location = new Point(17, 20);
			this.rdbOpenBid.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4564);
			this.rdbOpenBid.Size = new Size(47, 16);
			this.rdbOpenBid.TabIndex = 0;
			this.rdbOpenBid.TabStop = true;
			this.rdbOpenBid.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4588);
			this.rdbOpenBid.UseVisualStyleBackColor = true;
			this.rdbOpenBid.CheckedChanged += new EventHandler(this.rdbOpenBid_CheckedChanged);
			this.gbEvalWeight.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.gbEvalWeight.Controls.Add(this.plZHMethod);
			this.gbEvalWeight.Dock = DockStyle.Top;
			this.gbEvalWeight.Location = new Point(0, 146);
			this.gbEvalWeight.Margin = new Padding(3, 10, 3, 10);
			this.gbEvalWeight.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4760);
			this.gbEvalWeight.Size = new Size(258, 91);
			this.gbEvalWeight.TabIndex = 5;
			this.gbEvalWeight.TabStop = false;
			this.gbEvalWeight.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(4788);
			this.gbEvalWeight.Visible = false;
			this.plZHMethod.Controls.Add(this.rdbZHWeight3);
			this.plZHMethod.Controls.Add(this.rdbZHWeight2);
			this.plZHMethod.Controls.Add(this.rdbZHWeight1);
			this.plZHMethod.Dock = DockStyle.Fill;
			this.plZHMethod.Location = new Point(3, 17);
			this.plZHMethod.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5136);
			this.plZHMethod.Size = new Size(252, 71);
			this.plZHMethod.TabIndex = 7;
			this.rdbZHWeight3.AutoSize = true;
			this.rdbZHWeight3.Location = new Point(14, 48);
			this.rdbZHWeight3.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31710);
			this.rdbZHWeight3.Size = new Size(185, 16);
			this.rdbZHWeight3.TabIndex = 1;
			this.rdbZHWeight3.TabStop = true;
			this.rdbZHWeight3.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31806);
			this.rdbZHWeight3.UseVisualStyleBackColor = true;
			this.rdbZHWeight3.CheckedChanged += new EventHandler(this.rdbZHWeight_CheckedChanged);
			this.rdbZHWeight2.AutoSize = true;
			this.rdbZHWeight2.Location = new Point(14, 26);
			this.rdbZHWeight2.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5160);
			this.rdbZHWeight2.Size = new Size(197, 16);
			this.rdbZHWeight2.TabIndex = 1;
			this.rdbZHWeight2.TabStop = true;
			this.rdbZHWeight2.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31844);
			this.rdbZHWeight2.UseVisualStyleBackColor = true;
			this.rdbZHWeight2.CheckedChanged += new EventHandler(this.rdbZHWeight_CheckedChanged);
			this.rdbZHWeight1.AutoSize = true;
			this.rdbZHWeight1.Location = new Point(14, 4);
			this.rdbZHWeight1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5188);
			this.rdbZHWeight1.Size = new Size(185, 16);
			this.rdbZHWeight1.TabIndex = 0;
			this.rdbZHWeight1.TabStop = true;
			this.rdbZHWeight1.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31886);
			this.rdbZHWeight1.UseVisualStyleBackColor = true;
			this.rdbZHWeight1.CheckedChanged += new EventHandler(this.rdbZHWeight_CheckedChanged);
			this.gbSortBy.Controls.Add(this.txtSuccessfulCandidatesQuantity1_2);
			this.gbSortBy.Controls.Add(this.txtSuccessfulCandidatesQuantity1);
			this.gbSortBy.Controls.Add(this.label2);
			this.gbSortBy.Controls.Add(this.label1);
			this.gbSortBy.Controls.Add(this.rbSortBy);
			this.gbSortBy.Controls.Add(this.rbNoSortBy2);
			this.gbSortBy.Controls.Add(this.rbNoSortBy1);
			this.gbSortBy.Dock = DockStyle.Top;
			this.gbSortBy.Location = new Point(0, 50);
			this.gbSortBy.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31924);
			this.gbSortBy.Size = new Size(258, 96);
			this.gbSortBy.TabIndex = 9;
			this.gbSortBy.TabStop = false;
			this.gbSortBy.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31944);
			this.gbSortBy.Visible = false;
			this.txtSuccessfulCandidatesQuantity1_2.Location = new Point(70, 67);
			this.txtSuccessfulCandidatesQuantity1_2.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31958);
			this.txtSuccessfulCandidatesQuantity1_2.Size = new Size(29, 21);
			this.txtSuccessfulCandidatesQuantity1_2.TabIndex = 4;
			this.txtSuccessfulCandidatesQuantity1.Location = new Point(70, 39);
			this.txtSuccessfulCandidatesQuantity1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32030);
			this.txtSuccessfulCandidatesQuantity1.Size = new Size(29, 21);
			this.txtSuccessfulCandidatesQuantity1.TabIndex = 4;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(105, 70);
			this.label2.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1712);
			this.label2.Size = new Size(125, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32098);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(105, 42);
			this.label1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1760);
			this.label1.Size = new Size(125, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32122);
			this.rbSortBy.AutoSize = true;
			this.rbSortBy.Location = new Point(17, 68);
			this.rbSortBy.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32146);
			this.rbSortBy.Size = new Size(47, 16);
			this.rbSortBy.TabIndex = 2;
			this.rbSortBy.TabStop = true;
			this.rbSortBy.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32166);
			this.rbSortBy.UseVisualStyleBackColor = true;
			this.rbSortBy.CheckedChanged += new EventHandler(this.rbSortBy_CheckedChanged);
			this.rbNoSortBy2.AutoSize = true;
			this.rbNoSortBy2.Location = new Point(17, 40);
			this.rbNoSortBy2.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32174);
			this.rbNoSortBy2.Size = new Size(47, 16);
			this.rbNoSortBy2.TabIndex = 1;
			this.rbNoSortBy2.TabStop = true;
			this.rbNoSortBy2.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32166);
			this.rbNoSortBy2.UseVisualStyleBackColor = true;
			this.rbNoSortBy2.CheckedChanged += new EventHandler(this.rbSortBy_CheckedChanged);
			this.rbNoSortBy1.AutoSize = true;
			this.rbNoSortBy1.Location = new Point(17, 17);
			this.rbNoSortBy1.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32200);
			this.rbNoSortBy1.Size = new Size(155, 16);
			this.rbNoSortBy1.TabIndex = 0;
			this.rbNoSortBy1.TabStop = true;
			this.rbNoSortBy1.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32226);
			this.rbNoSortBy1.UseVisualStyleBackColor = true;
			this.rbNoSortBy1.CheckedChanged += new EventHandler(this.rbSortBy_CheckedChanged);
			this.gbEvalMethod.Controls.Add(this.pnl评标方法_SZ);
			this.gbEvalMethod.Controls.Add(this.pnl评标方法_FJ);
			this.gbEvalMethod.Dock = DockStyle.Top;
			this.gbEvalMethod.Location = new Point(0, 0);
			this.gbEvalMethod.Margin = new Padding(3, 3, 3, 10);
			this.gbEvalMethod.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(5806);
			this.gbEvalMethod.Size = new Size(258, 50);
			this.gbEvalMethod.TabIndex = 4;
			this.gbEvalMethod.TabStop = false;
			this.gbEvalMethod.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(1372);
            this.pnl评标方法_FJ.Controls.Add(this.rdbPX);
            this.pnl评标方法_FJ.Controls.Add(this.rdbJMTP);
            this.pnl评标方法_FJ.Controls.Add(this.rdbZHPG);
            this.pnl评标方法_FJ.Dock = DockStyle.Fill;
            this.pnl评标方法_FJ.Location = new Point(3, 17);
            this.pnl评标方法_FJ.Name = "pnl评标方法_FJ";
            this.pnl评标方法_FJ.Size = new System.Drawing.Size(252, 30);
            this.pnl评标方法_FJ.TabIndex = 3;
            this.rdbPX.AutoSize = true;
            this.rdbPX.Location = new Point(113, 27);
            this.rdbPX.Name = "rdbPX";
            this.rdbPX.Size = new Size(59, 16);
            this.rdbPX.TabIndex = 2;
            this.rdbPX.TabStop = true;
            this.rdbPX.Text = "综合排序";
            this.rdbPX.UseVisualStyleBackColor = true;
            this.rdbPX.Visible = false;
            this.rdbPX.CheckedChanged += new EventHandler(this.rdbPBFF_CheckedChanged);
            this.rdbJMTP.AutoSize = true;
			this.rdbJMTP.Location = new Point(13, 5);
			this.rdbJMTP.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31598);
			this.rdbJMTP.Size = new Size(83, 16);
			this.rdbJMTP.TabIndex = 1;
			this.rdbJMTP.TabStop = true;
			this.rdbJMTP.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(31780);
			this.rdbJMTP.UseVisualStyleBackColor = true;
			this.rdbJMTP.CheckedChanged += new EventHandler(this.rdbPBFF_CheckedChanged);
			this.rdbZHPG.AutoSize = true;
			this.rdbZHPG.Location = new Point(13, 27);
			this.rdbZHPG.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(2080);
			this.rdbZHPG.Size = new Size(83, 16);
			this.rdbZHPG.TabIndex = 2;
			this.rdbZHPG.TabStop = true;
            this.rdbZHPG.Text = "资格评审";
            this.rdbZHPG.UseVisualStyleBackColor = true;
			this.rdbZHPG.Visible = false;
			this.rdbZHPG.CheckedChanged += new EventHandler(this.rdbPBFF_CheckedChanged);
			this.pnl评标方法_SZ.Controls.Add(this.rdo票决抽签);
			this.pnl评标方法_SZ.Controls.Add(this.rdo直接票决);
			this.pnl评标方法_SZ.Controls.Add(this.rdo抽签定标);
			this.pnl评标方法_SZ.Dock = DockStyle.Fill;
			this.pnl评标方法_SZ.Location = new Point(3, 17);
			this.pnl评标方法_SZ.Name = "pnl评标方法_SZ";
			this.pnl评标方法_SZ.Size = new Size(252, 30);
			this.pnl评标方法_SZ.TabIndex = 10;
			this.pnl评标方法_SZ.Visible = false;
			this.rdo票决抽签.AutoSize = true;
			this.rdo票决抽签.Location = new System.Drawing.Point(14, 53);
			this.rdo票决抽签.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32310);
			this.rdo票决抽签.Size = new Size(125, 16);
			this.rdo票决抽签.TabIndex = 0;
			this.rdo票决抽签.TabStop = true;
			this.rdo票决抽签.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(22148);
			this.rdo票决抽签.UseVisualStyleBackColor = true;
			this.rdo直接票决.AutoSize = true;
			this.rdo直接票决.Location = new System.Drawing.Point(14, 31);
			this.rdo直接票决.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32328);
			this.rdo直接票决.Size = new Size(137, 16);
			this.rdo直接票决.TabIndex = 0;
			this.rdo直接票决.TabStop = true;
			this.rdo直接票决.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(22192);
			this.rdo直接票决.UseVisualStyleBackColor = true;
			this.rdo抽签定标.AutoSize = true;
			this.rdo抽签定标.Location = new System.Drawing.Point(14, 9);
			this.rdo抽签定标.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32346);
			this.rdo抽签定标.Size = new Size(137, 16);
			this.rdo抽签定标.TabIndex = 0;
			this.rdo抽签定标.TabStop = true;
			this.rdo抽签定标.Text = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(22216);
			this.rdo抽签定标.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			base.Controls.Add(this.splitContainer1);
			base.Name = zNiI4E5BCtDIeX2ZOu.JvcPLNnlO0s99rHu6y.HoWxXgoKb(32364);
			base.Size = new Size(662, 489);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbOpenDate.ResumeLayout(false);
			this.gbOpenDate.PerformLayout();
			this.gbEvalWeight.ResumeLayout(false);
			this.plZHMethod.ResumeLayout(false);
			this.plZHMethod.PerformLayout();
			this.gbSortBy.ResumeLayout(false);
			this.gbSortBy.PerformLayout();
			this.gbEvalMethod.ResumeLayout(false);
            this.pnl评标方法_FJ.ResumeLayout(false);
            this.pnl评标方法_FJ.PerformLayout();
            this.pnl评标方法_SZ.ResumeLayout(false);
            this.pnl评标方法_SZ.PerformLayout();
            this.ResumeLayout(false);
		}
	}
}

/*
 * A Windows Forms control that holds an ordered list of page controls, shows one at a time, and
 * moves between them with Back, Next, Finish and Cancel buttons or, in Vertical mode, with a list
 * of page names. Next and Back use PreChangePage to build event args naming the neighbouring page.
 * The WizardNext/WizardBack subscribers and then the active page may cancel the move or change
 * NewPage. PostChangePage then looks the page up by name, and SetActivePage swaps visibility.
 * Exceptions from these handlers are shown in a message box and treated as a cancel. When WizardId
 * is set, each step is also published through EventManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Obvobex.Altrix.Common.Lite.Utilities;

namespace Obvobex.Altrix.Common.Lite.Controls.Wizard
{
	[Designer(typeof(WizardDesigner))]
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(Wizard))]
	public class Wizard : UserControl,IBindableContent
	{
        /// <summary>
        /// The page currently shown; null until a page is activated or when Pages is empty.
        /// </summary>
        private WizardPage _activePage;
         /// <summary>
         /// Index order drives Next and Back. Entries are cast to WizardPage when activated, looked
         /// up or navigated to, so each entry must be a WizardPage despite the Control element
         /// type.
         /// </summary>
         private List<Control> _pages = new List<Control>();

        /// <summary>
        /// Created on first read of the WelcomePage property.
        /// </summary>
        private WelcomePage welcomePage;
        private CompletePage completePage;
        /// <summary>
        /// Holds only what was assigned through the WizardButtons property; direct SetWizardButtons
        /// calls from OnLoad or SetWizardType do not update it.
        /// </summary>
        private WizardButtons wizardButtons;
		private Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardType wizardType;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opaque payload that pages can share through Data and GetData.
        /// </summary>
        private object data;
        /// <summary>
        /// Prefix for EventManager event names; when null or empty, Fire publishes nothing.
        /// </summary>
        private string wizardId;
        private Obvobex.Altrix.Common.Lite.Controls.Wizard.EtchedLine etchedLine1;
        protected AxButton cancelButton;
        protected internal AxButton finishButton;
		protected internal AxButton backButton;
		protected internal AxButton nextButton;
		/// <summary>
		/// Docked at the bottom. ResizeToFit uses its width as the minimum wizard width and adds
		/// its height below the pages.
		/// </summary>
		public System.Windows.Forms.Panel buttonPanel;
		/// <summary>
		/// Shown instead of buttonPanel in Vertical mode; it holds the page tree.
		/// </summary>
		private System.Windows.Forms.Panel verticalPanel;
        /// <summary>
        /// One node per page, with the page Name as both key and text; activating a node navigates
        /// to that page.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree treePages;
        private LabelEx lblCalendars;

		#region Events
        
        /// <summary>
        /// Raised before the active page's OnWizardNext; setting Cancel stops the move.
        /// </summary>
        [Category("Wizard")]
        public event WizardPageEventHandler WizardNext;
        [Category("Wizard")]
        public event WizardPageEventHandler WizardBack;
        /// <summary>
        /// Setting Cancel keeps the hosting form open.
        /// </summary>
        [Category("Wizard")]
        public event CancelEventHandler WizardFinish;
        /// <summary>
        /// Raised before the active page's OnQueryCancel; setting Cancel keeps the form open.
        /// </summary>
        [Category("Wizard")]
        public event CancelEventHandler QueryCancel; 
        #endregion

       

        public Wizard()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        /// <summary>
        /// A non-empty id turns on event publishing through Fire.
        /// </summary>
        public Wizard(string wizardId) : this()
        {
            WizardId = wizardId; 
        }
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
            if (!DesignMode)
            {
                // Registering cancelButton as the form's CancelButton lets Escape trigger it,
                // which leads to Cancel().
                Form form = FindForm();
                if (form != null)
                    form.CancelButton = cancelButton;
            }
            
			// With no pages there is nothing to navigate, so every navigation button is hidden.
			if(_pages.Count == 0)
				SetWizardButtons(Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardButtons.None);
			else
			{
                if (wizardType == WizardType.Vertical)
                {
                    // Tree width starts at 125 pixels and grows to the widest measured page name;
                    // for example, names measuring 90 and 160 give 160.
                    Int32 largoMaximo = 125;
                    // Cleared first so a repeated load does not duplicate nodes.
                    treePages.Nodes.Clear();
                    foreach (Control control in _pages)
                    {
                        var node = treePages.Nodes.Add(control.Name, control.Name);
                        Size sizeNode = TextRenderer.MeasureText(control.Name, treePages.Font);
                        if (sizeNode.Width > largoMaximo)
                            largoMaximo = sizeNode.Width;
                    }
                    verticalPanel.Width = largoMaximo;
                }
			    // If this is our real parent
               if(Parent is Form)
					ResizeToFit();
				// A page activated before load is kept; otherwise the first page is shown.
				if(_activePage == null)
					SetActivePage(0);
			}
		    // Published after the pages are sized and activated.
		    Fire("Load", new EventArgs());
		}

        /// <summary>
        /// For example, wizardId "Order" and eventName "Next" publish "Order.Next".
        /// </summary>
        public void Fire(string eventName, EventArgs arg)
        {
            if (!string.IsNullOrEmpty(wizardId))
            {
                Obvobex.Altrix.Core.Events.EventManager.Fire(this, wizardId + "." + eventName, arg);
            }
        }
		/// <summary>
		/// Width starts at the button panel's width and height at 0, and both grow to the largest
		/// page dimensions. With a 492×40 panel and pages of 424×320 and 500×300, every page
		/// becomes 500×320 and the wizard 500×360. Pages without a parent are adopted first.
		/// </summary>
		private void ResizeToFit()
		{
            Size size = new Size(buttonPanel.Width, 0);
			foreach(Control page in _pages)
			{
				if(page.Width>size.Width)
					size.Width = page.Width;
				if(page.Height>size.Height)
					size.Height = page.Height;
			}
			foreach(Control page in _pages)
			{
                if (page.Parent == null)
                {
                    page.Parent = this; 
                }
				page.Size = size;
			}

			Size = new Size(size.Width,size.Height + buttonPanel.Height);
			// Fill docking is applied only after the wizard has taken its size, so the wizard's
			// size comes from the pages' own sizes.
			foreach(Control page in _pages)
				page.Dock = DockStyle.Fill;
		}

        [Category("Wizard"), DefaultValue(null)]
        public string WizardId
        {
            get { return wizardId; }
            set { wizardId = value; }
        }
        [Browsable(false)]
        public AxButton FinishButton { get { return finishButton; } }
        [Browsable(false)]
        public AxButton CancelButton { get { return cancelButton; } }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Control> Pages { get { return _pages; } }
        [Browsable(false), DefaultValue(null)]
        public WelcomePage WelcomePage
        {
            // The first read creates a WelcomePage and inserts it at index 0, shifting every other
            // page's index by one. The setter only stores the field and does not add it to Pages.
            get 
            {
                if (welcomePage == null)
                {
                    welcomePage = new WelcomePage();
                    Pages.Insert(0,welcomePage);
                }
                    return welcomePage;
            }
            set { welcomePage = value; }
        }
        [Browsable(false), DefaultValue(null)]
        public CompletePage CompletePage
        {
            // Only stored; nothing here adds it to Pages.
            get { return completePage; }
            set { completePage = value;}
        }

        [Browsable(false), DefaultValue(null)]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
        [Browsable(false)]
        public object GetData<T>()
        {
            // Throws if Data holds something that cannot be cast to T; the result is returned as
            // object.
            return (T)Data;
        }

		/// <summary>
		/// Linear search by reference; returns -1 when there is no active page or it is not in
		/// Pages.
		/// </summary>
		public int GetActiveIndex()
		{
			WizardPage page = GetActivePage();
			for(int ix=0;ix<_pages.Count;ix++)
			{
				if(page==_pages[ix])
					return ix;
			}
			// Not found;
			return -1;
		}

        public WizardPage GetActivePage() { return _activePage; }

        

		public void SetActivePage(int pageIndex)
		{
			// An empty list clears the active page instead of throwing.
			if(_pages.Count==0)
			{
				_activePage = null;
				Invalidate();
			}
			else
			{
				if(pageIndex<0 || pageIndex>=_pages.Count)
					throw new ArgumentOutOfRangeException("pageIndex");
				WizardPage page = (WizardPage)_pages[pageIndex];
				SetActivePage(page);
			}
		}
        /// <summary>
        /// Matches on Name; with duplicate names, the earliest page wins.
        /// </summary>
        private WizardPage FindPage(string pageName)
        {
            foreach (WizardPage page in _pages)
            {
                if (page.Name == pageName)
                    return page;
            }
            return null;
        }
        private void SetActivePage(string newPageName)
        {
            WizardPage newPage = FindPage(newPageName);
            if(newPage==null)
                throw new Exception(string.Format("Can't find page named {0}",newPageName));
            SetActivePage(newPage);
        }
        /// <summary>
        /// Hides the old page, parents and docks the new one, then calls its OnSetActive. If that
        /// sets Cancel, the new page is hidden and the old one is restored and shown again. The
        /// SetActivePage event is published only when the change is not cancelled.
        /// </summary>
        public void SetActivePage(WizardPage newPage)
        {
            WizardPage oldPage = _activePage;
            // Hide the currently-active page...
            if (_activePage != null)
                _activePage.Visible = false;

            _activePage = newPage;
            // Set this page as the current "pseudo" parent -- 
            // Form owns wizard, wizard owns page....
            if (_activePage != null)
            {
                _activePage.Parent = this;
                if (!Contains(_activePage))
                    Container.Add(_activePage);
                _activePage.Dock = DockStyle.Fill;
            }

            // Notify new page it's about to be shown, and give it
            // a chance to override the wizard-buttons selection...
            CancelEventArgs e = new CancelEventArgs();
            newPage.OnSetActive(e);

            // Raise the form-level event...
            if(!e.Cancel)
                Fire("SetActivePage",e); 

            // Reverting here means a cancelled activation leaves the previous page in place.
            if (e.Cancel)
            {
                newPage.Visible = false;
                _activePage = oldPage;
            }

            // And show the new page
            if (_activePage != null)
            {
                _activePage.Visible = true;
                _activePage.BringToFront();
                _activePage.Invalidate();
                // Keeps the tree selection in step with the page; Exists guards against pages that
                // have no node.
                if(wizardType == WizardType.Vertical && !DesignMode && treePages.Nodes.Exists(_activePage.Name))
                    treePages.Nodes[_activePage.Name].Selected = true;
            }
            else
            {
                Invalidate();
            }
        }

		[Editor(typeof(FlagsEditor),typeof(UITypeEditor))]
		[DefaultValue(NavigatorButtons.All)]
		public WizardButtons WizardButtons
		{
			get {return wizardButtons; }
			// Applies the new button set immediately.
			set { wizardButtons = value;
			      SetWizardButtons(wizardButtons);}
			 }
        [DefaultValue(WizardType.Standard)]
        public Obvobex.Altrix.Common.Lite.Controls.Wizard.WizardType WizardType
        {
            get { return wizardType; }
            set { 
                // In the designer, the value is only stored; the panels switch at runtime.
                wizardType = value;
                if(!DesignMode)
                    SetWizardType();
            }
        }
        private void SetWizardType()
        {
            if (wizardType == WizardType.Vertical)
            {
                // Vertical mode hides the button panel, so navigation goes through the tree.
                SetWizardButtons(WizardButtons.None);
                verticalPanel.Visible = true;
                buttonPanel.Visible = false;
            }
            else
            {
                verticalPanel.Visible = false;
                buttonPanel.Visible = true;
            }
        }

		/// <summary>
		/// This sets which buttons are visible and enabled.
		/// </summary>
		/// <param name="buttons"></param>
		internal void SetWizardButtons(WizardButtons buttons)
		{
            // In the designer, only Finish and Cancel are hidden; Back and Next stay visible for
            // design-time paging.
            if (DesignMode)
            {
                finishButton.Visible = false;
                cancelButton.Visible = false;


            }
            else if (buttons == WizardButtons.OKCancel)
            {
                // OKCancel shows Finish and Cancel only, with Finish acting as the accept button.
                finishButton.Visible = true;
                cancelButton.Visible = true;
                nextButton.Visible = false;
                backButton.Visible = false;
                finishButton.Enabled = true;
            }
            else
            {
                // Back is shown exactly when the Back flag is set.
                backButton.Visible = ((buttons & WizardButtons.Back) == 0) ? false : true;

                // If the Finish button is enabled, disable the Next button...
                if ((buttons & WizardButtons.Finish) != 0)
                {
                    finishButton.Visible = true;
                    finishButton.Enabled = true;
                    nextButton.Visible = false;
                    nextButton.Enabled = false;
                }
                else
                {
                    finishButton.Visible = false;
                    finishButton.Enabled = false;
                    // Next is hidden only for None; otherwise it is visible but enabled only with
                    // the Next flag. For example, Back alone shows Back, a disabled Next, and
                    // Cancel.
                    nextButton.Visible = (buttons == WizardButtons.None) ? false : true;
                    nextButton.Enabled = ((buttons & WizardButtons.Next) == 0) ? false : true;
                    // Cancel follows Next's visibility; in the Finish branch, Cancel's visibility
                    // is left unchanged.
                    cancelButton.Visible = nextButton.Visible;
                }
            }
		}

        /// <summary>
        /// Target index is the active index plus delta, and it stays on the current page when out
        /// of range. With 3 pages at index 2 and delta 1, the target is still 2, so Next on the
        /// last page re-activates it.
        /// </summary>
        private WizardPageEventArgs PreChangePage(int delta)
        {
            // Check its a valid page index
            int iActive = GetActiveIndex();
            int iNext = iActive + delta;
            if (iNext < 0 || iNext >= _pages.Count)
                iNext = iActive;
            WizardPage nextPage = (WizardPage)_pages[iNext];
            WizardPageEventArgs e = new WizardPageEventArgs();
            e.NewPage = nextPage.Name;
            e.Cancel = false;
            return e;
        }
        /// <summary>
        /// Navigates by name, so a NewPage changed by a handler redirects the move.
        /// </summary>
        private void PostChangePage(WizardPageEventArgs e)
        {
            if (!e.Cancel)
            {
                // Set Active Page...
                SetActivePage(e.NewPage);
            }
        }
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
            Cancel();
        }
		private void nextButton_Click(object sender, System.EventArgs e)
		{
            Next();
		}
		
		private void backButton_Click(object sender, System.EventArgs e)
		{
            Back();
		}

		private void finishButton_Click(object sender, System.EventArgs e)
		{
			Finish();
		}
        /// <summary>
        /// External subscribers run first, then the active page, then the published "Next" event.
        /// An exception from the handlers is held, marks the move cancelled, and is rethrown after
        /// publishing, so the outer catch shows it and the page stays put.
        /// </summary>
        public void Next()
        {
            WizardPageEventArgs ea = PreChangePage(1);
            try
            {
                Exception ex = null;
                try
                {
                    if (WizardNext != null)
                        WizardNext(this, ea);
                    if (_activePage != null)
                        _activePage.OnWizardNext(ea);
                }
                catch (Exception e)
                {
                    ex = e;
                    ea.Cancel = true;
                }
                Fire("Next", ea);
                // Rethrowing only here routes handler failures to the message box after "Next" has
                // been published.
                if (ea.Cancel && ex != null)
                    throw ex;
            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex);
                ea.Cancel = true;
            }
            if (ea.Cancel)
                return;

            PostChangePage(ea);
        }
        /// <summary>
        /// Mirrors Next with a delta of -1 and the Back events.
        /// </summary>
        public void Back()
        {
            WizardPageEventArgs ea = PreChangePage(-1);
            try
            {
                Exception ex = null;
                try
                {
                    if (WizardBack != null)
                        this.WizardBack(this, ea);
                    if (_activePage != null)
                       _activePage.OnWizardBack(ea);
                }
                catch (Exception e)
                {
                    ex = e;
                    ea.Cancel = true;
                }
                Fire("Back", ea);
                if (ea.Cancel && ex != null)
                    throw ex;
            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex);
                ea.Cancel = true;
            }
            if (ea.Cancel)
                return;
            PostChangePage(ea);
        }
        /// <summary>
        /// Unlike Next, Back and Finish, exceptions from these handlers are not caught here. If
        /// nothing cancels, the form closes with DialogResult.Cancel.
        /// </summary>
        public void Cancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (QueryCancel != null)
                QueryCancel((Wizard)this,e);
            if (_activePage != null)
                _activePage.OnQueryCancel(e);
            if (!e.Cancel)
            {
                Form theForm = FindForm();
                theForm.DialogResult = DialogResult.Cancel;
                theForm.Close();
            }
        }
        /// <summary>
        /// Same handler, publish and rethrow pattern as Next. If nothing cancels or fails, the form
        /// closes with DialogResult.OK.
        /// </summary>
        public void Finish()
        {
            CancelEventArgs e = new CancelEventArgs();
            try
            {
                Exception ex = null;
                try
                {
                    if (WizardFinish != null)
                        WizardFinish(this, e);
                    if (_activePage != null)
                        _activePage.OnWizardFinish(e);
                }
                catch (Exception ex1)
                {
                    ex = ex1;
                    e.Cancel = true;
                }
                Fire("Finish", e);
                if (e.Cancel && ex != null)
                    throw ex;
            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex);
                e.Cancel = true;
            }
            if (e.Cancel)
                return;
            Form theForm = FindForm();
            theForm.DialogResult = DialogResult.OK;
            theForm.Close();
        }

        /// <summary>
        /// When several flags are set, Finish takes precedence over Next, and Next over Back.
        /// PerformClick routes through the normal click handlers.
        /// </summary>
        internal void PressButton(WizardButtons buttons)
        {
            if ((buttons & WizardButtons.Finish) == WizardButtons.Finish)
                finishButton.PerformClick();
            else if ((buttons & WizardButtons.Next) == WizardButtons.Next)
                nextButton.PerformClick();
            else if ((buttons & WizardButtons.Back) == WizardButtons.Back)
                backButton.PerformClick();
        }

		#region Design Support
		/// <summary>
		/// Mouse-down navigation runs only in design mode, letting the designer step through the
		/// pages.
		/// </summary>
		private void backButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// For WYSIWYG only
			if(DesignMode)
				Back();
		}

		private void nextButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// For WYSIWYG only
			if(DesignMode)
				Next();
		}
		/// <summary>
		/// The hint is drawn in a rectangle inset 10 pixels from the top-left, 50 pixels narrower
		/// and 75 pixels shorter than the control.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			if(DesignMode)
			{
				// Draw fake client area as a useful hint.
				Rectangle r = new Rectangle(10,10,Width-50,Height-75);
				e.Graphics.DrawString("No wizard pages inside the wizard.",
					Font, new SolidBrush(SystemColors.GrayText), r);
			}

		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			// Repaints so the design-time hint is redrawn at the new size.
			if(DesignMode)
				Invalidate();
		}
		#endregion

        /// <summary>
        /// Node keys are page names, so this bypasses the WizardNext and WizardBack events; only
        /// the page's OnSetActive can veto the change.
        /// </summary>
        private void treePages_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            SetActivePage(e.TreeNode.Key);
        }

        #region IBindableContent Members

        /// <summary>
        /// The wizard itself is the bindable content.
        /// </summary>
        public Control BindableContent
        {
            get { return this; }
        }


        #endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Frees the designer components before the base control disposes.
			if (disposing && components != null)
			{
				components.Dispose();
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
			Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.cancelButton = new AxButton();
			this.finishButton = new AxButton();
			this.backButton = new AxButton();
			this.buttonPanel = new System.Windows.Forms.Panel();
			this.etchedLine1 = new Obvobex.Altrix.Common.Lite.Controls.Wizard.EtchedLine();
			this.nextButton = new AxButton();
			this.verticalPanel = new System.Windows.Forms.Panel();
			this.treePages = new Infragistics.Win.UltraWinTree.UltraTree();
			this.lblCalendars = new LabelEx();
			this.buttonPanel.SuspendLayout();
			this.verticalPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treePages)).BeginInit();
			this.SuspendLayout();
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cancelButton.Key = Properties.Resources.msg_n_Cancel;
			this.cancelButton.Location = new System.Drawing.Point(397, 8);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// finishButton
			// 
			this.finishButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.finishButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.finishButton.Key = Properties.Resources.msg_n_Finish;
			this.finishButton.Location = new System.Drawing.Point(316, 8);
			this.finishButton.Name = "finishButton";
			this.finishButton.Size = new System.Drawing.Size(75, 23);
			this.finishButton.TabIndex = 2;
			this.finishButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
			// 
			// backButton
			// 
			this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.backButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.backButton.Key = Properties.Resources.msg_n_Back;
			this.backButton.Location = new System.Drawing.Point(235, 8);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(75, 23);
			this.backButton.TabIndex = 0;
			this.backButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			this.backButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backButton_MouseDown);
			// 
			// buttonPanel
			// 
			this.buttonPanel.Controls.Add(this.etchedLine1);
			this.buttonPanel.Controls.Add(this.cancelButton);
			this.buttonPanel.Controls.Add(this.backButton);
			this.buttonPanel.Controls.Add(this.finishButton);
			this.buttonPanel.Controls.Add(this.nextButton);
			this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonPanel.Location = new System.Drawing.Point(0, 195);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.Size = new System.Drawing.Size(492, 40);
			this.buttonPanel.TabIndex = 6;
			// 
			// etchedLine1
			// 
			this.etchedLine1.Dock = System.Windows.Forms.DockStyle.Top;
			this.etchedLine1.Edge = EtchEdge.Top;
			this.etchedLine1.Location = new System.Drawing.Point(0, 0);
			this.etchedLine1.Name = "etchedLine1";
			this.etchedLine1.Size = new System.Drawing.Size(492, 8);
			this.etchedLine1.TabIndex = 4;
			// 
			// nextButton
			// 
			this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.nextButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.nextButton.Key = Properties.Resources.msg_n_Next;
			this.nextButton.Location = new System.Drawing.Point(316, 8);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size(75, 23);
			this.nextButton.TabIndex = 1;
			this.nextButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			this.nextButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nextButton_MouseDown);
			// 
			// verticalPanel
			// 
			this.verticalPanel.Controls.Add(this.treePages);
			this.verticalPanel.Controls.Add(this.lblCalendars);
			this.verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.verticalPanel.Location = new System.Drawing.Point(0, 0);
			this.verticalPanel.Name = "verticalPanel";
			this.verticalPanel.Size = new System.Drawing.Size(200, 195);
			this.verticalPanel.TabIndex = 7;
			this.verticalPanel.Visible = false;
			// 
			// treePages
			// 
			this.treePages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treePages.FullRowSelect = true;
			this.treePages.HideSelection = false;
			this.treePages.Location = new System.Drawing.Point(0, 16);
			this.treePages.Name = "treePages";
			appearance1.Image = Properties.Resources.PropertiesHS;
			override1.NodeAppearance = appearance1;
			override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			this.treePages.Override = override1;
			this.treePages.ShowLines = false;
			this.treePages.ShowRootLines = false;
			this.treePages.Size = new System.Drawing.Size(200, 179);
			this.treePages.TabIndex = 12;
			this.treePages.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treePages_AfterActivate);
			// 
			// lblCalendars
			// 
			appearance2.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(160, 191, 245);
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.Color.FromArgb(160, 191, 245);
			appearance2.TextHAlignAsString = "Left";
			appearance2.TextVAlignAsString = "Middle";
			this.lblCalendars.Appearance = appearance2;
			this.lblCalendars.BackColorInternal = System.Drawing.Color.Transparent;
			this.lblCalendars.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblCalendars.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCalendars.Key = "Opciones";
			this.lblCalendars.Location = new System.Drawing.Point(0, 0);
			this.lblCalendars.Name = "lblCalendars";
			this.lblCalendars.Size = new System.Drawing.Size(200, 16);
			this.lblCalendars.TabIndex = 13;
			this.lblCalendars.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
			// 
			// Wizard
			// 
			this.Controls.Add(this.verticalPanel);
			this.Controls.Add(this.buttonPanel);
			this.Name = "Wizard";
			this.Size = new System.Drawing.Size(492, 235);
			this.buttonPanel.ResumeLayout(false);
			this.verticalPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treePages)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
    }
}

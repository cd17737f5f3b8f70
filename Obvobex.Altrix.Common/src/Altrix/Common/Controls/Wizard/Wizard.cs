/*
 * A Windows Forms user control that holds an ordered list of page controls and shows one page at a
 * time. The user moves between pages with Back, Next, Finish and Cancel buttons or, in the
 * vertical layout, with a tree of page names. For Next and Back, PreChangePage picks the target
 * page name and the WizardNext or WizardBack handlers run, followed by the active page's own hook.
 * Any of these may cancel or throw, and the step is also published through EventManager under
 * "wizardId.eventName" before PostChangePage switches pages by name. Pages must be in the list
 * before OnLoad, which builds the tree, sizes the control and activates the first page. Finish and
 * Cancel close the hosting form with an OK or Cancel dialog result.
 */
using Obvobex.Altrix.Common.UI.Editors;
using Obvobex.Altrix.Common.Utilities;
using Obvobex.Altrix.Core.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Properties;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
    [Designer(typeof(WizardDesigner))]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Wizard))]
    public class Wizard : UserControl, IBindableContent
    {
        /// <summary>
        /// The page currently shown, or null before the first activation or when the list is empty.
        /// SetActivePage(WizardPage) restores the previous value when the new page cancels its
        /// activation.
        /// </summary>
        private WizardPage _activePage;
        /// <summary>
        /// Navigation order is list order. Entries are typed as Control, but SetActivePage(int),
        /// FindPage and PreChangePage cast them to WizardPage, so any other control in the list
        /// throws an InvalidCastException there.
        /// </summary>
        private List<Control> _pages = new List<Control>();
        /// <summary>
        /// Created lazily by the WelcomePage getter, which also inserts it at index 0.
        /// </summary>
        private WelcomePage welcomePage;
        /// <summary>
        /// Only stored and returned here; nothing in this class adds it to Pages.
        /// </summary>
        private CompletePage completePage;

        /// <summary>
        ///   Occurs when the wizard will change to another page.
        /// </summary>
        [Category("Wizard")]
        public event WizardPageEventHandler WizardNext;

        /// <summary>
        ///   Occurs when the wizard will go back to the previous page.
        /// </summary>
        [Category("Wizard")]
        public event WizardPageEventHandler WizardBack;

        /// <summary>
        ///   Occurs when the user clicks on the Finish button.
        /// </summary>
        [Category("Wizard")]
        public event CancelEventHandler WizardFinish;

        /// <summary>
        ///   Occurs when the user clicks on the Cancel button.
        /// </summary>
        [Category("Wizard")]
        public event CancelEventHandler QueryCancel;

        #region Construction
        public Wizard()
        {
            // Builds the button panel, the vertical tree panel and their children. WizardId stays
            // null, so Fire publishes nothing until an id is set.
            InitializeComponent();
        }

        public Wizard(string wizardId)
            : this()
        {
            // The chained this() call runs first, so the child controls already exist when the id
            // is stored.
            WizardId = wizardId;
        }
        #endregion

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // At run time the wizard's Cancel button becomes the host form's CancelButton, so
            // Escape goes through Cancel() and its QueryCancel checks.
            if (!DesignMode)
            {
                var form = FindForm();
                if (form != null)
                {
                    form.CancelButton = cancelButton;
                }
            }

            if (_pages.Count > 0)
            {
                // Adds one tree node per page, keyed and labelled by the page name, and widens the
                // panel to the widest measured name with a floor of 125 pixels. Names measuring 90
                // and 160 px give a width of 160, while names all under 125 px give 125.
                if (wizardType == WizardType.Vertical)
                {
                    int maxWidth = 125;
                    // Clearing first keeps a repeated load from adding the nodes twice.
                    treePages.Nodes.Clear();
                    foreach (var page in _pages)
                    {
                        var node = treePages.Nodes.Add(page.Name, page.Name);
                        var sz = TextRenderer.MeasureText(page.Name, treePages.Font);
                        if (sz.Width > maxWidth)
                        {
                            maxWidth = sz.Width;
                        }
                    }

                    verticalPanel.Width = maxWidth;
                }

                // Pages and the wizard are resized only when the wizard sits directly on a Form.
                // Inside any other container their sizes are left as they are.
                if (Parent is Form)
                {
                    ResizeToFit();
                }
                // A page activated before load is kept; otherwise the first entry in the list
                // becomes active.
                if (_activePage == null)
                {
                    SetActivePage(0);
                }
            }
            else
            {
                // With no pages there is nothing to navigate, so the buttons are set to None.
                SetWizardButtons(WizardButtons.None);
            }

            // fires the wizard load
            Fire("Load", new EventArgs());
        }

        #endregion

        #region Properties
        /// <summary>
        ///   Defines the wizard id
        /// </summary>
        [Category("Wizard")]
        [DefaultValue(null)]
        public string WizardId
        {
            get
            {
                return wizardId;
            }
            set
            {
                wizardId = value;
            }
        }
        /// <summary>
        /// Publishes through EventManager under the wizard id joined to the event name; id "Import"
        /// with "Next" gives "Import.Next". A null or empty WizardId makes every call a no-op. The
        /// events published are Load, SetActivePage, Next, Back and Finish.
        /// </summary>
        public void Fire(string eventName, System.EventArgs arg)
        {
            if (!string.IsNullOrEmpty(wizardId))
            {
                EventManager.Fire(this, wizardId + "." + eventName, arg);
            }
        }

        [Browsable(false)]
        public AxButton FinishButton
        {
            get
            {
                return finishButton;
            }
        }

        [Browsable(false)]
        public AxButton CancelButton
        {
            get
            {
                return cancelButton;
            }
        }
        #endregion

        private void ResizeToFit()
        {
            // The size starts at the button panel's width and zero height and grows to the largest
            // page width and height. With a 492-wide panel and pages of 400x300 and 520x250 the
            // result is 520x300, and the wizard becomes 520x340 once the 40 px button panel is
            // added.
            var size = new Size(buttonPanel.Width, 0);
            foreach (Control page in _pages)
            {
                if (page.Width > size.Width)
                    size.Width = page.Width;
                if (page.Height > size.Height)
                    size.Height = page.Height;
            }

            foreach (Control page in _pages)
            {
                // Pages not yet placed anywhere are parented to the wizard before being sized.
                if (page.Parent == null)
                    page.Parent = this;
                page.Size = size;
            }

            var overall = new Size(size.Width, size.Height + buttonPanel.Height);
            Size = overall;

            // Docking is set only after the wizard has its overall size, so each page then fills
            // whatever area the docked panels leave.
            foreach (Control page in _pages)
                page.Dock = DockStyle.Fill;
        }

        /// <summary>
        ///   Returns the list of pages contained in the wizard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Control> Pages
        {
            // Returns the live list, so callers add, insert and remove pages directly. The
            // designer serializes its contents, and its order is the Next/Back order.
            get { return _pages; }
        }
        /// <summary>
        ///   Returns the welcome page, creating it and inserting it as the first page if it does not exist yet.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public WelcomePage WelcomePage
        {
            get
            {
                // The first read creates the welcome page and inserts it at index 0, which shifts
                // every other page's index by one. The setter only stores the field and does not
                // add the page to Pages.
                if (welcomePage == null)
                {
                    welcomePage = new WelcomePage();
                    Pages.Insert(0, welcomePage);
                }
                return welcomePage;
            }
            set
            {
                welcomePage = value;
            }
        }
        /// <summary>
        ///   Optionally defines the instance of the complete page, if any; otherwise returns null.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public CompletePage CompletePage
        {
            get { return completePage; }
            set { completePage = value; }
        }

        #region IBindableContent Members

        /// <summary>
        ///   Gets the value associated with the control.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public object Data
        {
            // An untyped value carried for IBindableContent; nothing else in this class reads it.
            get { return data; }
            set { data = value; }
        }

        [Browsable(false)]
        public System.Windows.Forms.Control BindableContent
        {
            get
            {
                return this;
            }
        }
        #endregion
        #region GetData<T> Members
        /// <summary>
        /// Return Data casting
        /// </summary>
        /// <typeparam name="T">tipo en que se desea casting el valor</typeparam>
        /// <returns>valor casting</returns>
        [Browsable(false)]
        public object GetData<T>()
        {
            // Casts Data to T and returns it boxed as object. A Data value of another type throws
            // InvalidCastException, and a null Data with a non-nullable value type T throws
            // NullReferenceException.
            return (T)Data;
        }
        #endregion
        #region Page handling

        /// <summary>
        ///   Returns the index of the current page.
        /// </summary>
        /// <returns>the page index in the collection</returns>
        public int GetActiveIndex()
        {
            var curPage = GetActivePage();
            // Compares by reference. The result is -1 when no page is active or the active page
            // was set directly and is not in the list.
            for (int i = 0; i < _pages.Count; ++i)
            {
                if (curPage == _pages[i])
                    return i;
            }
            return -1;
        }

        /// <summary>
        ///   Returns the current page.
        /// </summary>
        /// <returns>the current page</returns>
        public WizardPage GetActivePage()
        {
            return _activePage;
        }

        /// <summary>
        ///   Sets the current page by index.
        /// </summary>
        /// <param name = "pageIndex">the page index</param>
        public void SetActivePage(int pageIndex)
        {
            // With an empty list any index is accepted: the active page is cleared and the control
            // repainted without a range check.
            if (_pages.Count == 0)
            {
                _activePage = null;
                Invalidate();
                return;
            }

            if (pageIndex < 0 || pageIndex >= _pages.Count)
            {
                throw new ArgumentOutOfRangeException("pageIndex");
            }
            var page = (WizardPage)_pages[pageIndex];
            SetActivePage(page);
        }

        private WizardPage FindPage(string pageName)
        {
            // Each entry is cast to WizardPage. The match is an exact, case-sensitive name
            // comparison, and with duplicate names the earliest page wins.
            foreach (WizardPage page in _pages)
            {
                if (page.Name == pageName)
                    return page;
            }
            return null;
        }

        /// <summary>
        ///   Sets the current page by name.
        /// </summary>
        /// <param name = "newPageName">the page name</param>
        private void SetActivePage(string newPageName)
        {
            // Used by PostChangePage and by tree activation; an unknown name throws a plain
            // Exception.
            var page = FindPage(newPageName);
            if (page == null)
                throw new Exception(string.Format("Can't find page named {0}", newPageName));
            SetActivePage(page);
        }

        /// <summary>
        ///   Sets the current page.
        /// </summary>
        /// <param name = "newPage">the page to be shown</param>
        public void SetActivePage(WizardPage newPage)
        {
            // The steps are: hide the old page, install the new one, ask it through OnSetActive
            // whether it accepts, roll back on cancel, then show the page and select its tree
            // node.
            var oldPage = _activePage;
            if (_activePage != null)
                _activePage.Visible = false;
            _activePage = newPage;

            if (_activePage != null)
            {
                _activePage.Parent = this;
                if (!Contains(_activePage))
                {
                    Container.Add(_activePage);
                }
                _activePage.Dock = DockStyle.Fill;
            }

            var args = new CancelEventArgs();
            // The page can refuse activation by setting Cancel. Only an accepted activation is
            // published, and the same args are checked again below, so a listener of the published
            // event can still cancel it.
            newPage.OnSetActive(args);

            if (!args.Cancel)
            {
                // fire event
                Fire("SetActivePage", args);
            }

            if (args.Cancel)
            {
                // On cancel the new page is hidden and the old one restored. The old page was
                // hidden above and is made visible again in the next block.
                newPage.Visible = false;
                _activePage = oldPage;
            }

            if (_activePage != null)
            {
                _activePage.Visible = true;
                _activePage.BringToFront();
                _activePage.Invalidate();

                if (wizardType == WizardType.Vertical && !DesignMode)
                {
                    // Tree nodes are keyed by page name (see OnLoad), so the active page's node is
                    // found by that exact name; before load the tree has no nodes yet.
                    var node = this.treePages.Nodes[this._activePage.Name];
                    // The lookup returns null before load, when the tree has no nodes yet.
                    if (node != null)
                        node.Selected = true;
                }
            }
            else
            {
                // Repaint wizard background
                Invalidate();
            }
        }
        #endregion

        #region Buttons

        /// <summary>
        ///   Defines what buttons are visible on the wizard surface.
        /// </summary>
        [DefaultValue(NavigatorButtons.All)]
        [Editor(typeof(FlagsEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public WizardButtons WizardButtons
        {
            get { return wizardButtons; }
            set
            {
                wizardButtons = value;
                // A new value is applied to the buttons at once.
                SetWizardButtons(wizardButtons);
            }
        }
        #endregion

        #region WizardType
        /// <summary>
        ///   Type of the wizard, if it is vertical, horizontal, or standard.
        /// </summary>
        [DefaultValue(WizardType.Standard)]
        public WizardType WizardType
        {
            get { return wizardType; }

            set
            {
                wizardType = value;
                // At design time only the field changes; the panels keep their designer layout.
                if (!DesignMode) SetWizardType();
            }
        }

        private void SetWizardType()
        {
            // The vertical layout hides the button panel and drives navigation through the tree's
            // AfterActivate handler. Standard and horizontal both show the button panel.
            if (wizardType == WizardType.Vertical)
            {
                this.SetWizardButtons(WizardButtons.None);
                this.verticalPanel.Visible = true;
                this.buttonPanel.Visible = false;
            }
            else
            {
                verticalPanel.Visible = false;
                buttonPanel.Visible = true;
            }
        }
        #endregion

        internal void SetWizardButtons(WizardButtons buttons)
        {
            // In the designer only Finish and Cancel are hidden; Back and Next stay so the
            // mouse-down handlers can step through pages.
            if (DesignMode)
            {
                finishButton.Visible = false;
                cancelButton.Visible = false;
                return;
            }
            // OKCancel must match exactly. It shows Finish and Cancel and hides Back and Next,
            // whatever other bits the enum defines.
            if (buttons == WizardButtons.OKCancel)
            {
                finishButton.Visible = true;
                cancelButton.Visible = true;

                nextButton.Visible = false;
                backButton.Visible = false;

                finishButton.Enabled = true;
                return;
            }

            backButton.Visible = (buttons & WizardButtons.Back) != 0;
            // When the Finish bit is set, Finish replaces Next in the shared slot. Cancel's
            // visibility is not touched on this branch and keeps its previous state: Back|Finish
            // shows Back and Finish and leaves Cancel as it was.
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
                // Next is visible for any non-zero flags without Finish but enabled only with the
                // Next bit, so Back alone shows Back, a disabled Next and Cancel. Cancel follows
                // Next's visibility.
                nextButton.Visible = (buttons != 0);
                nextButton.Enabled = (buttons & WizardButtons.Next) != 0;
                cancelButton.Visible = nextButton.Visible;
            }
        }
        #region Command executioning
        private WizardPageEventArgs PreChangePage(int delta)
        {
            var curIndex = GetActiveIndex();
            var newIndex = curIndex + delta;
            // An out-of-range target keeps the current page. With three pages and index 2 active,
            // Next gives 3, which falls back to 2, so the same page is re-activated.
            if (newIndex < 0 || newIndex >= _pages.Count)
                newIndex = curIndex;

            var newPage = (WizardPage)_pages[newIndex];
            var args = new WizardPageEventArgs();
            // The target is passed by name, so a handler can redirect navigation by assigning
            // another page name.
            args.NewPage = newPage.Name;
            args.Cancel = false;
            return args;
        }

        private void PostChangePage(WizardPageEventArgs e)
        {
            // The switch is by name, so a redirected name is honored. An unknown name throws here,
            // outside Next's and Back's error handling.
            if (!e.Cancel)
                SetActivePage(e.NewPage);
        }
        #endregion
        #region Button handlers
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            Next();
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            Back();
        }

        private void finishButton_Click(object sender, EventArgs e)
        {
            Finish();
        }
        #endregion
        #region Button press (internal)
        public void Next()
        {
            // The WizardNext subscribers run first, then the active page's OnWizardNext. The
            // "Next" publication happens even after a cancel or an error.
            var args = PreChangePage(1);

            try
            {
                Exception innerEx = null;

                try
                {
                    if (WizardNext != null)
                        WizardNext(this, args);
                    if (_activePage != null)
                        _activePage.OnWizardNext(args);
                }
                catch (Exception error)
                {
                    innerEx = error;
                    args.Cancel = true; // Cancela el evento para saltarse el PostChangePage
                }

                // Fire .Net and custom events
                Fire("Next", args);

                // An error from the handlers is rethrown only after publishing, so published
                // listeners still run. The outer catch shows it in the shell message box and
                // cancels the move.
                if (args.Cancel && innerEx != null)
                    throw innerEx;

            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex);
                args.Cancel = true; // Cancela el evento para saltarse el PostChangePage
            }

            if (args.Cancel)
                return; // Don't change page

            PostChangePage(args);
        }

        public void Back()
        {
            // Mirrors Next with delta -1, the WizardBack event, the page's OnWizardBack and the
            // "Back" publication.
            var args = PreChangePage(-1);

            try
            {
                Exception innerEx = null;

                try
                {
                    if (WizardBack != null)
                        WizardBack(this, args);
                    if (_activePage != null)
                        _activePage.OnWizardBack(args);
                }
                catch (Exception error)
                {
                    innerEx = error;
                    args.Cancel = true; // Cancela el evento para saltarse el PostChangePage
                }

                // Fire .Net and custom events
                Fire("Back", args);

                if (args.Cancel && innerEx != null)
                    throw innerEx;
            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex);
                args.Cancel = true; // Cancela el evento para saltarse el PostChangePage
            }

            if (args.Cancel)
                return; // Don't change page

            PostChangePage(args);
        }

        public void Cancel()
        {
            // The QueryCancel subscribers and then the page's OnQueryCancel both run, the page
            // even when an event handler already cancelled. Unlike Next, Back and Finish,
            // exceptions here are not caught or shown.
            var args = new CancelEventArgs();
            if (QueryCancel != null)
                QueryCancel(this, args);
            if (_activePage != null)
                _activePage.OnQueryCancel(args);

            if (!args.Cancel)
            {
                var form = FindForm();
                // Setting DialogResult before Close lets a ShowDialog caller see Cancel.
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }
        }

        public void Finish()
        {
            // The same flow as Next, but no page change follows. Errors are shown and stop the
            // form from closing.
            var args = new CancelEventArgs();

            try
            {
                Exception innerEx = null;

                try
                {
                    if (WizardFinish != null)
                        WizardFinish(this, args);
                    if (_activePage != null)
                        _activePage.OnWizardFinish(args);
                }
                catch (Exception error)
                {
                    innerEx = error;
                    args.Cancel = true; // Cancela el evento para no cerrar el formulario
                }

                // Fire .Net and custom events
                Fire("Finish", args);

                if (args.Cancel && innerEx != null)
                    throw innerEx;
            }
            catch (Exception ex)
            {
                AltrixUI.Shell.MessageBox.Show(ex);
                args.Cancel = true; // Cancela el evento para no cerrar el formulario
            }

            if (args.Cancel)
                return; // Don't close

            var form = FindForm();
            // Only a Finish that is neither cancelled nor failing closes the host form, reporting
            // OK to a ShowDialog caller.
            form.DialogResult = DialogResult.OK;
            form.Close();
        }
        /// <summary>
        ///   Triggers the configured button event.
        /// </summary>
        /// <param name = "buttons">the button</param>
        internal void PressButton(WizardButtons buttons)
        {
            // When several bits are set, Finish takes precedence over Next and Next over Back. The
            // chosen button's Click handler runs through PerformClick.
            if ((buttons & WizardButtons.Finish) == WizardButtons.Finish)
            {
                finishButton.PerformClick();
            }
            else if ((buttons & WizardButtons.Next) == WizardButtons.Next)
            {
                nextButton.PerformClick();
            }
            else if ((buttons & WizardButtons.Back) == WizardButtons.Back)
            {
                backButton.PerformClick();
            }
        }
        #endregion
        #region Design-time usability

        private void backButton_MouseDown(object sender, MouseEventArgs e)
        {
            // At design time mouse-down steps through pages directly so each page can be edited on
            // the surface. At run time these handlers do nothing and Click handles navigation.
            if (DesignMode)
                Back();
        }

        private void nextButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (DesignMode)
                Next();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // In the designer the placeholder text is drawn inset 10 pixels whenever the control
            // paints, whether or not pages exist.
            if (DesignMode)
            {
                var rectangle = new Rectangle(10, 10, Width - 50, Height - 75);
                e.Graphics.DrawString(
                    "No wizard pages inside the wizard.",
                    Font, new SolidBrush(SystemColors.GrayText), rectangle);
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (DesignMode)
            {
                // Repainting on resize makes the placeholder text rewrap to the new size.
                Invalidate();
            }
        }

        private void treePages_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // Node keys are page names, so tree activation navigates by name through the same
            // cancelable SetActivePage path.
            SetActivePage(e.TreeNode.Key);
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing)
            {
                /* Destruir pages
                 * 1) En wizard de vertical porque los usa todo el tiempo de arriba abajo.
                 *      Un vez destruido el arbol se vuelve gris y bota error de acceso a un objeto desconocido
                 * 2) En wizard de standard lo forma el tiempo ya que muchas veces existen muchos paginas
                 *      de recarga masiva como wizard de detalle llamados.
                 */

                if (_pages != null)
                {
                    // Every page except the active one is disposed, skipping null and
                    // already-disposed entries, and then the list is emptied.
                    foreach (Control page in _pages)
                    {
                        if (page != null && !page.IsDisposed && page != _activePage)
                        {
                            page.Dispose();
                        }
                    }
                    _pages.Clear();
                }

                // Clearing the event fields drops references to subscribers held by the wizard.
                WizardNext = null;
                WizardBack = null;
                WizardFinish = null;
                QueryCancel = null;
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override nodeOverride1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance nodeAppearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.cancelButton = new Obvobex.Altrix.Common.Controls.AxButton();
            this.finishButton = new Obvobex.Altrix.Common.Controls.AxButton();
            this.backButton = new Obvobex.Altrix.Common.Controls.AxButton();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.etchedLine1 = new Obvobex.Altrix.Common.Controls.Wizard.EtchedLine();
            this.nextButton = new Obvobex.Altrix.Common.Controls.AxButton();
            this.verticalPanel = new System.Windows.Forms.Panel();
            this.treePages = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblCalendars = new Obvobex.Altrix.Common.Controls.LabelEx();
            this.buttonPanel.SuspendLayout();
            this.verticalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treePages)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cancelButton.Key = Resources.msg_n_Cancel;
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
            this.finishButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.finishButton.Key = Resources.msg_n_Finish;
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
            this.backButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.backButton.Key = Resources.msg_n_Back;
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
            this.etchedLine1.Edge = Obvobex.Altrix.Common.Controls.Wizard.EtchEdge.Top;
            this.etchedLine1.Location = new System.Drawing.Point(0, 0);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(492, 8);
            this.etchedLine1.TabIndex = 4;
            // 
            // nextButton
            // 
            this.nextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.nextButton.Key = Resources.msg_n_Next;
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
            nodeAppearance4.Image = global::Obvobex.Altrix.Common.Properties.Resources.PropertiesHS;
            nodeOverride1.NodeAppearance = nodeAppearance4;
            nodeOverride1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.treePages.Override = nodeOverride1;
            this.treePages.ShowLines = false;
            this.treePages.ShowRootLines = false;
            this.treePages.Size = new System.Drawing.Size(200, 179);
            this.treePages.TabIndex = 12;
            this.treePages.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treePages_AfterActivate);
            // 
            // lblCalendars
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(191)))), ((int)(((byte)(245)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(191)))), ((int)(((byte)(245)))));
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblCalendars.Appearance = appearance1;
            this.lblCalendars.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblCalendars.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
            this.lblCalendars.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCalendars.Key = "Opciones";
            this.lblCalendars.Location = new System.Drawing.Point(0, 0);
            this.lblCalendars.Name = "lblCalendars";
            this.lblCalendars.Size = new System.Drawing.Size(200, 16);
            this.lblCalendars.TabIndex = 13;
            this.lblCalendars.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Standard;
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

        #region Members
        private IContainer components;
        private EtchedLine etchedLine1;
        /// <summary>
        /// Cancel is protected while the other navigation buttons are protected internal, so the
        /// Wizard class and PressButton reach them.
        /// </summary>
        protected AxButton cancelButton;
        protected internal AxButton finishButton;
        protected internal AxButton backButton;
        protected internal AxButton nextButton;
        /// <summary>
        /// Holds the last value set through the WizardButtons property. OnLoad and SetWizardType
        /// call SetWizardButtons without updating it, so it can differ from the buttons actually
        /// shown.
        /// </summary>
        private WizardButtons wizardButtons;
        /// <summary>
        /// Its width is ResizeToFit's minimum width and its height is added below the pages.
        /// </summary>
        public Panel buttonPanel;
        private WizardType wizardType;
        private Panel verticalPanel;
        private object data;
        /// <summary>
        /// The prefix for every event name that Fire publishes.
        /// </summary>
        private string wizardId;
        private Infragistics.Win.UltraWinTree.UltraTree treePages;
        private LabelEx lblCalendars;

        #endregion
    }
}

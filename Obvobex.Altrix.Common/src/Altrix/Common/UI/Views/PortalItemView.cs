/*
 * Hosts one child control inside a framed tile with a header (title and icon buttons), a body and
 * a thin bottom strip, and delegates column and row spans to a parent PortalLayout when it has
 * one. The tile title follows the child through its TextChanged event or, for header-info
 * controls, the title reported by the child. The constructor registers the tile as an application
 * message filter so mouse moves anywhere in the thread's message loop can highlight the header and
 * show the resize grip; Dispose removes that filter again. Resizing uses the bottom-right grip,
 * moving starts a drag from the header, and minimizing keeps the full size in Tag for restoring.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Common.Properties;
namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Almacena la vista de un item dentro del portal.
    /// </summary>
    public partial class PortalItemView : UserControl, IMessageFilter
    {
        /// <summary>
        /// Set by the grip's enter and leave handlers; while true, OnPaint draws a dashed border.
        /// </summary>
        bool mouseInside = false;
        /// <summary>
        /// Point where the mouse went down on the grip, in grip coordinates; resize moves measure
        /// against it.
        /// </summary>
        Point pt;
        /// <summary>
        /// Hosted child; replaced only through InternalSetControl so the body, title and buttons
        /// stay in sync.
        /// </summary>
        Control control;
        /// <summary>
        /// Flipped on each toolbox click; starts false, so the options panel starts hidden.
        /// </summary>
        bool uiManagerVisible;
        PortalItemViewButtons buttons;
        bool isMinimized = false;

        /// <summary>
        /// Win32 mouse message ids; PreFilterMessage reads only WM_MOUSEMOVE.
        /// </summary>
        const int WM_MOUSEMOVE = 0x0200;
        const int WM_LBUTTONDOWN = 0x0201;
        const int WM_LBUTTONUP = 0x0202;
        const int WM_LBUTTONDBLCLK = 0x0203;
        const int WM_RBUTTONDOWN = 0x0204;
        const int WM_RBUTTONUP = 0x0205;


        /// <summary>
        /// Setting Buttons to All runs UpdateButtons while no control is hosted, so the configure
        /// icon stays hidden until a configurable control is set.
        /// </summary>
        public PortalItemView()
        {
            InitializeComponent();
            
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            AllowDrop = true;            
            Buttons = PortalItemViewButtons.All;
            // The filter stays registered for the life of the tile and sees every message of the
            // thread; Dispose unregisters it.
            Application.AddMessageFilter(this);
        }

        public PortalItemView(Control control) : this()
        {
            Control = control;
        }

        /// <summary>
        /// Minimizing saves the current Size in Tag and shrinks the height to the header height (26
        /// in the designer); restoring reads Tag back and passes it through CheckSize, so a 341x278
        /// tile returns to 341x278.
        /// </summary>
        public bool IsMinimized
        {
            get { return isMinimized; }
            set
            {
                isMinimized = value;
                if ( isMinimized )
                {
                    resizeImage.Visible = false;
                    body.Visible = false;
                    statusPanel.Visible = false;
                    Tag = Size;
                    this.Height = header.Height;
                    view.Image = Resources.maximize;
                }
                else
                {
                    body.Visible = true;
                    statusPanel.Visible = true;
                    resizeImage.Visible = true;
                    // If Tag does not hold a Size, the current size is kept and only clamped.
                    if (Tag is Size) this.Size = (Size)this.Tag;
                    this.Size = CheckSize(this.Size);
                    view.Image = Resources.minimize;
                    
                }
                toolTipProvider.SetToolTip(view, isMinimized ? "Maximiza el cuadro" : "Minimiza el cuadro");
            }
        }

        public Control Control
        {
            get { return control; }
            set { InternalSetControl(value); }
        }

        public String Title
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        /// <summary>
        /// Span text in columns-by-rows order from the parent layout, e.g. two columns and one row
        /// give "2x1"; empty when the parent is not a PortalLayout.
        /// </summary>
        string SpanTooltip
        {
            get {
                PortalLayout layout = this.Parent as PortalLayout;
                if (layout == null) return string.Empty;

                return string.Format("{0}x{1}", layout.GetColumnSpan(this), layout.GetRowSpan(this)); 
            }
        }

        /// <summary>
        /// Empties the body panel of all its children only when a control was already hosted, then
        /// docks the new one to fill the body.
        /// </summary>
        void InternalSetControl(Control newControl)
        {
            if (control != null)
                body.Controls.Clear();

            control = newControl;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                body.Controls.Add(control);
                
                // Header-info controls supply the title through their Title property; other
                // controls supply it through Text, and the matching event keeps the title current
                // afterwards.
                IWizardHeaderInfo info = control as IWizardHeaderInfo;
                if (info == null)
                {
                    Title = control.Text;
                    control.TextChanged += new EventHandler(control_TextChanged);
                }
                else
                {
                    Title = info.Title;
                    if ( control is EntityView)
                        ((EntityView)control).TitleChanged += new EventHandler(PortalItemView_TitleChanged);
                }

                if ( control is IPortalItemContained ) {
                    (control as IPortalItemContained).TitleTooltipChanged += new EventHandler(PortalItemView_TitleTooltipChanged);
                }
                
                // Rerun because configure visibility depends on the new control's type; a null
                // control leaves the buttons unchanged.
                UpdateButtons();
            }
            
        }

        /// <summary>
        /// The event may be raised off the UI thread, so the tooltip update is marshalled onto the
        /// title label's thread when needed.
        /// </summary>
        private void PortalItemView_TitleTooltipChanged(object sender, EventArgs e) {
            if ( title.InvokeRequired )
                title.Invoke( (MethodInvoker) delegate {
                    toolTipProvider.SetToolTip(title, (sender as IPortalItemContained).TitleTooltip );
                });
            else
                toolTipProvider.SetToolTip(title, (sender as IPortalItemContained).TitleTooltip );
        }

        void PortalItemView_TitleChanged(object sender, EventArgs e)
        {
            Title = ((IWizardHeaderInfo)sender).Title;
        }

        void control_TextChanged(object sender, EventArgs e)
        {
            Title = ((Control)sender).Text;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mouseInside)
            {
                // Drawn at Width - 1 and Height - 1 so the right and bottom edges fall inside the
                // client area.
                Pen pen = new Pen(Brushes.DarkBlue);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                pen.Dispose();
            }
        }

        private void resizeButton_MouseEnter(object sender, EventArgs e)
        {
            mouseInside = true;
            Invalidate();
        }

        private void resizeButton_MouseLeave(object sender, EventArgs e)
        {
            mouseInside = false;
            Invalidate();
        }

        /// <summary>
        /// Capturing the mouse keeps MouseMove events arriving after the cursor leaves the 12x12
        /// grip.
        /// </summary>
        private void resizeButton_MouseDown(object sender, MouseEventArgs e)
        {
            ((Control)sender).Capture = true;
            pt = e.Location;
        }

        private void resizeButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (((Control)sender).Capture)
            {
                // The new size adds the cursor's offset from the press point, e.g. width 341,
                // press at X 5 and cursor at X 25 give 361, then CheckSize clamps it.
                Size = CheckSize(new Size( Width + e.Location.X - pt.X, Height + e.Location.Y - pt.Y));
            }
        }

        /// <summary>
        /// Smallest allowed size is header plus bottom strip tall (26 + 12 = 38 in the designer)
        /// and four configure icons wide (4 x 16 = 64).
        /// </summary>
        private Size CheckSize(Size prevSize)
        {
            Size result = new Size(prevSize.Width, prevSize.Height);
            if ( result.Height < (header.Height + statusPanel.Height) ) result.Height = header.Height + statusPanel.Height;
            if ( result.Width < (configure.Width * 4) ) result.Width = configure.Width * 4;
            return result;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Parent.Controls.Remove(this);
            // Disposing also disposes the hosted control and removes the message filter.
            this.Dispose();
        }

        private void view_Click(object sender, EventArgs e)
        {
            IsMinimized = !isMinimized;
        }

        private void configure_Click(object sender, EventArgs e)
        {
            IConfigurableControl ic = control as IConfigurableControl;
            if (ic != null)
                ic.ConfigureControl();
        }

        /// <summary>
        /// Any move with the left button held over the header or title starts a drag carrying this
        /// tile; DoDragDrop returns only when the drag ends.
        /// </summary>
        private void header_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                DoDragDrop(this, DragDropEffects.Move);
        }

        /// <summary>
        /// Only drags carrying a PortalItemView are accepted, both on entry and while hovering.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            if (drgevent.Data.GetDataPresent(typeof(PortalItemView)))
                drgevent.Effect = DragDropEffects.Move;
            else
                drgevent.Effect = DragDropEffects.None;
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (drgevent.Data.GetDataPresent(typeof(PortalItemView)))
                drgevent.Effect = DragDropEffects.Move;
            else
                drgevent.Effect = DragDropEffects.None;
        }

        private void DoSpan(object sender, EventArgs e) {
            PortalLayout layout = this.Parent as PortalLayout;
            if (layout == null) return;

            // The icon's Tag string selects the action: 0 and 1 raise and lower the column span, 2
            // and 3 raise and lower the row span; afterwards the tooltip shows the new span.
            switch (Convert.ToInt32(((Control)sender).Tag) ) {
                case 0: layout.IncreaseColumnSpan(this); break;
                case 1: layout.DecreaseColumnSpan(this); break;
                case 2: layout.IncreaseRowSpan(this); break;
                case 3: layout.DecreaseRowSpan(this); break;
            }
            toolTipProvider.SetToolTip(options, SpanTooltip);                
        }

        /// <summary>
        /// The options panel is wired to these handlers too, but only PictureBox senders change
        /// colour.
        /// </summary>
        private void options_MouseEnter(object sender, EventArgs e) {
            if ( sender is PictureBox) ((PictureBox)sender).BackColor = System.Drawing.Color.Thistle;
        }
        private void options_MouseLeave(object sender, EventArgs e) {
            if ( sender is PictureBox) ((PictureBox)sender).BackColor = System.Drawing.Color.FloralWhite;
        }

        #region IMessageFilter Members

        /// <summary>
        /// Converts the client rectangle to screen coordinates and tests the cursor against it, so
        /// hovering any child of the tile still counts as inside. Returning false lets every
        /// message continue to its normal target.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
            {
                Rectangle clientRectScreen = this.RectangleToScreen(this.ClientRectangle);
                ShowUIManager(clientRectScreen.Contains(Cursor.Position));
            }
            return false;  // No filtering
        }

        #endregion

        private void ShowUIManager(bool show)
        {
            header.BackColor = show ? Color.LightYellow : Color.White;
            resizeImage.Visible = show;            
        }

        /// <summary>
        /// The hosted control is disposed unless it already is; designer components are disposed
        /// only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (control != null && !control.IsDisposed)
                control.Dispose();
  
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows or hides the span options panel together with the hosted control's UIManager, when
        /// the control implements IUIManager.
        /// </summary>
        private void toolbox_Click(object sender, EventArgs e)
        {
            uiManagerVisible = !uiManagerVisible;
            if ( Control is IUIManager )
                ((IUIManager)Control).UIManager.Visible = uiManagerVisible;
            options.Visible = uiManagerVisible;
            toolTipProvider.SetToolTip(options, SpanTooltip);            
        }

        public PortalItemViewButtons Buttons
        {
            get { return buttons; }
            set
            {
                buttons = value;
                UpdateButtons();
            }
        }

        /// <summary>
        /// Each icon shows only when its flag bit is set, and configure also needs an
        /// IConfigurableControl child; for example, Minimize|Close (12) hides configure and
        /// toolbox.
        /// </summary>
        private void UpdateButtons()
        {
            configure.Visible = (control is IConfigurableControl) && (buttons & PortalItemViewButtons.Configure) == PortalItemViewButtons.Configure;
            toolbox.Visible = (buttons & PortalItemViewButtons.Toolbox) == PortalItemViewButtons.Toolbox;
            view.Visible = (buttons & PortalItemViewButtons.Minimize) == PortalItemViewButtons.Minimize;
            closeButton.Visible = (buttons & PortalItemViewButtons.Close) == PortalItemViewButtons.Close;
        }

        /// <summary>
        /// Bit flags combined with |; All equals 15.
        /// </summary>
        [FlagsAttribute]
        public enum PortalItemViewButtons
        {
            None = (0),
            Configure = (1),
            Toolbox = (2),
            Minimize = (4),
            Close = (8),
            All = Configure|Toolbox|Minimize|Close
        }

        internal class PortalItemBody : Panel
        {
            public PortalItemBody()
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            }
        }

        /// <summary>
        /// Grip image painter; base painting is skipped and the image is drawn with a colour key so
        /// pixels exactly matching Color.Transparent are left out.
        /// </summary>
        internal class PortalItemCornerBox : PictureBox
        {
            public PortalItemCornerBox() {
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                BackColor = Color.Transparent;
            }

            protected override void OnPaint(PaintEventArgs e) {
                System.Drawing.Imaging.ImageAttributes attr = new System.Drawing.Imaging.ImageAttributes();
                Color color = Color.Transparent;
                attr.SetColorKey(color, color);
                e.Graphics.DrawImage(
                    this.Image,
                    this.ClientRectangle,
                    0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height,
                    GraphicsUnit.Pixel,
                    attr
                ); 
            }
        }

    }
}

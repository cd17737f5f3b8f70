/*
 * Lets a grid cell's value be edited in a small property grid. SelectCell sizes the control to the
 * cell, shows the value as the selected object and resets the change flag. On its first call,
 * SelectCell uses reflection to replace the service provider inside PropertyGrid's private grid
 * view with a PropertyGridServiceProxy, so IUIService requests from that view reach the proxy. The
 * proxy shows PropertyGrid's invalid-value error as a warning message box instead of its own
 * dialog, and sends other messages to AltrixUI.Shell.MessageBox. HasChanged records whether any
 * property changed since the last SelectCell.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;

namespace Obvobex.Altrix.Common.Lite.Controls
{
	internal class InternalPropertyGrid : ExtendedPropertyGrid
	{
        /// <summary>
        /// Created by the first SelectCell and reused afterwards; GetService also returns it for
        /// IUIService.
        /// </summary>
        protected PropertyGridServiceProxy m_ServiceProxy;
        private DialogResult dialogResult;
        private Timer timer = new Timer();
        private bool hasChanged;

		public InternalPropertyGrid()
		{
			PropertySort = PropertySort.NoSort;
			ToolbarVisible = false;
			HelpVisible = true;
            DescriptionAreaHeight = 40;
            
            // The timer is one-shot: it starts when the grid becomes visible and stops itself on
            // its first tick, 150 ms later.
            timer.Interval = 150;
            timer.Enabled = false;
            timer.Tick += new EventHandler(timer_Tick);
            PropertySort = PropertySort.NoSort;
            
        }

        protected override object GetService(Type service)
        {
            if (service == typeof(System.Windows.Forms.Design.IUIService))
                return m_ServiceProxy;

            return GetServiceInternal(service);
        }
        
        /// <summary>
        /// This bypasses the override, so the proxy reaches the real services without being handed
        /// itself back.
        /// </summary>
        public object GetServiceInternal(Type service)
        {
            return base.GetService(service);
        }

        public void SelectCell(UltraGridCell cell)
        {
            System.Drawing.Rectangle boundsInGrid = cell.GetUIElement().Rect;

            // Width is at least 200 pixels. Height is 60 plus 18 per property item, with at least
            // 50 for the items: 5 items give 150 and 2 items give 110.
            this.Width = Math.Max(200, boundsInGrid.Width);
            this.SelectedObject = cell.Value;            
            this.Height = 60 + Math.Max(50 , this.RootGridItem.GridItems.Count * 18);
            this.DialogResult = DialogResult.OK;
            // The private field names gridView and serviceProvider must match PropertyGrid's own
            // fields; GetField returns null otherwise, and the calls that follow throw.
            if (m_ServiceProxy == null)
            {
                m_ServiceProxy = new PropertyGridServiceProxy(this);

                Type propGridType = typeof(PropertyGrid);
                FieldInfo gridViewFieldInfo = propGridType.GetField("gridView",
                     BindingFlags.NonPublic | BindingFlags.Instance);
                object gridView = gridViewFieldInfo.GetValue(this);
                FieldInfo serviceProvField = gridViewFieldInfo.FieldType.GetField("serviceProvider",
                    BindingFlags.NonPublic | BindingFlags.Instance);
                System.IServiceProvider sProv = serviceProvField.GetValue(gridView) as IServiceProvider;
                serviceProvField.SetValue(gridView, m_ServiceProxy);
            }

            // The flag is reset after SelectedObject is assigned, so only later edits count.
            HasChanged = false;
        }


        protected override void OnPropertyValueChanged(System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            base.OnPropertyValueChanged(e);
            hasChanged = true;
        }

        public bool HasChanged 
        {
            get { return this.hasChanged; }
            set { this.hasChanged = value; }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;
            // Moves focus to the grid's third child control.
            this.Controls[2].Focus();
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // When shown, the first property is selected so editing can start at once.
            if (value)
            {
                if (RootGridItem != null && RootGridItem.GridItems.Count > 0)
                    RootGridItem.GridItems[0].Select();
            }
            timer.Enabled = value;
        }

        public DialogResult DialogResult
        {
            get { return this.dialogResult; }
            set { this.dialogResult = value; }
        }
	}

    internal class PropertyGridServiceProxy : System.IServiceProvider, System.Windows.Forms.Design.IUIService
    {
        private InternalPropertyGrid m_PropertyGrid;

        public PropertyGridServiceProxy(InternalPropertyGrid propgrid)
        {
            m_PropertyGrid = propgrid;

        }

        #region IServiceProvider Members

        public object GetService(Type service)
        {
            if (service == typeof(System.Windows.Forms.Design.IUIService))
                return this;

            return m_PropertyGrid.GetServiceInternal(service);
        }

        #endregion

        #region IUIService Members

        public DialogResult ShowDialog(Form form)
        {
            FieldInfo gridViewFieldInfo = typeof(PropertyGrid).GetField("gridView",
                BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo errorDialogFieldInfo = gridViewFieldInfo.FieldType.GetField("errorDlg",
                BindingFlags.NonPublic | BindingFlags.Instance);



            // Only PropertyGrid's own error dialog is intercepted. Its message and details are
            // read from its controls and shown in a warning box, and Cancel is returned so the
            // dialog itself never appears.
            if (form.GetType() == errorDialogFieldInfo.FieldType)
            {
                object gridView = gridViewFieldInfo.GetValue(m_PropertyGrid);
                Control errorForm = errorDialogFieldInfo.GetValue(gridView) as Control;
                string message = errorForm.Controls.Find("lblMessage", true)[0].Text;
                string details = errorForm.Controls["details"].Text;
                string tabulatedMessage = String.Format(
                   Obvobex.Altrix.Common.Lite.Properties.Resources.msg_s_InvalidPropertyValue_Arg1,
                    m_PropertyGrid.SelectedGridItem.Label);
                // Builds the resource text filled with the item's label, a colon, a blank line,
                // then the details.
                string fullMessage = string.Format("{0}:{1}{1}{2}", tabulatedMessage, 
                    Environment.NewLine, details);
                
                System.Windows.Forms.MessageBox.Show(m_PropertyGrid, fullMessage,
                    Obvobex.Altrix.Common.Lite.Properties.Resources.msg_t_InvalidPropertyValue,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
                // The grid's DialogResult stays OK even though the error dialog was suppressed.
                m_PropertyGrid.DialogResult = DialogResult.OK;
                return DialogResult.Cancel;
            }
            // Any other form goes to the base IUIService; when none is available, nothing is shown
            // and Cancel is returned.
            IUIService iuicontext = m_PropertyGrid.GetServiceInternal(typeof(IUIService)) as IUIService;
            if (iuicontext == null)
                return DialogResult.Cancel;
            return iuicontext.ShowDialog(form);
        }

        /// <summary>
        /// Of the remaining members, the ShowError and ShowMessage overloads forward to
        /// AltrixUI.Shell.MessageBox. Component editors are refused, and the others throw
        /// NotSupportedException.
        /// </summary>
        public bool CanShowComponentEditor(object component)
        {
            return false;
        }

        public IWin32Window GetDialogOwnerWindow()
        {
            throw new NotSupportedException();
        }

        public void SetUIDirty()
        {
            throw new NotSupportedException();
        }

        public bool ShowComponentEditor(object component, IWin32Window parent)
        {
            throw new NotSupportedException();
        }


        public void ShowError(Exception ex, string message)
        {
            AltrixUI.Shell.MessageBox.Show(ex, message);
        }

        public void ShowError(Exception ex)
        {
            AltrixUI.Shell.MessageBox.Show(ex);
        }

        public void ShowError(string message)
        {
            AltrixUI.Shell.MessageBox.Show(message);
        }

        public DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons)
        {
            return AltrixUI.Shell.MessageBox.Show(message, caption, buttons);
        }

        public void ShowMessage(string message, string caption)
        {
            AltrixUI.Shell.MessageBox.Show(message, caption);
        }

        public void ShowMessage(string message)
        {
            AltrixUI.Shell.MessageBox.Show(message);
        }

        public bool ShowToolWindow(Guid toolWindow)
        {
            throw new NotSupportedException();
        }

        public System.Collections.IDictionary Styles
        {
            get { throw new NotSupportedException(); }
        }

        #endregion
    }

}

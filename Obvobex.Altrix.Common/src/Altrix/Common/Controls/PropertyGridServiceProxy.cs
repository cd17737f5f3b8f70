/*
 * Adapts a property grid's services and keys for use inside an Infragistics popup.
 * PropertyGridServiceProxy answers IUIService requests itself, passes other requests to the grid's
 * GetServiceInternal, and replaces the framework's invalid-value error dialog with a warning box
 * while setting the grid's DialogResult to OK. PropertyGridMessageFilter commits or cancels on key
 * messages by setting DialogResult and closing the host popup. The two meet on DialogResult: DoOk
 * closes the popup only if the value it set survives moving focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

using System.Collections;
using Infragistics.Win.Misc;
using Obvobex.Altrix.Common.Properties;
using Infragistics.Win;
using Resources = Obvobex.Altrix.Common.Properties.Resources;

namespace Obvobex.Altrix.Common.Controls
{
	class PropertyGridServiceProxy : IServiceProvider, IUIService
	{
		InternalPropertyGrid m_PropertyGrid;

		public PropertyGridServiceProxy(InternalPropertyGrid propgrid)
		{
			m_PropertyGrid = propgrid;
		}

		/// <summary>
		/// Callers asking this provider for IUIService receive the proxy, so dialogs and messages
		/// go through the methods below.
		/// </summary>
		public object GetService(Type service)
		{
			if (service == typeof(IUIService))
				return this;

			return m_PropertyGrid.GetServiceInternal(service);
		}

		#region IUIService Members

		public DialogResult ShowDialog(Form form)
		{
			// The private "gridView" and "errorDlg" fields are looked up by name, and only the
			// error field's declared type is compared, so any form of that type is treated as the
			// error dialog.
			FieldInfo fiGridView = typeof(PropertyGrid).GetField(
				"gridView", BindingFlags.Instance | BindingFlags.NonPublic);
			FieldInfo fiErrorForm = fiGridView.FieldType.GetField(
				"errorDlg", BindingFlags.Instance | BindingFlags.NonPublic);

			if (form.GetType() == fiErrorForm.FieldType)
			{
				object gridView = fiGridView.GetValue(m_PropertyGrid);
				Control errorForm = fiErrorForm.GetValue(gridView) as Control;
				// Controls are found by name inside the error form; Find(...)[0] throws if no
				// "lblMessage" control exists.
				string message = errorForm.Controls.Find("lblMessage", true)[0].Text;
				string details = errorForm.Controls["details"].Text;

				string msg1 = string.Format(Resources.msg_s_InvalidPropertyValue_Arg1, m_PropertyGrid.SelectedGridItem.Label);
				// The result reads: message, colon, a blank line, then the details text.
				string fullMessage = string.Format("{0}:{1}{1}{2}", msg1, Environment.NewLine, details);
				System.Windows.Forms.MessageBox.Show(m_PropertyGrid, fullMessage, Resources.msg_t_InvalidPropertyValue,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Setting OK lets DoOk in PropertyGridMessageFilter see that DialogResult changed
				// from Retry and keep the popup open; the passed form itself is never shown, and
				// Cancel is returned.
				m_PropertyGrid.DialogResult = DialogResult.OK;

				return DialogResult.Cancel;
			}
			else
			{
				// GetServiceInternal is used instead of this.GetService, which would return this
				// proxy and recurse.
				IUIService service = m_PropertyGrid.GetServiceInternal(typeof(IUIService)) as IUIService;

				if (service == null)
				{
					return DialogResult.Cancel;
				}
				return service.ShowDialog(form);
			}
		}

		/// <summary>
		/// Callers are always told that no component editor is available.
		/// </summary>
		public bool CanShowComponentEditor(object component)
		{
			return false;
		}

		public IWin32Window GetDialogOwnerWindow()
		{
			throw new NotImplementedException();
		}

		public void SetUIDirty()
		{
			throw new NotImplementedException();
		}

		public bool ShowComponentEditor(object component, IWin32Window parent)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// ShowError and ShowMessage overloads all forward to the application shell's MessageBox.
		/// </summary>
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
			throw new NotImplementedException();
		}

		public IDictionary Styles
		{
			get { throw new NotImplementedException(); }
		}

		#endregion
	}

    class PropertyGridMessageFilter : IMessageFilter
    {
        InternalPropertyGrid control;

        public PropertyGridMessageFilter(InternalPropertyGrid control)
        {
            this.control = control;
        }

        /// <summary>
        /// The IsDisposed check makes a filter still registered after its grid is gone ignore every
        /// message.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x100 && !control.IsDisposed)
            {
                // Modifier keys are ORed into the key code, so only unmodified keys match:
                // Shift+Tab or Ctrl+Return reach no case.
                switch (((int)m.WParam | (int)Control.ModifierKeys))
                {
                    // Return and Escape return false after acting, so the key is still dispatched
                    // to its target.
                    case (int)(Keys.Return):
                        DoOk();
                        break;
                    // Tab on any item but the last passes through untouched; on the last it
                    // commits and returns true, so that Tab is not dispatched.
                    case (int)(Keys.Tab):
                        if (!control.IsLastItem())
                            break;

                        DoOk();
                        return true;

                    case (int)(Keys.Escape):
                        DoCancel();
                        break;
                }
            }
            return false;
        }

        private void DoOk()
        {
            // Retry is a marker: if anything during the focus move changes DialogResult, such as
            // the proxy's error path setting OK, the popup stays open.
            control.DialogResult = DialogResult.Retry;
            control.SelectNextControl(control, true, false, true, false);
            if (control.DialogResult == DialogResult.Retry)
                UltraPopupControlContainer.FromControl(control).Close();
        }

        private void DoCancel()
        {
            // Escape closes the popup with Cancel without moving focus first.
            control.DialogResult = DialogResult.Cancel;
            UltraPopupControlContainer.FromControl(control).Close();
        }
    }
}

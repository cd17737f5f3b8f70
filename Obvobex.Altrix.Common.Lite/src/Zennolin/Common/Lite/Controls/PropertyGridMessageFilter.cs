/*
 * Filters messages for a property grid hosted in an Infragistics popup. On message 0x100, Escape
 * cancels and closes the popup, Enter confirms by moving focus, and Tab on the last item confirms
 * and swallows the key.
 */
using Infragistics.Win.Misc;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	internal class PropertyGridMessageFilter : System.Windows.Forms.IMessageFilter 
	{
		InternalPropertyGrid control;

		public PropertyGridMessageFilter(InternalPropertyGrid control) 
		{
			this.control = control;
		}

		public bool PreFilterMessage(ref System.Windows.Forms.Message m) 
		{
			if (m.Msg == 0x100 && !control.IsDisposed) 
			{
				// OR-ing in ModifierKeys means a case matches only while no modifier is held, so
				// Shift+Tab or Ctrl+Enter falls through unhandled.
				switch ((int)m.WParam | (int)System.Windows.Forms.Control.ModifierKeys) 
				{
					case (int)System.Windows.Forms.Keys.Escape:
						DoCancel();
						break;
					case (int)System.Windows.Forms.Keys.Enter:
						DoOk();
						break;
					case (int)System.Windows.Forms.Keys.Tab:
						if (control.IsLastItem())
						{
							DoOk();
							return true;
						}
						break;
				}
			}

			// Escape and Enter still return false, so those messages carry on to their normal
			// target after the popup handling.
			return false;
		}

		void DoOk() 
		{
			control.DialogResult = System.Windows.Forms.DialogResult.Retry;
			control.SelectNextControl(control, true, false, true, false);
			// The popup closes only if DialogResult still reads Retry after the focus move, so
			// code that runs during that move can keep the popup open by changing the result.
			if (control.DialogResult == System.Windows.Forms.DialogResult.Retry)
				UltraPopupControlContainer.FromControl(control).Close();
		}

		void DoCancel() 
		{
			control.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			UltraPopupControlContainer.FromControl(control).Close();
		}
	}
}

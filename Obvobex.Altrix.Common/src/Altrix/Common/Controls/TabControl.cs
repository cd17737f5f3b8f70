using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Obvobex.Altrix.Common.Controls
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        private Dictionary<string, TabPage> hiddenTabs;

        public TabControl()
        { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            if (!DesignMode)
            {
                foreach (TabPage p in this.TabPages)
                {
                    // Tab texts start out as resource keys and are replaced by their translation
                    // once the handle exists. A handle that is created again would translate text
                    // that has already been translated.
                    p.Text = ControlsManager.ResourcesService.GetString(p.Text);
                }
            }
        }

        protected Dictionary<string, TabPage> HiddenTabs
        {
            get
            {
                if (hiddenTabs == null)
                {
                    hiddenTabs = new Dictionary<string, TabPage>();
                }
                return hiddenTabs;
            }
        }

   		/// <summary>
   		/// Hidden pages are taken out of TabPages and remembered by key so they can be added again
   		/// later. A page that was never added and never hidden cannot be shown, and a page shown
   		/// again goes to the end of the tab order.
   		/// </summary>
   		public void SetPageVisible(string page, bool visible)
		{
			bool isPresent = this.TabPages.ContainsKey(page);
			TabPage hiddenPage = null;
			if (visible)
			{
				// se la pagina non e stata aggiunta e dovrebbe essere visibile la aggiungo
                if (!isPresent && HiddenTabs.TryGetValue(page, out hiddenPage))
				{
					this.TabPages.Add(hiddenPage);
				}
			}
			else
			{
				// se la pagina è stata aggiunta e dovrebbe essere nascosta, la rimuovo
				if (isPresent)
				{
					// se la sto nascondendo la salvo nella lista delle pagine nascoste
					if (!HiddenTabs.ContainsKey(page))
					{
						this.HiddenTabs.Add(page, this.TabPages[page]);
					}
					this.TabPages.RemoveByKey(page);
				}
			}

		}

		/// <summary>
		/// Disables the page's direct child controls rather than the page, so the tab itself can
		/// still be selected. Nested controls follow their parent's Enabled state.
		/// </summary>
		public void SetPageEnabled(string page, bool enabled)
		{
			if (this.TabPages.ContainsKey(page))
			{
				foreach (Control c in this.TabPages[page].Controls)
				{
					c.Enabled = enabled;
				}
			}


		}

    }
}

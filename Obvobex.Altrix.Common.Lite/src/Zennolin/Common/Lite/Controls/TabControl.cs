/*
 * Extends the standard tab control so pages can be hidden and shown again by key, and it
 * translates page titles through the resource service once the handle exists. Hidden pages are
 * kept in a lazily created dictionary keyed by page name, because removing a page from TabPages
 * would otherwise lose it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        Dictionary<string, TabPage> hiddenTabs;

		public TabControl() {

		}

        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            if (!DesignMode) {

                foreach (TabPage tab in TabPages) {
                    tab.Text = ControlsManager.ResourcesService.GetString(tab.Text);
                }
            }
        }

        #region PropertiesAndMethods

        protected Dictionary<string, TabPage> HiddenTabs
        {
            get {
                if (hiddenTabs == null)
                    hiddenTabs = new Dictionary<string, TabPage>();
                return hiddenTabs;
            }
        }

        public void SetPageVisible(string page, bool visible) {

            bool exists = TabPages.ContainsKey(page);
            TabPage tab = null;

            if (visible) {
                // Showing re-adds the stored page at the end of the collection, not at its former
                // position; a key that was never hidden is ignored.
                if (!exists && HiddenTabs.TryGetValue(page, out tab))
                    TabPages.Add(tab);
            } else {
                if (exists) {
                    if (!HiddenTabs.ContainsKey(page))
                        HiddenTabs.Add(page, TabPages[page]);
                    TabPages.RemoveByKey(page);
                }
            }
        }

        public void SetPageEnabled(string page, bool enabled) {
            if (TabPages.ContainsKey(page)) {
                // Only the page's direct child controls are switched, not the page itself.
                foreach (Control ctl in TabPages[page].Controls)
                    ctl.Enabled = enabled;
            }
        }

        #endregion
    }
}

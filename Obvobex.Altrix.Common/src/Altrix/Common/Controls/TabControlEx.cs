/*
 * Tab control with an Office 2007 ribbon look that translates tab captions through the resource
 * service, marks tabs holding fields with broken validation rules, and can persist per-view tab
 * visibility and order. The static Presets flags are read in the constructor and on control
 * creation, so they must be set before that. With AllowCustomStyles the control is its own
 * creation filter, adding a header-area button that opens a tab chooser. LoadStyle records the
 * enclosing EntityView's Id, which SaveStyle and RestoreStyle require; TabPersistStyle is the
 * stored per-tab record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win.UltraWinTabControl;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Core;
using Infragistics.Win;

namespace Obvobex.Altrix.Common.Controls
{
    public class TabControlEx: UltraTabControl, IUIElementCreationFilter
    {
        /// <summary>
        /// Process-wide switches read by every new instance; changing them affects only controls
        /// constructed or created afterwards.
        /// </summary>
        public static class Presets
        {
            public static bool AllowCustomStyles;
            public static bool AllowTabMoving;
            static Presets()
            {

            }
        }

        /// <summary>
        /// Header-area chooser button built by AfterCreateChildElements; it stays null unless the
        /// control is its own creation filter, and then the mouse enter and leave handlers do
        /// nothing.
        /// </summary>
        ButtonUIElement btnSel;
        /// <summary>
        /// Set once any tab gets the error icon, so the next ShowIconErrorsOnTabs clears all tab
        /// images before marking again.
        /// </summary>
        bool hasErrors;
        

        public TabControlEx()
		{
            // CreationFilter is assigned only if AllowCustomStyles is true at construction;
            // setting the flag later has no effect on this instance.
            if (Presets.AllowCustomStyles)
            {
                CreationFilter = this;
            }

            this.ViewStyle = ViewStyle.Office2007;
			this.Style = UltraTabControlStyle.Office2007Ribbon;
			this.TabHeaderAreaAppearance.BackColor = Color.White;
            this.AllowTabMoving = Presets.AllowTabMoving;
            this.UseAppStyling = false;
            this.UseOsThemes = DefaultableBoolean.False;
		}

        /// <summary>
		/// Gets or sets the 'ViewStyle'. (Hidden in designer).
		/// </summary>
        /// <value>One of 'ViewStyle' values.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ViewStyle ViewStyle
		{
			get
            {
					return base.ViewStyle;
            }
            set
            {
					base.ViewStyle = value;
            }
		}

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Captions and saved styles are applied only at run time and only when the shared
            // ImageList exists; otherwise tabs keep their designer text.
            if (!DesignMode)
            {
                if (ControlsManager.ImageList != null)
                {
                    this.ImageList = ControlsManager.ImageList;
                    // The first image's Tag, when set, must be a Color and becomes the transparent
                    // colour; otherwise magenta is used.
                    this.ImageTransparentColor = ControlsManager.ImageList.Images[0].Tag == null ? Color.Magenta : (Color)(this.ImageList.Images[0].Tag);
                    foreach (UltraTab t in Tabs)
                    {
                        // Each caption is treated as a resource key and replaced by its translated
                        // string.
                        t.Text = ControlsManager.ResourcesService.GetString(t.Text);
                    }

                    if (Presets.AllowCustomStyles)
                    {
                        // LoadStyle walks the Parent chain to find the EntityView, so it runs
                        // here, once the control has been created inside its form.
                        LoadStyle();
                    }
                }
            }
        }

		public void SetPageVisible(string page, bool visible)
		{
			Tabs[page].Visible = visible;
		}

		public void SetPageEnabled(string page, bool enabled)
		{
			Tabs[page].Enabled = enabled;

		}

		/// <summary>
		/// The key doubles as the resource key for the caption.
		/// </summary>
		public UltraTabPageControl AddTab(string key)
        {
            return AddTab(key, ControlsManager.ResourcesService.GetString(key));
        }

        public UltraTabPageControl AddTab(string key, string text)
        {
            // Appends after the existing tabs: with three tabs the new one gets VisibleIndex 3.
            return AddTab(key, text, Tabs.Count);
        }

        public UltraTabPageControl AddTab(string key, string text, int position)
        {
            UltraTabPageControl tabPage = new UltraTabPageControl();
            this.Controls.Add(tabPage);
            tabPage.Tab.Key = key;
            tabPage.Tab.Text = text;
            tabPage.Tab.VisibleIndex = position;
            return tabPage;
        }

        public void ShowIconErrorsOnTabs(EntityView view)
        {
            // Clears icons left by the previous call so tabs whose errors are gone lose the icon.
            if (hasErrors)
            {
                foreach (UltraTab t in this.Tabs)
                {
                    t.Appearance.ResetImage();
                }
            }

            if (view.Current != null)
            foreach (Obvobex.Altrix.Model.Validation.BrokenRule br in view.Current.BrokenRulesList)
            {
                // Only broken rules whose property maps to a field control in the view can mark a
                // tab.
                Control c = view.GetField(br.Property) as Control;
                if (c != null)
                {
                    foreach (UltraTab t in this.Tabs)
                    {
                        // Control.Contains matches children at any depth; a tab that already has
                        // an image is skipped, and break stops the search so one rule marks at
                        // most one tab.
                        if (t.Appearance.Image == null && t.TabPage.Contains(c))
                        {
                            t.Appearance.Image = Properties.Resources.Error;
                            hasErrors = true;
                            break;
                        }
                    }
                }
            }
        }

        public UltraTab GetTabFromChildControl(Control control)
        {
            // Returns the first tab whose page contains the control at any depth, or null when
            // none does or the control is null.
            if (control == null) 
                return null;

            foreach (UltraTab ut in Tabs)
            {
                if (ut.TabPage.Contains(control))
                {
                    return ut;
                }
            }

            return null;
        }

        public void SelectTabContainingChildControl(Control control)
        {
            var ut = GetTabFromChildControl(control);
            // Assigns only when the tab differs from the current selection.
            if (ut != null && SelectedTab != ut)
                SelectedTab = ut;
        }

        string idView;

        public void SaveStyle()
        {
            // idView is set only when LoadStyle finds an enclosing EntityView; without it there is
            // no settings key and nothing is saved.
            if (idView == null)
                return;

            // Combines the view Id and this control's Name, e.g. view "orders" and control "tabs"
            // give "form_orders_card_tabs"; LoadStyle and RestoreStyle build the same key.
            string settingsKey = string.Format("form_{0}_card_{1}", idView, this.Name);
            List<TabPersistStyle> list = TabPersistStyle.GetList(this);
            AltrixApp.Services.Get<Altrix.Core.Services.ISettingsService>().SaveObject(settingsKey, list);

        }

        public void LoadStyle()
        {
            Control c = this.Parent;
            // Walks up parents until an EntityView is found or the top is reached.
            while (c != null && !(c is EntityView))
                c = c.Parent;

            if (c != null)
            {
                idView = ((EntityView)c).Id;
                string settingsKey = string.Format("form_{0}_card_{1}", idView, this.Name);
                var list = AltrixApp.Services.Get<Altrix.Core.Services.ISettingsService>().GetObject<List<TabPersistStyle>>(settingsKey);
                if (list != null)
                {
                    foreach (var x in list)
                    {
                        // Entries whose Index is not below the current tab count are ignored
                        // rather than indexed.
                        if (x.Index < this.Tabs.Count)
                            this.Tabs[x.Index].Visible = x.Visible;
                    }

                    // A second pass sets display order only after every saved visibility has been
                    // applied.
                    foreach (var y in list)
                    {
                        if (y.Index < this.Tabs.Count)
                            this.Tabs[y.Index].VisibleIndex = y.VisibleIndex;
                    }
                }
            }

        }

        public void RestoreStyle()
        {
            if (idView == null)
                return;

            var settingsKey = string.Format("form_{0}_card_{1}", idView, this.Name);

            // Shows every tab, deletes the saved layout and lets the library reset the tab order,
            // so the next LoadStyle finds no list.
            foreach (UltraTab t in this.Tabs)
            {
                t.Visible = true;
            }


            AltrixApp.Services.Get<Altrix.Core.Services.ISettingsService>().RemoveObject(settingsKey);
            this.RestoreTabOrder();

        }

        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            base.OnMouseEnterElement(e);
            // The button is a child of the header area only while the pointer is over it: added
            // here and removed on leave.
            if (e.Element is TabHeaderAreaUIElement)
                if (btnSel != null)
                {
                    e.Element.ChildElements.Add(btnSel);
                    btnSel.Invalidate(true);
                }
        }

        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            base.OnMouseLeaveElement(e);
            if (e.Element is TabHeaderAreaUIElement)
                if (btnSel != null)
                {
                    e.Element.ChildElements.Remove(btnSel);
                    // The parent is invalidated so the area the button covered is redrawn.
                    e.Element.Parent.Invalidate();
                }
        }

        #region IUIElementCreationFilter Members

        public void AfterCreateChildElements(UIElement parent)
        {
            // Runs each time the header area rebuilds its children, replacing btnSel; no button is
            // made with one tab or in the designer.
            if (parent is TabHeaderAreaUIElement && this.Tabs.Count > 1 && !this.DesignMode)
            {
                btnSel = new TabButtonUIElement(parent);
                // Fixed 10 by 10 rectangle at the top-left corner.
                Rectangle r = new Rectangle(0, 0, 10, 10);
                btnSel.Rect = r;
                btnSel.ElementClick += new UIElementEventHandler(elementToAdd_ElementClick);

            }
        }
        private void elementToAdd_ElementClick(object sender, UIElementEventArgs e)
        {
            TabControlTabChooser dlg = new TabControlTabChooser();
            dlg.TabControl = this;
            // Modal; the chooser receives this control to work on.
            dlg.ShowDialog();

        }
        public bool BeforeCreateChildElements(UIElement parent)
        {
            // Returning false lets the library create the default child elements before
            // AfterCreateChildElements runs.
            return false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (btnSel != null)
                {
                    // A new delegate for the same method and target compares equal, so this
                    // removes the handler added in AfterCreateChildElements.
                    btnSel.ElementClick -= new UIElementEventHandler(elementToAdd_ElementClick);
                    btnSel.Dispose();
                    btnSel = null;
                }
            }

            base.Dispose(disposing);
        }

        class TabButtonUIElement : ButtonUIElement
        {
            public TabButtonUIElement(UIElement parent)
                : base(parent)
            { }

            protected override void InitializeDefaultAppearance(ref AppearanceData appearanceData, ref AppearancePropFlags requestedProps)
            {
                base.InitializeDefaultAppearance(ref appearanceData, ref requestedProps);
                // Only the back colour is overridden, taken from the shared colour table.
                appearanceData.BackColor = ControlsManager.ColorTable.TaskPaneContentArea;
            }
        }

    }

    /// <summary>
    /// Serializable snapshot of one tab's position and visibility, stored through the settings
    /// service under the view key.
    /// </summary>
    [Serializable]
    class TabPersistStyle
    {
        private string text;

        public static List<TabPersistStyle> GetList(TabControlEx tabControl)
        {
            List<TabPersistStyle> list = new List<TabPersistStyle>();

            foreach (UltraTab t in tabControl.Tabs)
            {
                // Tabs whose key starts with an underscore are left out of the saved layout.
                if (!t.Key.StartsWith("_"))
                {
                    list.Add(new TabPersistStyle(t));
                }
            }
            return list;

        }

        public TabPersistStyle(UltraTab tab)
        {
            text = tab.Text;
            // Index is the tab's slot in the Tabs collection, used by LoadStyle to find it again;
            // VisibleIndex is its display order.
            index = tab.Index;
            visibleIndex = tab.VisibleIndex;
            visible = tab.Visible;
        }

        private bool visible;
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        private int visibleIndex;

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; }
        }
        private int index;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public override string ToString()
        {
            // Returns the caption captured when the snapshot was taken.
            return text;
        }
    }


}

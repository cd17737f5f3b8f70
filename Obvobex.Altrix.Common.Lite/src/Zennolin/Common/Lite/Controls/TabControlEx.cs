/*
 * Wraps the Infragistics tab control with a flat Office 2007 look, tab management by key, error
 * icons for validation failures and optional per-view saving of tab visibility and order. With
 * custom styles on, the control is its own creation filter and builds a header button that opens a
 * tab chooser. LoadStyle finds the enclosing EntityView and records its Id, which SaveStyle and
 * RestoreStyle need, so it must run first. All three share a settings key built from that Id and
 * the control's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;
using System.Drawing;
using Obvobex.Zennolin.Core;
using Infragistics.Win;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Validation;
using Obvobex.Zennolin.Common.Lite.Properties;
using Obvobex.Zennolin.Core.Services;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class TabControlEx : UltraTabControl, IUIElementCreationFilter
    {
        string idView;
        /// <summary>
        /// Header button created by AfterCreateChildElements; null until a header area with more
        /// than one tab has been built.
        /// </summary>
        ButtonUIElement btnSel;
        /// <summary>
        /// Set when an error icon is placed, so later calls first clear every tab's image.
        /// </summary>
        bool hasErrors;

        /// <summary>
        /// Read by the constructor and, for AllowCustomStyles, again in OnCreateControl, so set
        /// them before controls are created; they apply to every instance.
        /// </summary>
        public static class Presets
        {
            public static bool AllowCustomStyles = false;
            public static bool AllowTabMoving = false;
        }

        public TabControlEx() {
            if (Presets.AllowCustomStyles)
                CreationFilter = this;

            this.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.Style = UltraTabControlStyle.Flat;
            this.TabHeaderAreaAppearance.BackColor = System.Drawing.Color.White;
            this.AllowTabMoving = Presets.AllowTabMoving;
            this.UseAppStyling = false;
            this.UseOsThemes = DefaultableBoolean.False;
        }

        /// <summary>
        /// Se utiliza para ocultar el ViewStyle Office2007 y poder forzar el viewStyle en el diseñador
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ViewStyle ViewStyle
        {
            get { return base.ViewStyle; }
            set { base.ViewStyle = value; }
        }

        /// <summary>
        /// Tab text translation and style loading happen only outside the designer and only when
        /// ControlsManager.ImageList is set.
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            if (!DesignMode && ControlsManager.ImageList != null) {
                this.ImageList = ControlsManager.ImageList;
                this.ImageTransparentColor = ImageList.TransparentColor;

                foreach (UltraTab tab in this.Tabs)
                    tab.Text = ControlsManager.ResourcesService.GetString(tab.Text);

                if (Presets.AllowCustomStyles)
                    LoadStyle();
            }
        }

        #region TabsStyleRutines

        public void SetPageVisible(string page, bool visible)
        {
                this.Tabs[page].Visible = visible;
        }

        public void SetPageEnabled(string page, bool enabled)
        {
                this.Tabs[page].Enabled = enabled;
        }

        public UltraTabPageControl AddTab(string key) {
            return AddTab(key, ControlsManager.ResourcesService.GetString(key));
        }

        public UltraTabPageControl AddTab(string key, string text) {
            return AddTab(key, text, Tabs.Count);
        }

        public UltraTabPageControl AddTab(string key, string text, int position) {
            UltraTabPageControl page = new UltraTabPageControl();
            Controls.Add(page);
            page.Tab.Key = key;
            page.Tab.Text = text;
            page.Tab.VisibleIndex = position;
            return page;
        }

        /// <summary>
        /// Each broken rule's property is mapped to its field control through the view, and the
        /// first tab whose page contains that control, directly or nested, gets the error image.
        /// </summary>
        public void ShowIconErrorsOnTabs(EntityView view) {
            if (hasErrors)
                foreach (UltraTab tab in Tabs)
                    tab.Appearance.ResetImage();

            if (view.Current != null) {
                foreach (BrokenRule rule in view.Current.BrokenRulesList) {
                    Control ctl = view.GetField(rule.Property) as Control;
                    if (ctl != null) {
                        foreach (UltraTab tab in this.Tabs) {
                            // The null image check skips a tab already showing an image, so one
                            // tab with several failing fields is marked once.
                            if (tab.Appearance.Image == null && tab.TabPage.Contains(ctl)) {
                                tab.Appearance.Image = Resources.Error;
                                hasErrors = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses Control.Contains, which also matches controls nested deeper in a page; returns null
        /// for a null control or when no page holds it.
        /// </summary>
        public UltraTab GetTabFromChildControl(System.Windows.Forms.Control control) {
            if ((control == null))
                return null;
            foreach (UltraTab tab in this.Tabs)
                if ((tab.TabPage.Contains(control)))
                    return tab;
            return null;
        }

        public void SelectTabContainingChildControl(System.Windows.Forms.Control control) {
            UltraTab tab = GetTabFromChildControl(control);
            if ((tab != null) && (this.SelectedTab != tab))
            this.SelectedTab = tab;
        }

        #endregion TabsStyleRutines

        #region TabsPersistStyleRutines

        public void SaveStyle() {
            if ((idView == null)) return;
            // For an Id of Orders and a Name of tabs1 the key is form_Orders_card_tabs1, the same
            // format LoadStyle and RestoreStyle use.
            string key = String.Format("form_{0}_card_{1}", idView, this.Name);

            List<TabPersistStyle> styleTabs = TabPersistStyle.GetList(this);
            ZennolinApp.Services.Get<ISettingsService>().SaveObject(key, styleTabs);
        }

        public void LoadStyle() {
            Control form = Parent;
            // Climbs the parent chain to the nearest EntityView; if none is found, nothing is
            // loaded and idView stays unset.
            while (form != null) {
                if (form is EntityView)
                    break;
                form = form.Parent;
            }
            if (form != null) {
                idView = ((EntityView)form).Id;
                string key = String.Format("form_{0}_card_{1}", idView, this.Name);
                List<TabPersistStyle> styleTabs = ZennolinApp.Services.Get<ISettingsService>().GetObject<List<TabPersistStyle>>(key);

                if (styleTabs != null) {
                    // Visibility is set on every stored tab before any VisibleIndex is applied;
                    // entries whose Index is not below the current tab count, e.g. index 5 with
                    // five tabs, are skipped.
                    foreach (TabPersistStyle tab in styleTabs)
                        if (tab.Index < this.Tabs.Count)
                            this.Tabs[tab.Index].Visible = tab.Visible;

                    foreach (TabPersistStyle tab in styleTabs)
                        if (tab.Index < this.Tabs.Count)
                            this.Tabs[tab.Index].VisibleIndex = tab.VisibleIndex;
                }
            }
        }

        public void RestoreStyle() {
            if ((idView == null)) return;
            string key = String.Format("form_{0}_card_{1}", idView, this.Name);

            // Every tab is shown again and the stored setting is removed before the order is
            // reset, so the next LoadStyle finds no saved style.
            foreach (UltraTab item in this.Tabs) item.Visible = true;
            ZennolinApp.Services.Get<ISettingsService>().RemoveObject(key);

            RestoreTabOrder();
        }
        #endregion

        /// <summary>
        /// The header button is attached to the header area on mouse enter and detached on leave,
        /// so it is visible only while the mouse is over the header.
        /// </summary>
        protected override void OnMouseEnterElement(Infragistics.Win.UIElementEventArgs e) {
            base.OnMouseEnterElement(e);
            if (e.Element is TabHeaderAreaUIElement && btnSel != null) {
                e.Element.ChildElements.Add(btnSel);
                btnSel.Invalidate(true);
            }
        }

        protected override void OnMouseLeaveElement(Infragistics.Win.UIElementEventArgs e) {
            base.OnMouseLeaveElement(e);
            if (e.Element is TabHeaderAreaUIElement && btnSel != null) {
                e.Element.ChildElements.Remove(btnSel);
                e.Element.Parent.Invalidate();
            }
        }

        #region UIElement virtuals

        /// <summary>
        /// Called only when the control is its own CreationFilter; each rebuild of a header with
        /// two or more tabs outside the designer replaces btnSel with a new 10 by 10 button placed
        /// at 0,0.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent) {
            if (parent is TabHeaderAreaUIElement && Tabs.Count > 1 && !DesignMode) {
                btnSel = new TabButtonUIElement(parent);
                Rectangle r = new Rectangle(0, 0, 10, 10);
                btnSel.Rect = r;
                btnSel.ElementClick += new UIElementEventHandler(elementToAdd_ElementClick);
            }
        }

        void elementToAdd_ElementClick(object sender, UIElementEventArgs e) {
            UI.Views.TabControlTabChooser navigator = new UI.Views.TabControlTabChooser();
            navigator.TabControl = this;
            navigator.ShowDialog();
        }

        /// <summary>
        /// Returning false lets the default child elements be created, so only
        /// AfterCreateChildElements adds to them.
        /// </summary>
        public bool BeforeCreateChildElements(UIElement parent) {
            return false;
        }
        #endregion

        #region class TabButtonUIElement
        class TabButtonUIElement : ButtonUIElement
        {
            public TabButtonUIElement(UIElement parent): base(parent) {
            }

            protected override void InitializeDefaultAppearance(ref Infragistics.Win.AppearanceData appearanceData, ref Infragistics.Win.AppearancePropFlags requestedProps) {
                base.InitializeDefaultAppearance(ref appearanceData, ref requestedProps);
                appearanceData.BackColor = ControlsManager.ColorTable.TaskPaneContentArea;
            }
        }
        #endregion class TabButtonUIElement
    }

    /// <summary>
    /// Snapshot of one tab's index, display position and visibility for the settings service; the
    /// text is kept only for ToString.
    /// </summary>
    [Serializable]
    class TabPersistStyle
    {
        string text;
        int index;
        int visibleIndex;
        bool visible;

        public static List<TabPersistStyle> GetList(TabControlEx tabControl) {
            List<TabPersistStyle> tabs = new List<TabPersistStyle>();
            foreach (UltraTab tab in tabControl.Tabs) {
                // Tabs whose key starts with an underscore are left out; Index is still the tab's
                // full position, so LoadStyle maps entries back to the right tabs.
                if (!tab.Key.StartsWith("_"))
                    tabs.Add(new TabPersistStyle(tab));
            }
            return tabs;
        }

        public TabPersistStyle(UltraTab tab) {
            this.text = tab.Text;
            this.index = tab.Index;
            this.visibleIndex = tab.VisibleIndex;
            this.visible = tab.Visible;
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}

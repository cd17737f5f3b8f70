/*
 * Lets the user pick which tabs of a TabControlEx are visible and in what order, by editing a
 * checked list that mirrors the tabs and writing it back on accept. Setting TabControl fills the
 * list, the up and down buttons move the selected entry, and accepting either validates and
 * applies the list or restores the saved style, depending on the chosen option. A shared flag
 * decides whether a check change is kept, so only presses near the left edge, or changes the code
 * makes itself, toggle an item.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Obvobex.Altrix.Common.Lite.Controls;

namespace Obvobex.Altrix.Common.Lite.UI.Views
{
    public partial class TabControlTabChooser : System.Windows.Forms.Form
    {

        /// <summary>
        /// True while a check change should be kept; set by each mouse press and forced true while
        /// the code fills or reorders the list.
        /// </summary>
        private bool clickInCheckbox;
        TabControlEx tabControl;

        #region Components properties

        public TabControlTabChooser()
        {
            InitializeComponent();
        }

        public TabControlEx TabControl
        {
            get { return tabControl; }
            set
            {
                tabControl = value;
                // Rebuilds the list at once, so the value must not be null.
                InitializeTabs();
            }
        }

        #endregion

        public void InitializeTabs()
        {
            clickInCheckbox = true;
            listBox.Items.Clear();

            // For each i from 0 to Count-1, the first tab whose VisibleIndex equals i is added, so
            // a tab whose index lies outside that range or repeats an earlier one is not listed;
            // keys starting with an underscore are never listed.
            for (int i = 0; i < tabControl.Tabs.Count; i++)
            {
                foreach (UltraTab tab in tabControl.Tabs)
                {
                    if (tab.VisibleIndex == i && !tab.Key.StartsWith("_"))
                    {

                        listBox.Items.Add(tab, tab.Visible);
                        break;
                    }
                }
            }
            clickInCheckbox = false;
        }

        private void listBox_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            UpdateTabControl();
        }

        private void ValidateItems()
        {
            
            // Stays true only if no item is checked, so an empty list also throws.
            Boolean s = true;
            for (int i = 0; i < listBox.Items.Count; i++)
                 s &= !(listBox.GetItemChecked(i));

            if (s) throw new Exception("Debe existir almenos una pestaña visible!");

            return;
        }

        private void UpdateTabControl()
        {
                for (int i = 0; i < listBox.Items.Count; i++)
                {
                    UltraTab tab = listBox.Items[i] as UltraTab;
                    tab.Visible = listBox.GetItemChecked(i);
                }

            // Renumbers visible tabs from 0 in list order: for [A checked, B unchecked, C
            // checked], A gets 0 and C gets 1, while B keeps its old VisibleIndex.
            int index = 0;
                for (int i = 0; i < listBox.Items.Count; i++)
                {
                    UltraTab tab = listBox.Items[i] as UltraTab;
                    if (tab.Visible)
                        tab.VisibleIndex = index++;
                }
        }


        private void ReorderItem(CheckedListBox list, int oldPos, int newPos, object item, bool check, bool select)
        {
            // Removing and reinserting drops the check state, so it is set again with the flag
            // forced true, or the ItemCheck handler would undo it.
            list.Items.RemoveAt(oldPos);
            list.Items.Insert(newPos, item);
            bool wasInCheckbox = clickInCheckbox;
            clickInCheckbox = true;
            list.SetItemChecked(newPos, check);
            clickInCheckbox = wasInCheckbox;
            list.SelectedIndex = newPos;
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // Moves the selection up one place; there is nothing to do at the top or with no
            // selection.
            if (listBox.SelectedItem == null || listBox.SelectedIndex == 0)
                return;
            
            int oldPos = listBox.SelectedIndex;
            object item = listBox.SelectedItem;
            bool check = listBox.GetItemChecked(oldPos);

            this.ReorderItem(this.listBox, oldPos, oldPos - 1, item, check, true);
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Moves the selection down one place; there is nothing to do at the bottom or with no
            // selection.
            if (listBox.SelectedItem == null || listBox.SelectedIndex == listBox.Items.Count - 1)
                return;

             int oldPos = listBox.SelectedIndex;
             object item = listBox.SelectedItem;
            bool check = listBox.GetItemChecked(oldPos);

            this.ReorderItem(this.listBox, oldPos, oldPos + 1, item, check, true); 
        }

        private void axButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Options 0 and 1 apply the list, and 1 also saves it as the default; option 2
                // restores the default style instead.
                if (options.CheckedIndex < 2)
                {
                    ValidateItems();
                    UpdateTabControl();
                }
                else
                    tabControl.RestoreStyle();


                if (options.CheckedIndex == 1)
                    tabControl.SaveStyle();

                this.Close();

            }
            catch (Exception ex)
            {
                // Any failure, such as no visible tab, is shown here and the Close call is
                // skipped.
                AltrixUI.Shell.MessageBox.Show(ex);
            }
        }

        private void axButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void listBox_MouseDown(object sender, MouseEventArgs e)
        {
           // Only a press in the leftmost 15 pixels lets the next check change through.
           clickInCheckbox = e.X < 15;
        }

        private void listBox_ItemCheck_1(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Vetoes the change by keeping the current value.
            if (!clickInCheckbox)
                e.NewValue = e.CurrentValue;
        }

    }
}

/*
 * Lets the user choose which tabs of a TabControlEx are shown and in what order, then applies the
 * choice to the tabs. Setting TabControl fills the checked list from the tabs. The up and down
 * buttons reorder the list, and the accept button writes the check states and order back to the
 * tabs, or restores or saves the style. The clickInCheckbox flag is shared by the mouse handler,
 * the ItemCheck filter and the code that sets checks itself.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace Obvobex.Altrix.Common.UI.Views
{
  public partial class TabControlTabChooser : System.Windows.Forms.Form
  {
    /// <summary>
    /// Only when this flag is true does listBox_ItemCheck_1 let a check change through. Code that
    /// sets checks itself turns it on for the duration.
    /// </summary>
    private bool clickInCheckbox;

    private TabControlEx tabControl;

    private System.ComponentModel.IContainer components;

    private AxButton ultraButton2;
    private AxButton ultraButton1;
    private System.Windows.Forms.CheckedListBox listBox;
    private OptionSetField options;
    private AxButton axButton2;
    private AxButton axButton1;
    private System.Windows.Forms.Label label1;

    public TabControlTabChooser()
    {
      InitializeComponent();
    }

    public TabControlEx TabControl
    {
      get
      {
        return tabControl;
      }
      set
      {
        // Assigning a control at once rebuilds the list from its tabs.
        tabControl = value;
        InitializeTabs();
      }
    }

    #region Metodos

    /// <summary>
    /// Lists tabs in VisibleIndex order (0, 1, 2…), skipping keys that start with "_". Each item
    /// starts checked exactly when its tab is visible.
    /// </summary>
    public void InitializeTabs()
    {
      // Lets the initial check states through the ItemCheck filter.
      clickInCheckbox = true;
      listBox.Items.Clear();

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

    private void listBox_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      UpdateTabControl();
    }

    /// <summary>
    /// Throws unless at least one item is checked, so an empty list also throws.
    /// </summary>
    private void ValidateItems()
    {
      bool exist = true;

      for (int i = 0; i < listBox.Items.Count; i++)
      {
        exist = exist & !listBox.GetItemChecked(i);
      }

      if (exist) throw new Exception("Debe existir almenos una pestaña visible!");
    }

    /// <summary>
    /// Copies check states to Visible, then renumbers only the visible tabs in list order. For
    /// example, A checked, B unchecked, C checked gives A=0 and C=1.
    /// </summary>
    private void UpdateTabControl()
    {
      for (int i = 0; i < listBox.Items.Count; i++)
      {
        UltraTab tabItem = (UltraTab)listBox.Items[i];
        tabItem.Visible = listBox.GetItemChecked(i);
      }

      int viz = 0;
      for (int i = 0; i < listBox.Items.Count; i++)
      {
        UltraTab tabItem = (UltraTab)listBox.Items[i];
        if (tabItem.Visible)
          tabItem.VisibleIndex = viz++;
      }
    }

    private void ReorderItem(CheckedListBox list, int oldPos, int newPos, object item, bool check, bool select)
    {
      // Removing and reinserting drops the check state, so it is reapplied with the filter forced
      // open, and the earlier flag value is put back afterwards.
      list.Items.RemoveAt(oldPos);
      list.Items.Insert(newPos, item);
      bool inCheckbox = clickInCheckbox;
      clickInCheckbox = true;
      list.SetItemChecked(newPos, check);
      clickInCheckbox = inCheckbox;
      list.SelectedIndex = newPos;
    }

    #endregion

    #region Eventos

    /// <summary>
    /// Moves the selected item up one place; does nothing at the top.
    /// </summary>
    private void ultraButton2_Click(object sender, EventArgs e)
    {
      if (listBox.SelectedItem == null || listBox.SelectedIndex == 0)
        return;

      int selectOldPos = listBox.SelectedIndex;
      object selectedItem = listBox.SelectedItem;
      bool selectCheck = listBox.GetItemChecked(selectOldPos);

      ReorderItem(listBox, selectOldPos, selectOldPos - 1, selectedItem, selectCheck, true);
    }

    /// <summary>
    /// Moves the selected item down one place; does nothing at the bottom.
    /// </summary>
    private void ultraButton1_Click(object sender, EventArgs e)
    {
      if (listBox.SelectedItem == null || listBox.SelectedIndex == listBox.Items.Count - 1)
        return;

      int selectOldPos = listBox.SelectedIndex;
      object selectedItem = listBox.SelectedItem;
      bool selectCheck = listBox.GetItemChecked(selectOldPos);

      ReorderItem(listBox, selectOldPos, selectOldPos + 1, selectedItem, selectCheck, true);
    }

    private void axButton1_Click(object sender, EventArgs e)
    {
      try
      {
        // Option 0 applies the choices, 1 applies and then saves the style, and 2 only restores
        // the style. Any exception is shown to the user and keeps the form open.
        if (options.CheckedIndex < 2)
        {
          ValidateItems();
          UpdateTabControl();
        }
        else
        {
          tabControl.RestoreStyle();
        }

        if (options.CheckedIndex == 1)
        {
          tabControl.SaveStyle();
        }

        Close();
      }
      catch (Exception ex)
      {
        AltrixUI.Shell.MessageBox.Show(ex);
      }
    }

    private void axButton2_Click(object sender, EventArgs e)
    {
      Close();
    }

    #endregion

    private void listBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Only a press within 15 pixels of the left edge counts as a click on the checkbox. A click
      // on the text just selects the item.
      clickInCheckbox = e.X < 15;
    }

    private void listBox_ItemCheck_1(object sender, System.Windows.Forms.ItemCheckEventArgs e)
    {
      if (!clickInCheckbox)
        e.NewValue = e.CurrentValue;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

/*
 * Hosts a rich text box under a formatting toolbar and binds its RTF content to a data field.
 * Toolbar clicks and value changes apply font, style, alignment, colour, clipboard, find, spelling
 * and hyperlink actions to the current selection. Each selection change copies the selection's
 * formatting back into the toolbar, with the value-change and close-up events switched off so this
 * copying does not reapply formatting. The binding is built only once a BindingSource and
 * FieldName are both present and no BeginInit/EndInit block is open.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Lite.Services;
using System.ComponentModel;
using System.IO;

namespace Obvobex.Altrix.Common.Lite.Controls
{
  public partial class RichTextField : UserControl, IFieldBinding, ISupportInitialize
  {  
    /// <summary>
    /// Data member name for the Rtf binding; setting it alone does not rebind, so it should be set
    /// before BindingSource or inside a BeginInit/EndInit pair.
    /// </summary>
    private string fieldName;
    /// <summary>
    /// Current binding, kept so SetDataBinding can remove it before adding its replacement.
    /// </summary>
    private Binding binding;
    private BindingSource bindingSource;
    private FieldState fieldState;
    private bool disableAutoBind;
    /// <summary>
    /// True between BeginInit and EndInit; while set, SetDataBinding does nothing and EndInit
    /// performs the deferred bind.
    /// </summary>
    private bool initializing = false;

    public RichTextField()
    {
      InitializeComponent();
    }
    
    #region UI Metodos
    /// <summary>
    /// Dispatches on the tool key; for state buttons, Checked already holds the state after the
    /// click, so it says whether to set or clear the style flag.
    /// </summary>
    private void RTFUltraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      bool check = true;
      Infragistics.Win.UltraWinToolbars.StateButtonTool state;
      Infragistics.Win.UltraWinToolbars.PopupColorPickerTool color;
      string text;
      DialogResult result;

      switch (e.Tool.Key)
      {
        case "Bold":
          // SelectionFont is null when the selection spans several fonts; then a whole font is
          // built from the toolbar state instead of toggling one flag.
          if (RichTextBox1.SelectionFont == null)
          {
            RichTextBox1.SelectionFont = GetCurrentFontInfo();
          }
          else
          {
            state = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
            // Clears or sets only the bold bit and keeps the others, e.g. Bold|Italic with Bold
            // unchecked gives Italic.
            if (!state.Checked)
              RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style & ~System.Drawing.FontStyle.Bold);
            else if (state.Checked == check)
              RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style | System.Drawing.FontStyle.Bold);
          }
          break;
        case "Italic":
          if (RichTextBox1.SelectionFont == null)
          {
            RichTextBox1.SelectionFont = GetCurrentFontInfo();
          }
          else
          {
            state = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
            if (!state.Checked)
              RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style & ~System.Drawing.FontStyle.Italic);
            else if (state.Checked == check)
              RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style | System.Drawing.FontStyle.Italic);
          }
          break;
        case "Underline":
          if (RichTextBox1.SelectionFont == null)
          {
            RichTextBox1.SelectionFont = GetCurrentFontInfo();
          }
          else
          {
            state = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
            if (!state.Checked)
              RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style & ~System.Drawing.FontStyle.Underline);
            else if (state.Checked == check)
              RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style | System.Drawing.FontStyle.Underline);
          }
          break;
        // The three align buttons share the "Align" option set, so checking one unchecks the
        // others.
        case "Align Left":
          RichTextBox1.SelectionAlignment = HorizontalAlignment.Left;
          break;
        case "Align Center":
          RichTextBox1.SelectionAlignment = HorizontalAlignment.Center;
          break;
        case "Align Right":
          RichTextBox1.SelectionAlignment = HorizontalAlignment.Right;
          break;
        // A click applies the colour already chosen in the picker; choosing a new colour is
        // handled in ToolValueChanged.
        case "Color":
          color = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)e.Tool;
          RichTextBox1.SelectionColor = color.SelectedColor;
          break;
        case "Cut":
          RichTextBox1.Cut();
          break;
        case "CopyRTF":
          RichTextBox1.Copy();
          break;
        case "PasteRTF":
          RichTextBox1.Paste();
          break;
        case "Undo":
          if (RichTextBox1.CanUndo)
          {
            RichTextBox1.Undo();
          }
          break;
        case "Find":
          text = null;
          // Find runs only if the input box is confirmed; it selects the first match, which stays
          // visible because HideSelection is false.
          if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Buscar", "Introduzca el texto a buscar:", out text))
            RichTextBox1.Find(text);
          break;
        case "Font":
        case "Font Size":
          // Both the font list and size combo open the same dialog seeded with the selection's
          // font; the font is applied only on OK.
          FontDialog1.Font = RichTextBox1.SelectionFont;
          result = FontDialog1.ShowDialog();
          if (result == DialogResult.OK)
          {
            RichTextBox1.SelectionFont = FontDialog1.Font;
          }
          break;
        case "Spelling":
          spellChecker.ShowSpellCheck(RichTextBox1);
          break;
        case "Add Hyperlink":
          // A link needs selected text; the selected text and the entered URL are passed to
          // InsertLink.
          if (RichTextBox1.SelectionLength > 0)
          {
            string url = null;
            if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Enlace", "Informe la URL:", out url))
            {
              string sourceText = RichTextBox1.SelectedText;
              RichTextBox1.InsertLink(sourceText, url);
            }
          }
          else
            AltrixApp.Services.Get<IMessageBoxService>().Show("Debe seleccionar un texto a convertir en un enlace.");
          break;
      }
    }

    /// <summary>
    /// Builds a font from the toolbar alone: family from the Font tool text, size parsed from the
    /// Font Size text, style from the three toggles. Example: "Verdana", "12", Bold and Underline
    /// checked gives Verdana 12pt Bold|Underline. float.Parse uses the current culture and throws
    /// on non-numeric text, which propagates to ToolClick.
    /// </summary>
    private System.Drawing.Font GetCurrentFontInfo()
    {
      Infragistics.Win.UltraWinToolbars.FontListTool tool;
      Infragistics.Win.UltraWinToolbars.ComboBoxTool size;
      Infragistics.Win.UltraWinToolbars.StateButtonTool bold, italic, underline;
      System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;

      bold = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Bold"];
      if (bold.Checked)
        style |= System.Drawing.FontStyle.Bold;

      italic = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Italic"];
      if (italic.Checked)
        style |= System.Drawing.FontStyle.Italic;

      underline = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Underline"];
      if (underline.Checked)
        style |= System.Drawing.FontStyle.Underline;

      tool = (Infragistics.Win.UltraWinToolbars.FontListTool)RTFUltraToolbarsManager.Tools["Font"];
      size = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)RTFUltraToolbarsManager.Tools["Font Size"];

      System.Drawing.Font font = new System.Drawing.Font(tool.Text, float.Parse(size.Text), style);
      return font;
    }

    /// <summary>
    /// Applies a picked colour, highlight, font name or size to the selection as the tool value
    /// changes. Every exception is swallowed, so a null SelectionFont on a mixed-font selection or
    /// a half-typed size leaves the selection unchanged.
    /// </summary>
    void RTFUltraToolbarsManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
    {
      try
      {
        Infragistics.Win.UltraWinToolbars.PopupColorPickerTool color;
        switch (e.Tool.Key)
        {
          case "Color":
            color = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)e.Tool;
            RichTextBox1.SelectionColor = color.SelectedColor;
            break;
          case "HighLightColor":
            color = (Infragistics.Win.UltraWinToolbars.PopupColorPickerTool)e.Tool;
            RichTextBox1.SelectionBackColor = color.SelectedColor;
            break;
          case "Font":
            Infragistics.Win.UltraWinToolbars.FontListTool tool = (Infragistics.Win.UltraWinToolbars.FontListTool)e.Tool;
            // Only the family changes; size and style come from the selection's current font.
            RichTextBox1.SelectionFont = new System.Drawing.Font(tool.Text, RichTextBox1.SelectionFont.Size, RichTextBox1.SelectionFont.Style);
            break;
          case "Font Size":
            Infragistics.Win.UltraWinToolbars.ComboBoxTool size = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)RTFUltraToolbarsManager.Tools["Font Size"];
            // Only the size changes, e.g. Arial Bold with "14" typed gives Arial 14pt Bold.
            RichTextBox1.SelectionFont = new System.Drawing.Font(RichTextBox1.SelectionFont.Name, float.Parse(size.Text), RichTextBox1.SelectionFont.Style);
            break;
        }
      }
      catch
      {
        // Ignored
      }
    }

    /// <summary>
    /// After the Color, Font or Font Size dropdown closes, focus goes back to the text box so
    /// typing continues on the same selection.
    /// </summary>
    void RTFUltraToolbarsManager_AfterToolCloseup(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
    {
      switch (e.Tool.Key)
      {
        case "Color":
        case "Font":
        case "Font Size":
          RichTextBox1.Focus();
          break;
      }
    }

    /// <summary>
    /// Mirrors the selection's formatting into the toolbar. The events are disabled first because
    /// writing the font name and size text would otherwise raise ToolValueChanged and apply
    /// formatting again.
    /// </summary>
    private void RichTextBox1_SelectionChanged(object sender, System.EventArgs e)
    {
      Infragistics.Win.UltraWinToolbars.StateButtonTool alignment = null;

      RTFUltraToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.AfterToolCloseup, false);
      RTFUltraToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolValueChanged, false);

      // With a mixed-font selection the style toggles and font boxes keep their previous values.
      if (RichTextBox1.SelectionFont != null)
      {
        alignment = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Bold"];
        alignment.Checked = RichTextBox1.SelectionFont.Bold;

        alignment = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Italic"];
        alignment.Checked = RichTextBox1.SelectionFont.Italic;

        alignment = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Underline"];
        alignment.Checked = RichTextBox1.SelectionFont.Underline;

        Infragistics.Win.UltraWinToolbars.FontListTool tool = (Infragistics.Win.UltraWinToolbars.FontListTool)RTFUltraToolbarsManager.Tools["Font"];
        tool.Text = RichTextBox1.SelectionFont.Name;

        Infragistics.Win.UltraWinToolbars.ComboBoxTool size = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)RTFUltraToolbarsManager.Tools["Font Size"];
        size.Text = RichTextBox1.SelectionFont.Size.ToString();
      }

      // HorizontalAlignment has only these three values, so one button is always found and
      // checked.
      switch (RichTextBox1.SelectionAlignment)
      {
        case HorizontalAlignment.Left:
          alignment = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Align Left"];
          break;
        case HorizontalAlignment.Right:
          alignment = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Align Right"];
          break;
        case HorizontalAlignment.Center:
          alignment = (Infragistics.Win.UltraWinToolbars.StateButtonTool)RTFUltraToolbarsManager.Tools["Align Center"];
          break;
      }
      alignment.Checked = true;

      // Undo availability is refreshed on every selection change, so the button follows the box's
      // undo buffer.
      RTFUltraToolbarsManager.Tools["Undo"].SharedProps.Enabled = RichTextBox1.CanUndo;

      // Must be re-enabled on every path, otherwise later user changes in the dropdowns would be
      // ignored.
      RTFUltraToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.AfterToolCloseup, true);
      RTFUltraToolbarsManager.EventManager.SetEnabled(Infragistics.Win.UltraWinToolbars.ToolbarEventIds.ToolValueChanged, true);
    }
    #endregion

    #region Overrides
    /// <summary>
    /// Spell-check files are located through the LibPath and DataPath application variables; any
    /// failure is swallowed and leaves the checker without these settings.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      try
      {
        spellChecker.Dictionary = Path.Combine(AltrixApp.Variables["LibPath"], "es-spanish-v2-whole.dict");
        spellChecker.UserDictionary = Path.Combine(AltrixApp.Variables["DataPath"], "UserDictionart.txt");
        spellChecker.SetSpellCheckerSettings(RichTextBox1, new Infragistics.Win.UltraWinSpellChecker.SpellCheckerSettings(true));
        spellChecker.SpellOptions.ConsiderationRange = 20;
      }
      catch { }

    }
    #endregion

    #region IFieldBinding Members

    [DefaultValue(null)]
    public string FieldName
    {
      get { return fieldName; }
      set { fieldName = value; }
    }

    /// <summary>
    /// Only stored; nothing in this class reads it.
    /// </summary>
    [DefaultValue(FieldState.Enabled)]
    public FieldState State
    {
      get { return fieldState; }
      set { fieldState = value; }
    }

    [DefaultValue(null)]
    public BindingSource BindingSource
    {
      get { return bindingSource; }
      // Setting the source rebinds immediately unless initializing, in design mode, or FieldName
      // is empty.
      set
      {
        bindingSource = value;
        SetDataBinding();
      }
    }

    [Browsable(false)]
    public object Value
    {
      // Value is the RTF markup of the box, not its plain text.
      get { return RichTextBox1.Rtf; }
      set
      {
        if (value != null)
          RichTextBox1.Rtf = value.ToString();
        else
          RichTextBox1.Rtf = null;
      }
    }


    [Browsable(false)]
    public bool ReadOnly
    {
      get { return RichTextBox1.ReadOnly; }
      set { RichTextBox1.ReadOnly = value; }
    }

    /// <summary>
    /// Only stored; nothing in this class reads it.
    /// </summary>
    [DefaultValue(false)]
    public bool DisableAutoBind
    {
      get { return disableAutoBind; }
      set { disableAutoBind = value; }
    }

    /// <summary>
    /// Forwards the interface member to Control.Enabled.
    /// </summary>
    bool IFieldBinding.Enabled
    {
      get { return this.Enabled; }
      set { this.Enabled = value; }
    }

    /// <summary>
    /// Any earlier binding is removed before adding a new one, since the box cannot hold two
    /// bindings for Rtf. Formatting is enabled and OnPropertyChanged writes each Rtf change to the
    /// source at once. Errors are logged, not rethrown.
    /// </summary>
    private void SetDataBinding()
    {
      if (DesignMode || bindingSource == null || String.IsNullOrEmpty(fieldName) || initializing)
        return;

      try
      {
        if (binding != null)
          RichTextBox1.DataBindings.Remove(binding);

        binding = new Binding("Rtf", bindingSource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged);
        RichTextBox1.DataBindings.Add(binding);
      }
      catch (Exception ex)
      {
        AltrixApp.Logger.Error(String.Format("Error in ConfigureBinding for Field {0} : {1}", FieldName, ex.Message), ex);
      }
    }
    #endregion

    #region ISupportInitialize Members

    /// <summary>
    /// Opens a block in which BindingSource, FieldName and the like can be set in any order without
    /// binding.
    /// </summary>
    public void BeginInit()
    {
      initializing = true;
    }

    public void EndInit()
    {
      // Clears the flag before binding, since SetDataBinding returns early while it is set.
      initializing = false;
      SetDataBinding();
    }
    #endregion
  }
}

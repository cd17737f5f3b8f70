/*
 * A Windows Forms editor for rich text whose Rtf property can be bound to one column of a
 * BindingSource, with a formatting toolbar and a spell checker. Toolbar clicks and value changes
 * apply formatting to the current selection of RichTextBox1. Each selection change pushes that
 * selection's formatting back onto the toolbar, with toolbar events muted while it does so. The
 * data binding is built by SetDataBinding once a BindingSource and a field name are both present,
 * and it is held back between BeginInit and EndInit.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using System;
    using Infragistics.Win.UltraWinToolbars;
    using System.Drawing;
    using System.Windows.Forms;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Common.Services;
    using Obvobex.Altrix.Common.Properties;
    using Infragistics.Win.UltraWinSpellChecker;
    using System.IO;
    using System.ComponentModel;

    /// <summary>
    /// Rich text field bound to a column of a BindingSource
    /// </summary>
    public partial class RichTextField : UserControl, IFieldBinding, ISupportInitialize
    {

        #region Instance Variables

        /// <summary>
        /// Column name in the BindingSource that Rtf is bound to; setting it does not rebind by
        /// itself, so it has to be set before BindingSource, or inside a BeginInit/EndInit pair.
        /// </summary>
        string fieldName;
        /// <summary>
        /// The binding currently attached to RichTextBox1, kept so SetDataBinding can remove it
        /// before adding a new one.
        /// </summary>
        Binding binding;
        BindingSource bindingSource;
        FieldState fieldState;
        bool disableAutoBind = false;
        /// <summary>
        /// True between BeginInit and EndInit; while set, SetDataBinding returns without binding,
        /// so the designer can assign properties in any order.
        /// </summary>
        bool initializing = false;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public RichTextField()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Region Private Methods

        #region Toolbars
        /// <summary>
        /// Dispatches every toolbar click on the tool's key, which must match the keys given to the
        /// tools in InitializeComponent. Keys with no case here are ignored.
        /// </summary>
        private void RTFUltraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Bold":
                    // SelectionFont is null when the selection spans more than one font. In that
                    // case a whole font is rebuilt from the toolbar's current state instead of
                    // toggling a single style bit.
                    if (RichTextBox1.SelectionFont == null)
                    {
                        RichTextBox1.SelectionFont = GetCurrentFontInfo();
                    }
                    else
                    {
                        // The tool's Checked state is taken as the wanted state. The style bit is
                        // ORed in or masked out of the existing style, so for example Bold|Italic
                        // with Bold unchecked becomes Italic.
                        StateButtonTool boldTool = (StateButtonTool)e.Tool;
                        if (boldTool.Checked)
                        {
                            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style | FontStyle.Bold);
                        }
                        else
                        {
                            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style & ~FontStyle.Bold);
                        }
                    }
                    break;
                case "Italic":
                    if (RichTextBox1.SelectionFont == null)
                    {
                        RichTextBox1.SelectionFont = GetCurrentFontInfo();
                    }
                    else
                    {
                        StateButtonTool italicTool = (StateButtonTool)e.Tool;
                        if (italicTool.Checked)
                        {
                            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style | FontStyle.Italic);
                        }
                        else
                        {
                            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style & ~FontStyle.Italic);
                        }
                    }
                    break;
                case "Underline":
                    if (RichTextBox1.SelectionFont == null)
                    {
                        RichTextBox1.SelectionFont = GetCurrentFontInfo();
                    }
                    else
                    {
                        StateButtonTool underlineTool = (StateButtonTool)e.Tool;
                        if (underlineTool.Checked)
                        {
                            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style | FontStyle.Underline);
                        }
                        else
                        {
                            RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont, RichTextBox1.SelectionFont.Style & ~FontStyle.Underline);
                        }
                    }
                    break;
                case "Align Left":
                    RichTextBox1.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                case "Align Center":
                    RichTextBox1.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                case "Align Right":
                    RichTextBox1.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                case "Color":
                    PopupColorPickerTool colorPicker = (PopupColorPickerTool)e.Tool;
                    RichTextBox1.SelectionColor = colorPicker.SelectedColor;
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
                    // Guarded by CanUndo, so a click when nothing can be undone does nothing.
                    // RichTextBox1_SelectionChanged also keeps the Undo tool's Enabled state in
                    // step with CanUndo.
                    if (RichTextBox1.CanUndo)
                    {
                        RichTextBox1.Undo();
                    }
                    break;
                case "Find":
                    string searchValue;
                    // The input box returns false when cancelled, and then no search runs. Find
                    // selects the first match in the text, if there is one, and its returned index
                    // is not used.
                    if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Buscar", "Introduzca el texto a buscar:", out searchValue))
                    {
                        RichTextBox1.Find(searchValue);
                    }
                    break;
                case "Font":
                // Clicking either the font list or the size box opens the full font dialog, seeded
                // with the selection's font. The selection changes only when the dialog returns
                // OK.
                case "Font Size":
                    FontDialog1.Font = RichTextBox1.SelectionFont;
                    DialogResult dr = FontDialog1.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        RichTextBox1.SelectionFont = FontDialog1.Font;
                    }
                    break;
                case "Spelling":
                    spellChecker.ShowSpellCheck(RichTextBox1);
                    break;
                case "Add Hyperlink":
                    // A link needs selected text to become its label, so with an empty selection
                    // the user only gets a message.
                    if (RichTextBox1.SelectionLength > 0)
                    {
                        string url;
                        if (AltrixApp.Services.Get<IModalDialogService>().InputBox("Enlace", "Informe la URL:", out url))
                        {
                            string linkText = RichTextBox1.SelectedText;
                            RichTextBox1.InsertLink(linkText, url);
                        }
                    }
                    else
                    {
                        AltrixApp.Services.Get<IMessageBoxService>().Show("Debe seleccionar un texto a convertir en un enlace.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a font from the toolbar's own state: the checked Bold, Italic and Underline tools
        /// give the style, and the Font and Font Size tools give the family and size. For example,
        /// Bold checked, "Verdana" and "12" give Verdana 12pt Bold.
        /// </summary>
        private Font GetCurrentFontInfo()
        {
            FontStyle fontStyle = FontStyle.Regular;

            StateButtonTool bold = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Bold"];
            if (bold.Checked)
                fontStyle |= FontStyle.Bold;
            StateButtonTool italic = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Italic"];
            if (italic.Checked)
                fontStyle |= FontStyle.Italic;
            StateButtonTool underline = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Underline"];
            if (underline.Checked)
                fontStyle |= FontStyle.Underline;

            FontListTool fontFamily = (FontListTool)this.RTFUltraToolbarsManager.Tools["Font"];
            ComboBoxTool fontSize = (ComboBoxTool)this.RTFUltraToolbarsManager.Tools["Font Size"];

            // float.Parse reads the size text with the current culture and throws if the text is
            // not a number.
            Font font = new Font(fontFamily.Text, float.Parse(fontSize.Text), fontStyle);
            return font;
        }

        /// <summary>
        /// Applies the colour, highlight, font family and font size tools when their values change.
        /// Any exception is discarded, leaving the selection unchanged. That includes the case
        /// where SelectionFont is null for a mixed selection, or where the size text does not
        /// parse.
        /// </summary>
        private void RTFUltraToolbarsManager_ToolValueChanged(object sender, ToolEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "Color":
                        PopupColorPickerTool colorPicker = (PopupColorPickerTool)e.Tool;
                        RichTextBox1.SelectionColor = colorPicker.SelectedColor;
                        break;
                    case "HighLightColor":
                        PopupColorPickerTool colorPickerHighLight = (PopupColorPickerTool)e.Tool;
                        RichTextBox1.SelectionBackColor = colorPickerHighLight.SelectedColor;
                        break;
                    case "Font":
                        FontListTool fontFamily = (FontListTool)e.Tool;
                        // Only the family changes here; the size and style are carried over from
                        // the selection's current font.
                        RichTextBox1.SelectionFont = new Font(fontFamily.Text, RichTextBox1.SelectionFont.Size, RichTextBox1.SelectionFont.Style);
                        break;
                    case "Font Size":
                        ComboBoxTool fontSize = (ComboBoxTool)this.RTFUltraToolbarsManager.Tools["Font Size"];
                        RichTextBox1.SelectionFont = new Font(RichTextBox1.SelectionFont.Name, float.Parse(fontSize.Text), RichTextBox1.SelectionFont.Style);
                        break;
                }

            }
            catch
            {
            }
        }


        /// <summary>
        /// When the colour, font or size dropdowns close, focus is given back to the text box so
        /// that typing continues in the editor.
        /// </summary>
        private void RTFUltraToolbarsManager_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            string key = e.Tool.Key;
            if (key == "Color" || key == "Font" || key == "Font Size")
            {
                RichTextBox1.Focus();
            }

        }


        /// <summary>
        /// Mirrors the formatting at the caret or selection onto the toolbar. ToolClick and
        /// ToolValueChanged are switched off first, because setting Checked or Text on the tools
        /// would otherwise fire the handlers above and write formatting back onto the selection.
        /// Both events are switched back on at the end.
        /// </summary>
        void RichTextBox1_SelectionChanged(object sender, EventArgs e)
        {
            StateButtonTool tool = null;

            RTFUltraToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolClick, false);
            RTFUltraToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, false);

            // With a mixed selection SelectionFont is null. The style, family and size tools then
            // keep whatever they showed before.
            if (RichTextBox1.SelectionFont != null)
            {

                tool = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Bold"];
                tool.Checked = RichTextBox1.SelectionFont.Bold;

                tool = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Italic"];
                tool.Checked = RichTextBox1.SelectionFont.Italic;

                tool = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Underline"];
                tool.Checked = RichTextBox1.SelectionFont.Underline;

                FontListTool fontFamily = (FontListTool)this.RTFUltraToolbarsManager.Tools["Font"];
                fontFamily.Text = RichTextBox1.SelectionFont.Name;

                ComboBoxTool fontSize = (ComboBoxTool)this.RTFUltraToolbarsManager.Tools["Font Size"];
                fontSize.Text = RichTextBox1.SelectionFont.Size.ToString();
            }


            // HorizontalAlignment has only Left, Right and Center, so one of the three alignment
            // tools is chosen. Those tools share the "Align" option set, so checking one unchecks
            // the others.
            switch (RichTextBox1.SelectionAlignment)
            {
                case HorizontalAlignment.Left:
                    tool = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Align Left"];
                    break;
                case HorizontalAlignment.Right:
                    tool = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Align Right"];
                    break;
                case HorizontalAlignment.Center:
                    tool = (StateButtonTool)this.RTFUltraToolbarsManager.Tools["Align Center"];
                    break;
            }
            tool.Checked = true;


            this.RTFUltraToolbarsManager.Tools["Undo"].SharedProps.Enabled = RichTextBox1.CanUndo;

            RTFUltraToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolClick, true);
            RTFUltraToolbarsManager.EventManager.SetEnabled(ToolbarEventIds.ToolValueChanged, true);
        }


        #endregion

        /// <summary>
        /// Points the spell checker at dictionary files found under the LibPath and DataPath
        /// application variables, and switches on its settings for RichTextBox1. If any of this
        /// throws, the control still loads, just without these spell settings.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                spellChecker.Dictionary = Path.Combine(AltrixApp.Variables["LibPath"], "es-spanish-v2-whole.dict");
                spellChecker.UserDictionary = Path.Combine(AltrixApp.Variables["DataPath"], "UserDictionart.txt");
                spellChecker.SetSpellCheckerSettings(this.RichTextBox1, new SpellCheckerSettings(true));
                spellChecker.SpellOptions.ConsiderationRange = 20;

            }
            catch
            {
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// FieldName
        /// </summary>
        [DefaultValue((string)null)]
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }

        /// <summary>
        /// State of the Field, Enabled, ReadOnly or Disabled. See FieldState class.
        /// </summary>
        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get
            {
                return this.fieldState;
            }
            set
            {
                this.fieldState = value;
            }
        }

        /// <summary>
        /// BindingSource
        /// </summary>
        [DefaultValue((string)null)]
        public BindingSource BindingSource
        {
            // Setting the source triggers SetDataBinding at once, unless BeginInit has been called
            // and EndInit has not yet run.
            get
            {
                return this.bindingSource;
            }
            set
            {
                this.bindingSource = value;
                SetDataBinding();
            }
        }

        /// <summary>
        /// Current Value of the field, as RTF.
        /// </summary>
        [Browsable(false)]
        public object Value
        {
            // Reads and writes the content as RTF markup. A non-null value is converted with
            // ToString before it is assigned to Rtf.
            get
            {
                return RichTextBox1.Rtf;
            }
            set
            {
                if (value != null)
                {
                    RichTextBox1.Rtf = value.ToString();
                }
                else
                {
                    RichTextBox1.Rtf = null;
                }
            }
        }

        [Browsable(false)]
        public bool ReadOnly
        {
            get { return RichTextBox1.ReadOnly; }
            set { RichTextBox1.ReadOnly = value; }
        }

        /// <summary>
        /// Determines if the Field must be changed when BindingSource CurrentChanged event fires.
        /// </summary>
        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get
            {
                return disableAutoBind;
            }
            set
            {
                disableAutoBind = value;
            }
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Binds RichTextBox1.Rtf to the named column. Nothing happens in design mode, during
        /// initialization, or when the source or the field name is missing. Errors are logged
        /// rather than thrown.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.DesignMode)
                return;
            if (bindingSource == null)
                return;
            if (string.IsNullOrEmpty(fieldName))
                return;
            if (initializing)
                return;

            try
            {
                // A control cannot hold two bindings for the same property, so any earlier binding
                // is removed before the new one is added.
                if (binding != null)
                {
                    this.RichTextBox1.DataBindings.Remove(binding);
                }

                // Formatting is enabled, and with OnPropertyChanged every change to Rtf is written
                // back to the data source straight away, not on validation.
                binding = new Binding("Rtf", bindingSource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged);

                this.RichTextBox1.DataBindings.Add(binding);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(String.Format("Error in ConfigureBinding for Field {0} : {1}", this.FieldName, ex.Message), ex);
            }
        }
        #endregion

        #region ISupportInitialize Members

        public void BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Clears the flag and then binds, so a binding that was deferred during initialization is
        /// created here.
        /// </summary>
        public void EndInit()
        {
            initializing = false;
            SetDataBinding();
        }

        #endregion

        #region IFieldBinding Members

        /// <summary>
        /// The explicit interface member reads and writes the control's own Enabled state.
        /// </summary>
        bool IFieldBinding.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        #endregion
    }
}

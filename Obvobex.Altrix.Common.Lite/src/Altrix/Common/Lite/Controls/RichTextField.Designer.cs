namespace Obvobex.Altrix.Common.Lite.Controls
{
  partial class RichTextField
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("Align");
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spelling");
      Infragistics.Win.UltraWinToolbars.FontListTool fontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
      Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Font Size");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Align Left", "Align");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Align Center", "Align");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Align Right", "Align");
      Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool1 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
      Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool2 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("HighLightColor");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Hyperlink");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RichTextField));
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyRTF");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteRTF");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.FontListTool fontListTool2 = new Infragistics.Win.UltraWinToolbars.FontListTool("Font");
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Bold", "");
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Italic", "");
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Underline", "");
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Align Left", "Align");
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Align Right", "Align");
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Align Center", "Align");
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool3 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("Color");
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Undo");
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Font Size");
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Spelling");
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.PopupColorPickerTool popupColorPickerTool4 = new Infragistics.Win.UltraWinToolbars.PopupColorPickerTool("HighLightColor");
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Hyperlink");
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      this.RTFUltraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._frmRTFDocument_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmRTFDocument_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmRTFDocument_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.RichTextBox1 = new AltrixRichTextBox();
      this.FontDialog1 = new System.Windows.Forms.FontDialog();
      this.spellChecker = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.RTFUltraToolbarsManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spellChecker)).BeginInit();
      this.SuspendLayout();
      // 
      // RTFUltraToolbarsManager
      // 
      this.RTFUltraToolbarsManager.DesignerFlags = 1;
      this.RTFUltraToolbarsManager.DockWithinContainer = this;
      this.RTFUltraToolbarsManager.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.RTFUltraToolbarsManager.OptionSets.Add(optionSet1);
      this.RTFUltraToolbarsManager.ShowFullMenusDelay = 500;
      this.RTFUltraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
      ultraToolbar1.DockedColumn = 0;
      ultraToolbar1.DockedRow = 0;
      ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      ultraToolbar1.Text = "Standard";
      buttonTool1.InstanceProps.IsFirstInGroup = true;
      buttonTool4.InstanceProps.IsFirstInGroup = true;
      fontListTool1.InstanceProps.IsFirstInGroup = true;
      comboBoxTool1.InstanceProps.Width = 69;
      stateButtonTool1.InstanceProps.IsFirstInGroup = true;
      stateButtonTool4.InstanceProps.IsFirstInGroup = true;
      popupColorPickerTool1.InstanceProps.IsFirstInGroup = true;
      ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            fontListTool1,
            comboBoxTool1,
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6,
            popupColorPickerTool1,
            popupColorPickerTool2,
            buttonTool6});
      this.RTFUltraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
      appearance1.Image = resources.GetObject("appearance1.Image");
      buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance1;
      buttonTool7.SharedProps.Caption = "Cu&t";
      buttonTool7.SharedProps.MergeOrder = 20;
      buttonTool7.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
      appearance2.Image = resources.GetObject("appearance2.Image");
      buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance2;
      buttonTool8.SharedProps.Caption = "&Copy";
      buttonTool8.SharedProps.MergeOrder = 20;
      buttonTool8.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
      appearance3.Image = resources.GetObject("appearance3.Image");
      buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance3;
      buttonTool9.SharedProps.Caption = "&Paste";
      buttonTool9.SharedProps.MergeOrder = 20;
      buttonTool9.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
      appearance4.Image = resources.GetObject("appearance4.Image");
      appearance4.TextHAlignAsString = "Left";
      fontListTool2.SharedProps.AppearancesSmall.Appearance = appearance4;
      fontListTool2.SharedProps.Caption = "Font";
      appearance5.Image = resources.GetObject("appearance5.Image");
      stateButtonTool7.SharedProps.AppearancesSmall.Appearance = appearance5;
      stateButtonTool7.SharedProps.Caption = "&Bold";
      stateButtonTool7.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
      appearance6.Image = resources.GetObject("appearance6.Image");
      stateButtonTool8.SharedProps.AppearancesSmall.Appearance = appearance6;
      stateButtonTool8.SharedProps.Caption = "&Italic";
      stateButtonTool8.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
      appearance7.Image = resources.GetObject("appearance7.Image");
      stateButtonTool9.SharedProps.AppearancesSmall.Appearance = appearance7;
      stateButtonTool9.SharedProps.Caption = "&Underline";
      stateButtonTool9.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
      stateButtonTool10.OptionSetKey = "Align";
      appearance8.Image = resources.GetObject("appearance8.Image");
      stateButtonTool10.SharedProps.AppearancesSmall.Appearance = appearance8;
      stateButtonTool10.SharedProps.Caption = "Align &Left";
      stateButtonTool10.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
      stateButtonTool11.OptionSetKey = "Align";
      appearance9.Image = resources.GetObject("appearance9.Image");
      stateButtonTool11.SharedProps.AppearancesSmall.Appearance = appearance9;
      stateButtonTool11.SharedProps.Caption = "Align &Right";
      stateButtonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
      stateButtonTool12.OptionSetKey = "Align";
      appearance10.Image = resources.GetObject("appearance10.Image");
      stateButtonTool12.SharedProps.AppearancesSmall.Appearance = appearance10;
      stateButtonTool12.SharedProps.Caption = "Align &Center";
      stateButtonTool12.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
      popupColorPickerTool3.ReplaceableColor = System.Drawing.Color.Blue;
      popupColorPickerTool3.SelectedColor = System.Drawing.Color.Black;
      appearance11.Image = resources.GetObject("appearance11.Image");
      popupColorPickerTool3.SharedProps.AppearancesSmall.Appearance = appearance11;
      popupColorPickerTool3.SharedProps.Caption = "Color";
      appearance12.Image = resources.GetObject("appearance12.Image");
      buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance12;
      buttonTool10.SharedProps.Caption = "&Find";
      buttonTool10.SharedProps.MergeOrder = 30;
      appearance13.Image = resources.GetObject("appearance13.Image");
      buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance13;
      buttonTool11.SharedProps.Caption = "&Undo";
      buttonTool11.SharedProps.Enabled = false;
      buttonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
      comboBoxTool2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
      appearance14.Image = resources.GetObject("appearance14.Image");
      comboBoxTool2.SharedProps.AppearancesSmall.Appearance = appearance14;
      comboBoxTool2.SharedProps.Caption = "Font Size";
      comboBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
      valueListItem1.DataValue = "ValueListItem0";
      valueListItem1.DisplayText = "8";
      valueListItem2.DataValue = "ValueListItem1";
      valueListItem2.DisplayText = "10";
      valueListItem3.DataValue = "ValueListItem2";
      valueListItem3.DisplayText = "12";
      valueListItem4.DataValue = "ValueListItem3";
      valueListItem4.DisplayText = "14";
      valueListItem5.DataValue = "ValueListItem4";
      valueListItem5.DisplayText = "18";
      valueListItem6.DataValue = "ValueListItem5";
      valueListItem6.DisplayText = "24";
      valueListItem7.DataValue = "ValueListItem6";
      valueListItem7.DisplayText = "32";
      valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
      comboBoxTool2.ValueList = valueList1;
      appearance15.Image = resources.GetObject("appearance15.Image");
      buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance15;
      buttonTool12.SharedProps.Caption = "Spelling...";
      buttonTool12.SharedProps.MergeOrder = 31;
      appearance16.Image = global::Obvobex.Altrix.Common.Lite.Properties.Resources.HighlightHS;
      popupColorPickerTool4.SharedProps.AppearancesSmall.Appearance = appearance16;
      popupColorPickerTool4.SharedProps.Caption = "HighLightColor";
      appearance17.Image = global::Obvobex.Altrix.Common.Lite.Properties.Resources.InsertHyperlinkHS;
      buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance17;
      buttonTool13.SharedProps.Caption = "Add Hyperlink";
      this.RTFUltraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            fontListTool2,
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12,
            popupColorPickerTool3,
            buttonTool10,
            buttonTool11,
            comboBoxTool2,
            buttonTool12,
            popupColorPickerTool4,
            buttonTool13});
      this.RTFUltraToolbarsManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.RTFUltraToolbarsManager_ToolValueChanged);
      this.RTFUltraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.RTFUltraToolbarsManager_ToolClick);
      this.RTFUltraToolbarsManager.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.RTFUltraToolbarsManager_AfterToolCloseup);
      // 
      // _frmRTFDocument_Toolbars_Dock_Area_Top
      // 
      this._frmRTFDocument_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmRTFDocument_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
      this._frmRTFDocument_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._frmRTFDocument_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmRTFDocument_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._frmRTFDocument_Toolbars_Dock_Area_Top.Name = "_frmRTFDocument_Toolbars_Dock_Area_Top";
      this._frmRTFDocument_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(567, 26);
      this._frmRTFDocument_Toolbars_Dock_Area_Top.ToolbarsManager = this.RTFUltraToolbarsManager;
      // 
      // _frmRTFDocument_Toolbars_Dock_Area_Bottom
      // 
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 373);
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.Name = "_frmRTFDocument_Toolbars_Dock_Area_Bottom";
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(567, 0);
      this._frmRTFDocument_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.RTFUltraToolbarsManager;
      // 
      // _frmRTFDocument_Toolbars_Dock_Area_Left
      // 
      this._frmRTFDocument_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmRTFDocument_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
      this._frmRTFDocument_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._frmRTFDocument_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmRTFDocument_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
      this._frmRTFDocument_Toolbars_Dock_Area_Left.Name = "_frmRTFDocument_Toolbars_Dock_Area_Left";
      this._frmRTFDocument_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 347);
      this._frmRTFDocument_Toolbars_Dock_Area_Left.ToolbarsManager = this.RTFUltraToolbarsManager;
      // 
      // _frmRTFDocument_Toolbars_Dock_Area_Right
      // 
      this._frmRTFDocument_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmRTFDocument_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
      this._frmRTFDocument_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._frmRTFDocument_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmRTFDocument_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(567, 26);
      this._frmRTFDocument_Toolbars_Dock_Area_Right.Name = "_frmRTFDocument_Toolbars_Dock_Area_Right";
      this._frmRTFDocument_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 347);
      this._frmRTFDocument_Toolbars_Dock_Area_Right.ToolbarsManager = this.RTFUltraToolbarsManager;
      // 
      // RichTextBox1
      // 
      this.RichTextBox1.AcceptsTab = true;
      this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RichTextBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RichTextBox1.HideSelection = false;
      this.RichTextBox1.Location = new System.Drawing.Point(0, 26);
      this.RichTextBox1.Name = "RichTextBox1";
      this.RichTextBox1.Size = new System.Drawing.Size(567, 347);
      this.RichTextBox1.TabIndex = 4;
      this.RichTextBox1.Text = "";
      this.RichTextBox1.SelectionChanged += new System.EventHandler(this.RichTextBox1_SelectionChanged);
      // 
      // spellChecker
      // 
      this.spellChecker.ContainingControl = this;
      this.spellChecker.Mode = Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode.AsYouType;
      this.spellChecker.SpellOptions.LanguageParser = Infragistics.Win.UltraWinSpellChecker.LanguageType.Spanish;
      // 
      // RichTextField
      // 
      this.Controls.Add(this.RichTextBox1);
      this.Controls.Add(this._frmRTFDocument_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._frmRTFDocument_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._frmRTFDocument_Toolbars_Dock_Area_Top);
      this.Controls.Add(this._frmRTFDocument_Toolbars_Dock_Area_Bottom);
      this.Name = "RichTextField";
      this.Size = new System.Drawing.Size(567, 373);
      ((System.ComponentModel.ISupportInitialize)(this.RTFUltraToolbarsManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spellChecker)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager RTFUltraToolbarsManager;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRTFDocument_Toolbars_Dock_Area_Top;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRTFDocument_Toolbars_Dock_Area_Bottom;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRTFDocument_Toolbars_Dock_Area_Left;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmRTFDocument_Toolbars_Dock_Area_Right;
    internal AltrixRichTextBox RichTextBox1;
    internal System.Windows.Forms.FontDialog FontDialog1;
    private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker spellChecker;
  }
}

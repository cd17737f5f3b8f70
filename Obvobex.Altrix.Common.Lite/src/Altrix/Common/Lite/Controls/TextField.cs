/*
 * Wraps an Infragistics text editor as a data-bound form field that reads its length, numeric
 * format, nullability and key status from the field metadata held in fieldSettings. Binding is
 * built once a BindingSource and a field name are both set and designer initialization has ended;
 * Format and Parse handlers are then stacked on that one binding for numeric text, per-language
 * texts or a related record's value. Key handlers filter what can be typed into numeric content,
 * and optional side buttons open a numeric keypad, a link, a language list or the only button via
 * F5. Appearance follows the static ControlsManager theme, including a rounded clipping region and
 * a custom bitmap caret created through Win32 calls while editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Obvobex.Altrix.Common.Lite;
using Obvobex.Altrix.Common.Lite.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Metadata;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinEditors.UltraWinCalc;
using System.Globalization;
using System.Reflection;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class TextField : UltraTextEditor, IFieldBinding, IFieldSettings, ISupportInitialize, ILocalizable, IFieldBindingSecurity, IButtonsContainer
    {        
        /// <summary>
        /// The single Text binding currently attached; ConfigureBinding removes it before adding a
        /// new one, and the language and list setters call ReadValue on it to refresh the shown
        /// text.
        /// </summary>
        private Binding binding;

        /// <summary>
        /// Starts nullable with AutoSize off so the fixed 150 by 10 size holds; fieldSettings is
        /// created here because ConfigureEditor and the binding code read it without a null check.
        /// </summary>
        public TextField()
        {
            Nullable = true;
            this.AutoSize = false;            
            this.Size = new Size(150, 10);
            this.UseAppStyling = false;
            this.fieldSettings = new ControlFieldSettings(this);            
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            if (!DesignMode)
            {
                // Goes through base.DisplayStyle because this class's own DisplayStyle setter
                // ignores assignments, so the static VisualTheme is the only way to choose the
                // style.
                base.DisplayStyle = TextField.VisualTheme;
                UseOsThemes = DefaultableBoolean.False;
                ControlsManager.ResolveAppearance(this);
                if (ControlsManager.TemaVisual == TemaVisual.AltrixSuite)
                {
                    this.Caret = Resources.Caret;                    
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // With the rounded theme, the window region is clipped to the border shape on every
            // resize so the corners outside the rounded border are not drawn.
            if (ControlsManager.TemaVisual == TemaVisual.AltrixSuite)
            {
                this.BorderStyle = UIElementBorderStyle.Rounded1;
                Rectangle r = new Rectangle(Point.Empty, this.Size);
                this.Region = DrawUtility.CreateBorderRegion(r, BorderStyle);
            }
        }

        /// <summary>
        /// Returning false keeps the designer from writing this property into generated code, so
        /// the values set in the constructor and OnCreateControl always apply.
        /// </summary>
        protected bool ShouldSerializeUseAppStyling()
        {
            return false;
        }

        protected bool ShouldSerializeUseOsThemes()
        {
            return false;
        }

        private bool treatAsNumeric;

        [Browsable(true)]
        [DefaultValue(false)]
        [Description("Treat the content as numeric")]
        public bool TreatAsNumeric
        {
            get
            {
                return treatAsNumeric;
            }
            set
            {
                treatAsNumeric = value;                                                
                // Reconfigures at once, so setting this to true on a control without field
                // metadata still right-aligns it and gives it the N2 format.
                ConfigureEditor();
            }
        }

        private Bitmap bmpCaret = null;

        [Browsable(false)]
        [DefaultValue(null)]
        public Bitmap Caret
        {
            get
            {
                return bmpCaret;
            }
            // The previous bitmap is removed from the live caret and disposed before the new one
            // is stored; the control keeps its own clone, so the caller may dispose the bitmap it
            // passed in.
            set
            {
                if ((bmpCaret != null))
                {
                    if (this.Focused) RemoveCaret();
                    bmpCaret.Dispose();
                    bmpCaret = null;
                }
                if (value != null) bmpCaret = (Bitmap)value.Clone();                
                if (this.Focused) ApplyCaret();                
            }
        }

        private bool destroyCaret = false;

        /// <summary>
        /// GDI bitmap handle made from bmpCaret and used by the current system caret; it stays
        /// alive until the caret is destroyed.
        /// </summary>
        private IntPtr caretBitmap = IntPtr.Zero;
        
        /// <summary>
        /// The bitmap handle is deleted only once no caret is using it, that is when DestroyCaret
        /// succeeded or no caret was created; if DestroyCaret fails, the handle is kept for a later
        /// attempt.
        /// </summary>
        private void RemoveCaret()
        {
            if (destroyCaret)
            {
                if (DestroyCaret() != 0) destroyCaret = false;
            }
            if (!destroyCaret && caretBitmap != IntPtr.Zero)
            {
                DeleteObject(caretBitmap);
                caretBitmap = IntPtr.Zero;
            }
        }

        private void ApplyCaret()
        {            
            // Uses the window that holds keyboard focus instead of this control's handle, because
            // while editing, focus sits in the editor's inner edit window.
            IntPtr hWnd = GetFocus();            
            if (bmpCaret != null)
            {
                IntPtr hBitmap = bmpCaret.GetHbitmap();
                destroyCaret = CreateCaret(hWnd, hBitmap, bmpCaret.Width, bmpCaret.Height) != 0;
                // The old handle is deleted only after the new caret has been made, so the caret
                // being replaced never refers to a freed bitmap.
                if (caretBitmap != IntPtr.Zero) DeleteObject(caretBitmap);
                caretBitmap = hBitmap;
            }
            else
                destroyCaret = CreateCaret(hWnd, IntPtr.Zero, 1, ClientSize.Height) != 0;
            if (destroyCaret)
            {
                ShowCaret(hWnd);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (bmpCaret != null) bmpCaret.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Records the visibility set by design so VisibleAuthorization cannot show a control that
        /// was hidden on purpose.
        /// </summary>
        [Browsable(true)]
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
                visibleByDesign = value;
            }
        }

        /// <summary>
        /// Hidden from the designer and given an empty setter, so any value assigned here is
        /// dropped and the style comes only from VisualTheme.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(EmbeddableElementDisplayStyle.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EmbeddableElementDisplayStyle DisplayStyle
        {
            get
            {
                return base.DisplayStyle;
            }
            set
            {
            }
        }

        private string fieldName;

        [DefaultValue(null)]
        public string FieldName
        {
            get
            {
                return fieldName;
            }
            // Changing the name reruns ConfigureEditor but does not rebind, so the name must be
            // set before BindingSource or inside BeginInit and EndInit.
            set
            {
                fieldName = value;
                ConfigureEditor();
            }
        }

        private BindingSource bindingSource;

        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            // Each assignment rebinds straight away when the other conditions in SetDataBinding
            // are met, and then raises the overridable change hook.
            set
            {
                bindingSource = value;
                SetDataBinding();
                OnBindingSourceChanged();
            }
        }

        private ControlFieldSettings fieldSettings;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlFieldSettings FieldSettings
        {
            get
            {
                return fieldSettings;
            }
            set
            {
                fieldSettings = value;
            }
        }

        private FieldState fieldState;

        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get
            {
                return fieldState;
            }
            set
            {
                fieldState = value;
            }
        }

        private bool localizable;

        [DefaultValue(false)]
        public bool Localizable
        {
            get
            {
                return localizable;
            }
            set
            {
                localizable = value;
            }
        }

        private bool showLoalizedButton;

        [DefaultValue(false)]
        public bool ShowLocalizedButton
        {
            get
            {
                return showLoalizedButton;
            }
            set
            {
                showLoalizedButton = value;
            }
        }

        [DefaultValue(false)]
        public new bool Multiline
        {
            get
            {
                return base.Multiline;
            }
            set
            {
                base.Multiline = value;
                if (value)
                {
                    AcceptsReturn = true;
                    Scrollbars = ScrollBars.Both;
                    // Only in the designer, a control still at single-line height (21 or less)
                    // grows to 38 so that more than one line shows.
                    if (DesignMode && Height <= 21) Height = 38; 
                }
            }
        }

        private string idIdioma;

        [DefaultValue(null)]
        public string IdIdioma
        {
            get
            {
                return idIdioma;
            }
            // Rereading the binding runs FormatLocalizedText again, so the box shows the text for
            // the new language, and the language button's caption shows the selected id.
            set
            {
                idIdioma = value;
                if (binding != null) binding.ReadValue();
                if (showLoalizedButton) ((EditorButton)ButtonsRight["Localized"]).Text = idIdioma;
            }
        }

        private TList<TextoLocalizado> textos;
        private string originalLocalizedText;
        private string formatString;
        private bool applySecurity = false;
        private bool disableAutoBind;
        private RelationField relationFieldSource;
        private object originalRelatedText;

        [DefaultValue(null)]
        public string FormatString
        {
            get
            {
                return formatString;
            }
            set
            {
                // The equality check stops ConfigureEditor from running again when ConfigureEditor
                // itself assigns the same format.
                if (formatString != value)
                {
                    formatString = value;                    
                    ConfigureEditor();
                }
            }
        }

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

        [DefaultValue(null)]
        public object DecimalFormatValue
        {
            // For numeric content, text such as "12.5" comes back as the decimal 12.5 (parsed in
            // the current culture); text that does not parse, or any text when TreatAsNumeric is
            // off, is returned as the raw Value.
            get
            {
                decimal aux;
                if (TreatAsNumeric && this.Value != null && decimal.TryParse(this.Value.ToString(), out aux))
                    return aux;
                return this.Value;
            }
        }

        [DefaultValue(null)]
        [TypeConverter(typeof(ReferenceConverter))]
        public RelationField RelationFieldSource
        {
            get
            {
                return relationFieldSource;
            }
            // A related field makes this box display-only: auto-binding is turned off, the box
            // becomes read-only, and binding waits for the relation's data source to change.
            set
            {
                relationFieldSource = value;
                if (relationFieldSource != null)
                {
                    DisableAutoBind = true;
                    ReadOnly = true;
                    relationFieldSource.BindingRelation.DataSourceChanged += BindingRelation_DataSourceChanged;
                    relationFieldSource.SyncWithCurrencyManager = true;
                }
            }
        }                
        
        /// <summary>
        /// Adjusts the editor to the field metadata: the maximum length, right alignment, the
        /// keypad button and a default format for numeric content, or a link button for the
        /// address, web and e-mail fields.
        /// </summary>
        protected virtual void ConfigureEditor()
        {
            if (DesignMode || configuringEditor) return;
            // With no field metadata and no numeric flag there is nothing to set up, so plain text
            // fields keep their defaults.
            if (fieldSettings.Field == null && !TreatAsNumeric) return;
            if (fieldSettings.Field != null && fieldSettings.Field.Longitud>0) MaxLength = fieldSettings.Field.Longitud;
            if (TreatAsNumeric || (fieldSettings.Field != null && fieldSettings.Field.IsNumeric()))
            {
                if (Appearance.TextHAlign == HAlign.Default) Appearance.TextHAlign = HAlign.Right;                
                // The keypad button is forced on (last argument true), so it appears even when
                // Presets.ShowDecorationButtons is false; the link buttons below depend on that
                // preset.
                if (fieldSettings.Field != null) AddEditorButton("_Calc_", Resources.Calculator, null, new EditorButtonEventHandler(keyboardButton_Click), true);                
                // Setting FormatString below calls ConfigureEditor again through its setter; this
                // flag makes that nested call return at once.
                configuringEditor = true;
                // Default formats: TipoDato 5 with Decimales 2 gives "N2"; another type with
                // Decimales 3 gives "0.###"; no decimals gives "G"; no field metadata gives "N2".
                // An explicit FormatString is left unchanged.
                if (FormatString == null)
                {
                    if (fieldSettings.Field != null)
                    {
                        if (fieldSettings.Field.TipoDato == 5)
                            FormatString = "N" + fieldSettings.Field.Decimales.ToString();
                        else if (fieldSettings.Field.Decimales > 0)
                            FormatString = "0." + "".PadLeft(fieldSettings.Field.Decimales, '#');
                        else
                            FormatString = "G";
                    }
                    else
                        FormatString = "N2";
                }
                // For unbound controls this handler rewrites the text into the display format on
                // validation; bound controls format through the binding instead.
                this.Validating += ValidatingNumericText;
                configuringEditor = false;
            }
            else if (FieldName == "Direccion") AddEditorButton("_Direccion_", Resources.ZoomHS, null, LinkButton_Click);
            else if (FieldName == "Web") AddEditorButton("_Web_", Resources.Web, null, LinkButton_Click);
            else if (FieldName == "EMail") AddEditorButton("_EMail_", Resources.Mail, null, LinkButton_Click);
        }

        /// <summary>
        /// A bound control returns at once because its binding's Format and Parse handlers and
        /// FormatString already handle the value.
        /// </summary>
        private void ValidatingNumericText(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            if (this.BindingSource != null) return;
            if (this.Value != null)
                this.Value = GetFormatValue(this.Value);
        }

        private void AddEditorButton(string key, Image image, string text, EditorButtonEventHandler handler)
        {
            AddEditorButton(key, image, text, handler, false);
        }

        /// <summary>
        /// Unless forced, a decoration button is added only when Presets.ShowDecorationButtons is
        /// on, and an existing key is not added a second time when the collection forbids
        /// duplicates.
        /// </summary>
        private void AddEditorButton(string key, Image image, string text, EditorButtonEventHandler handler, bool force)
        {
            if (!force && !Presets.ShowDecorationButtons) return;
            if (!ButtonsRight.AllowDuplicateKeys && ButtonsRight.Exists(key)) return;
            EditorButton button = new EditorButton(key);
            button.Text = text;
            button.Appearance.Image = image;            
            button.Appearance.ImageHAlign = HAlign.Center;
            button.Appearance.TextHAlign = HAlign.Center;
            button.Click += handler;
            ButtonsRight.Add(button);
        }

        private void LinkButton_Click(object sender, EditorButtonEventArgs e)
        {
            string url = null;
            // Each link button key leads to a URL: the text itself for the web field, a map search
            // for the address, or a mailto address for e-mail; any other key leaves it null and
            // nothing opens.
            switch (e.Button.Key)
            {
                case "_Web_":
                    url = this.Text;
                    break;
                case "_Direccion_":
                    // The address case reads the postal code, town and province from the current
                    // row and the country name through CustomBindingSource, so it needs the bound
                    // source to be of that type.
                    CustomBindingSource source = this.bindingSource as CustomBindingSource;
                    url = string.Format("http://maps.google.com/maps?q={0},{1} {2},{3},{4}",
                        this.Text,
                        EntityUtil.GetPropertyValue(this.bindingSource.Current, "CodigoPostal"), 
                        EntityUtil.GetPropertyValue(this.bindingSource.Current, "Poblacion"),
                        EntityUtil.GetPropertyValue(this.bindingSource.Current, "Provincia"),
                        source.GetRelatedFieldValue("IdPais","Pais"));
                    break;
                case "_EMail_":
                    url = "mailto:" + this.Text;
                    break;                
            }
            if (!string.IsNullOrEmpty(url))
            {
                // The link opens through the application's own command handler, with the field
                // text as the window title.
                string command = string.Format("sys://WebBrowserCommand?title={0}&url={1}", this.Text, url);
                AltrixUI.ExecuteCommand(command);
            }
        }

        private void calcButton_Click(object sender, EditorButtonEventArgs e)
        {                        
            UltraCalculator calculator = new UltraCalculator();
            calculator.Location = new Point(0, 0);
            calculator.Size = new Size(200, 184);
            calculator.Text = this.Text;            
            calculator.AfterButtonClicked += OnCalculatorAfterButtonClicked;
            PopupWindow popup = new PopupWindow(calculator, this);
            popup.Resizable = false;
            popup.Show();
        }

        private void OnCalculatorAfterButtonClicked(object sender, CalculatorButtonEventArgs e)
        {
            if (e.Button.Key == "=")
            {
                UltraCalculator calculator = sender as UltraCalculator;
                if (calculator != null)
                {
                    this.Value = calculator.DisplayValue;
                    this.SelectAll();
                    if (calculator.Parent != null)
                    {
                        calculator.Parent.Hide();
                    }                    
                }
            }
        }

        /// <summary>
        /// Shows a popup list of the languages from CustomBindingSource.Idiomas, as wide as this
        /// control; picking one sets IdIdioma through OnLanguageChanged.
        /// </summary>
        private void OnLocalizedButtonClick(object sender, EditorButtonEventArgs e)
        {
            ListBox lb = new ListBox();
            lb.DisplayMember = "Idioma";
            lb.ValueMember = "IdIdioma";
            lb.DataSource = CustomBindingSource.Idiomas;                        
            lb.SelectedIndexChanged += OnLanguageChanged;                        
            lb.Location = new Point(0,0);
            lb.Width = this.Width;            
            PopupWindow popup = new PopupWindow(lb, this);
            popup.Resizable = false;
            popup.Show();
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            // Setting IdIdioma here rereads the binding and relabels the button, then the popup
            // that hosts the list is hidden.
            this.IdIdioma = lb.SelectedValue as string;
            lb.Parent.Hide();
        }

        /// <summary>
        /// While a language is selected, the edited text goes into the matching TextoLocalizado
        /// item instead of the bound field; if none exists, an item is created from the current
        /// row's IdSysObject and tracking key and added to LocalizedTexts.
        /// </summary>
        private void ParseLocalizedText(object sender, ConvertEventArgs e)
        {
            if (idIdioma == null || fieldBindingSecurity == FieldBindingSecurity.NonReadable) return;
            TextoLocalizado localizedTextItem = GetLocalizedTextItem();
            if (localizedTextItem == null)
            {
                localizedTextItem = new TextoLocalizado();
                object id = EntityUtil.GetPropertyValue(this.bindingSource.Current, "IdSysObject");
                IEntity entity = this.bindingSource.Current as IEntity;
                localizedTextItem.IdSysObject = Convert.ToInt64(id);
                if (entity != null)
                {
                    localizedTextItem.IdSysKey = entity.EntityTrackingKey;
                }                
                localizedTextItem.Campo = this.fieldName;
                localizedTextItem.IdIdioma = this.idIdioma;
                this.textos.Add(localizedTextItem);
            }
            localizedTextItem.Texto = e.Value.ToString();
            // The value saved by FormatLocalizedText is written back, so the bound field keeps its
            // own text while the translation is edited.
            e.Value = originalLocalizedText;
        }

        /// <summary>
        /// Saves the field's own value for ParseLocalizedText, then shows the stored translation
        /// for this field and language, or empty text if there is none yet; with no language
        /// selected, the value passes through unchanged.
        /// </summary>
        private void FormatLocalizedText(object sender, ConvertEventArgs e)
        {
            if (idIdioma == null || fieldBindingSecurity == FieldBindingSecurity.NonReadable) return;
            if (e.Value == null)
                originalLocalizedText = null;
            else
                originalLocalizedText = e.Value.ToString();
            TextoLocalizado localizedTextItem = GetLocalizedTextItem();
            if (localizedTextItem != null)
                e.Value = localizedTextItem.Texto;
            else
                e.Value = string.Empty;
        }

        /// <summary>
        /// Parses in the current culture and writes the decimal back as text, so input that is not
        /// a number is stored as "0" instead of being rejected.
        /// </summary>
        private void ParseTreatAsNumeric(object sender, ConvertEventArgs e)
        {
            decimal aux;
            if (decimal.TryParse(e.Value.ToString(), out aux))
                e.Value = aux.ToString();
            else
                e.Value = "0";
        }

        /// <summary>
        /// With FormatString "N2" in a culture that uses the period as decimal separator,
        /// "1,234.50" already matches its formatted form and is kept, while "1234.5" is reformatted
        /// to "1,234.50"; without the first check, "1,234.50" would become "1.234.50" after the
        /// comma swap and format as zero.
        /// </summary>
        private string GetFormatValue(object value)
        {
            decimal aux;
            // Text already in the display format is kept; otherwise a comma is treated as the
            // decimal separator regardless of culture before parsing, so
            // "3,5" reads as 3.5 in a culture whose separator is the period. Unparsable input
            // formats as zero.
            if (decimal.TryParse(value.ToString(), out aux) && String.Format("{0:" + (this.FormatString ?? "N2") + "}", aux) == value.ToString())
                return value.ToString();
            if (decimal.TryParse(value.ToString().Replace(",", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator), out aux))
                return String.Format("{0:" + (this.FormatString ?? "N2") + "}", aux);
            return String.Format("{0:" + (this.FormatString ?? "N2") + "}", 0);
        }

        private void FormatTreatAsNumeric(object sender, ConvertEventArgs e)
        {
            if (e.Value != null) e.Value = GetFormatValue(e.Value);
        }

        /// <summary>
        /// Matches on both field name and language, so one list can hold texts for several fields;
        /// LocalizedTexts must be assigned before a language is chosen.
        /// </summary>
        private TextoLocalizado GetLocalizedTextItem()
        {
            return this.textos.Find(delegate(TextoLocalizado match)
                {
                    return match.Campo.Equals(fieldName) && match.IdIdioma.Equals(idIdioma);
                });
        }

        [Browsable(false)]
        [DefaultValue(null)]
        public TList<TextoLocalizado> LocalizedTexts
        {
            get
            {
                return textos;
            }
            set
            {
                // Rereading the binding lets the shown text come from the new list straight away.
                this.textos = value;
                if (this.binding != null) this.binding.ReadValue();
            }
        }

        /// <summary>
        /// Opens the numeric keypad view through the modal dialog service and assigns its value
        /// only when the dialog returns OK with a value.
        /// </summary>
        private void keyboardButton_Click(object sender, EditorButtonEventArgs e)
        {
            Common.Lite.UI.Views.TecladoNumerico teclado = new Common.Lite.UI.Views.TecladoNumerico();
            if (AltrixApp.Services.Get<Services.IModalDialogService>().Show(teclado) == DialogResult.OK && teclado.Value.HasValue)
            {
                this.Value = teclado.Value.Value;
            }
        }

        protected virtual void OnBindingSourceChanged()
        {
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateButtons();
        }

        /// <summary>
        /// Every right button is hidden while the control is disabled, and the keypad button is
        /// also hidden while the control is read-only.
        /// </summary>
        protected void UpdateButtons()
        {
            foreach (EditorButtonBase button in ButtonsRight)
                button.Visible = Enabled && (!ReadOnly || button.Key != "_Calc_");
        }

        [DefaultValue(false)]
        public new bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                UpdateButtons();
            }
        }                

        /// <summary>
        /// In the classic theme a border is drawn, plus a red corner mark on localizable fields
        /// when not editing; in the rounded theme only the top and left edges are drawn, in a
        /// darker colour when focused.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ControlsManager.TemaVisual != TemaVisual.AltrixSuite)
            {
                e.Graphics.DrawRectangle(Pens.CadetBlue, 0, 0, Width - 1, Height - 1);
                if (localizable && !IsInEditMode)
                {
                    // For width 150 the lines run from (144,1) to (148,5), (145,1) to (148,4),
                    // (146,1) to (148,3) and (147,1) to (148,2), and a last segment from (147,1)
                    // to (148,1), which fills a small triangle in the top-right corner.
                    Point p = new Point(this.Width - 6, 1);
                    Point p2 = new Point(this.Width - 2, 5);
                    for (int i = 0; i < 4; i++)
                    {
                        e.Graphics.DrawLine(Pens.Red, p, p2);
                        p.Offset(1, 0);
                        p2.Offset(0, -1);
                    }
                    p.Offset(-1, 0);
                    e.Graphics.DrawLine(Pens.Red, p, p2);
                }
            }
            else
            {
                Pen p = Focused ? Pens.DarkSlateBlue : Pens.DarkGray;
                e.Graphics.DrawLine(p, 1, 0, Width - 2, 0);
                e.Graphics.DrawLine(p, 0, 1, 0, Height - 2);
                if (!Enabled) e.Graphics.DrawRectangle(Pens.LightGray, 0, 0, Width - 1, Height - 1);
            }
        }

        /// <summary>
        /// Binding is built only at run time, with a source and a field name set and outside
        /// BeginInit and EndInit; security is applied after binding and its result is stored for
        /// the localized handlers and the Security property.
        /// </summary>
        private void SetDataBinding()
        {
            if (!DesignMode && bindingSource != null && !string.IsNullOrEmpty(fieldName) && !initializing)
            {
                CheckIsPrimaryKey();                
                ConfigureBinding(bindingSource);
                if (applySecurity)
                    fieldBindingSecurity = ControlsManager.ApplySecurity(this, fieldSettings.Field);
            }
        }

        /// <summary>
        /// Binds to the relation's source each time that source changes and rereads at once, so the
        /// box follows the related record.
        /// </summary>
        private void BindingRelation_DataSourceChanged(object sender, EventArgs e)
        {
            ConfigureBinding(relationFieldSource.BindingRelation);
            binding.Format += FormatRelatedField;
            binding.Parse += ParseRelatedField;
            binding.ReadValue();

        }

        private void ParseRelatedField(object sender, ConvertEventArgs e)
        {
            if (relationFieldSource == null) return;
            // The displayed text never flows back; the raw value captured by FormatRelatedField is
            // returned instead.
            e.Value = originalRelatedText;
        }

        private void FormatRelatedField(object sender, ConvertEventArgs e)
        {
            if (relationFieldSource == null) return;
            // The raw value is kept for ParseRelatedField, and the box shows blank while the
            // relation's current item is not a valid list item.
            originalRelatedText = e.Value;
            if (relationFieldSource.IsValidBindingListItem() == false)
                e.Value = null;
        }

        /// <summary>
        /// Creates the Text binding with formatting on, writing back on validation, then stacks the
        /// handlers for null defaults, numeric text, translations and the display format; any error
        /// is logged and the control is left with whatever was set up before it.
        /// </summary>
        private void ConfigureBinding(object bindingSource)
        {
            try
            {
                // Removing the old binding first is required because Windows Forms throws when a
                // second binding is added for the same property.
                if (binding != null) this.DataBindings.Remove(binding);
                binding = new Binding("Text", bindingSource, fieldName, true, DataSourceUpdateMode.OnValidation);                
                this.DataBindings.Add(binding);
                if (fieldSettings.Field != null && fieldSettings.Field.IsNumeric())
                {
                    // A metadata default value becomes the text shown for null; otherwise a
                    // nullable column, or a control marked nullable when there is no table
                    // metadata, shows null as empty text.
                    if (!string.IsNullOrEmpty(fieldSettings.Field.ValorPorDefecto))
                        binding.NullValue = fieldSettings.Field.ValorPorDefecto;
                    else if (fieldSettings.Table != null && fieldSettings.Table.IsNullable(fieldName) || fieldSettings.Table == null && this.Nullable)
                    {                        
                        this.Nullable = true;
                        binding.NullValue = string.Empty;
                    }
                }
                // The text-conversion handlers are only for fields that are numeric by flag but
                // not by metadata; the validation reformatting is unhooked, since the binding now
                // formats the value.
                if (TreatAsNumeric && (fieldSettings.Field == null || !fieldSettings.Field.IsNumeric()))                
                {                    
                    binding.Format += FormatTreatAsNumeric;
                    binding.Parse += ParseTreatAsNumeric;
                    this.Validating -= ValidatingNumericText;
                }
                if (localizable)
                {
                    if (showLoalizedButton && !ButtonsRight.Exists("Localized"))
                    {
                        EditorButton loc = new EditorButton("Localized");
                        loc.Text = "I";                        
                        loc.Appearance.TextHAlign = HAlign.Center;
                        loc.Click += OnLocalizedButtonClick;
                        ButtonsRight.Add(loc);
                    }
                    binding.Format += FormatLocalizedText;
                    binding.Parse += ParseLocalizedText;
                }
                // The explicit format is applied by the binding's own formatting when the value is
                // displayed.
                if (formatString != null) binding.FormatString = formatString;
            }
            catch (Exception x)
            {
                AltrixApp.Logger.Error(string.Format("Error in ConfigureBinding for Field {0} : {1}", FieldName, x.Message), x);
            }
        }

        /// <summary>
        /// A primary key that is fully enabled becomes editable only while adding, so existing keys
        /// cannot be changed.
        /// </summary>
        private void CheckIsPrimaryKey()
        {
            if (fieldSettings.IsPrimaryKey && fieldState == FieldState.Enabled)
                State = FieldState.EnabledOnAdding;            
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);            
            ValidateKey(e);            
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);            
            // On numeric content a typed period becomes the first character of the culture's
            // currency decimal separator, so in a comma culture the period key types a comma.
            if (e.KeyChar == '.' && (this.TreatAsNumeric || (fieldSettings.Field != null && fieldSettings.Field.IsNumeric())))
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];            
        }

        /// <summary>
        /// Key code of the decimal separator already typed, or null; while set, another separator
        /// key is suppressed.
        /// </summary>
        private int? dotCode = null;
        private bool configuringEditor = false;

        protected virtual void ValidateKey(KeyEventArgs e)
        {            
            // Casting a key code to char maps the keypad keys onto letters (NumPad1 to NumPad9
            // become 'a' to 'i', Subtract 'm', Decimal 'n'), so keypad digits, Subtract and
            // Decimal are excluded below to keep them from being blocked as letters.
            if ((TreatAsNumeric || (fieldSettings.Field != null && fieldSettings.Field.IsNumeric()))
                && ((char.IsLetter((char)e.KeyCode) && e.KeyCode != Keys.Subtract)
                    || e.KeyCode == Keys.Space
                    || (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                        && this.Value != null
                        && (this.SelectionStart != 0 || this.Text.StartsWith(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign))
                    || (this.dotCode != null && (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.Decimal)))
                && !((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9
                    || e.KeyCode == Keys.Decimal)
                    && (e.KeyCode != Keys.Decimal || this.dotCode == null)
                    && (e.KeyCode != Keys.Subtract || this.Value == null)))
            {
                decimal aux;
                // A flagged separator key is still allowed when the current value parses as a
                // decimal and contains no comma; letters, space and a flagged minus are always
                // suppressed, and a null value short-circuits before ToString is called.
                if (!(this.Value != null &&
                    (e.KeyCode == Keys.Decimal ||
                    e.KeyCode == Keys.Oemcomma ||
                    e.KeyCode == Keys.OemPeriod) &&
                    decimal.TryParse(this.Value.ToString(), out aux)) ||
                    this.Value.ToString().Contains(",")
                    )
                {
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.F5 && this.ButtonsRight.Count == 1)
            {
                // With exactly one right button, F5 runs that button's click handler, read through
                // reflection from a private field of the button type; if no such field or handler
                // is found, the key passes through.
                EditorButton button = this.ButtonsRight[0] as EditorButton;
                if (button != null)
                {
                    Type buttonType = button.GetType();                        
                    FieldInfo delegateField = buttonType.GetField("clickDelegate", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (delegateField != null)
                    {
                        EditorButtonEventHandler clickDelegate = delegateField.GetValue(button) as EditorButtonEventHandler;
                        if (clickDelegate != null)
                        {
                            clickDelegate(button, null);
                            e.SuppressKeyPress = true;
                        }
                    }                        
                }
            }

            // Updates dotCode from the value as it stands when the key goes down: a separator key
            // records its code, Backspace over a trailing comma clears it, and a value without a
            // comma followed by another key clears it.
            if (this.Value != null && (this.TreatAsNumeric || (fieldSettings.Field != null && fieldSettings.Field.IsNumeric())))
            {
                if (!this.Value.ToString().Contains(",") 
                    && e.KeyCode != Keys.Decimal && e.KeyCode != Keys.OemPeriod && e.KeyCode != Keys.Oemcomma
                )
                    this.dotCode = null;
                else
                {
                    if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma)
                        this.dotCode = (int)e.KeyCode;
                    else if (e.KeyCode == Keys.Back && this.Value.ToString().IndexOf(',') == this.Value.ToString().Length - 1)
                        this.dotCode = null;
                }
            }
            else
                this.dotCode = null;
        }

        protected override void OnValueChanged(EventArgs args)
        {
            base.OnValueChanged(args);
            if (!DesignMode) ApplyDefaultFormat();
        }

        /// <summary>
        /// Numeric metadata fields turn red when the text parses as a negative number and black
        /// otherwise; text that does not parse leaves the colour as it is.
        /// </summary>
        public void ApplyDefaultFormat()
        {
            if (fieldSettings.Field != null && fieldSettings.Field.IsNumeric())
            {
                double number;
                if (double.TryParse(this.Text, out number))
                    this.Appearance.ForeColor = number < 0 ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// On entering edit mode the rounded border is dropped and all text is selected so that
        /// typing replaces it.
        /// </summary>
        protected override void OnAfterEnterEditMode(EventArgs args)
        {            
            base.OnAfterEnterEditMode(args);
            if (ControlsManager.TemaVisual == TemaVisual.AltrixSuite)
            {
                ControlsManager.ResolveAppearance(this);
                this.BorderStyle = UIElementBorderStyle.None;
            }
            if (IsInEditMode)
            {                
                this.SelectionStart = 0;
                this.SelectionLength = this.Text.Length;
            }
            // The custom caret is made here because the edit window has focus only once edit mode
            // has begun.
            if (Caret != null) ApplyCaret();
        }

        protected override void OnAfterExitEditMode(EventArgs args)
        {
            if (ControlsManager.TemaVisual == TemaVisual.AltrixSuite)
            {
                ControlsManager.ResolveAppearance(this);
                this.BorderStyle = UIElementBorderStyle.Rounded1;
            }
            // The caret and its bitmap are released before the base class ends editing.
            if (Caret != null) RemoveCaret();
            base.OnAfterExitEditMode(args);
        }

        bool IFieldBinding.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }
        
        EditorButtonsCollection IButtonsContainer.ButtonsLeft
        {
            get { return this.ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight
        {
            get { return this.ButtonsRight; }
        }        
        
        /// <summary>
        /// True between BeginInit and EndInit, when the designer sets properties in any order;
        /// EndInit then binds once with all of them in place.
        /// </summary>
        private bool initializing = false;
        void ISupportInitialize.BeginInit()
        {            
            this.initializing = true;
        }

        void ISupportInitialize.EndInit()
        {            
            this.initializing = false;
            SetDataBinding();
        }

        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get
            {
                return this.applySecurity;
            }
            set
            {
                applySecurity = value;
            }
        }

        /// <summary>
        /// Filled by ControlsManager.ApplySecurity in SetDataBinding; the public setter ignores
        /// assignments, and the NonReadable level turns off the localized text handlers.
        /// </summary>
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;

        [Browsable(false)]
        [DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get
            {
                return fieldBindingSecurity;
            }
            set
            {
            }
        }

        private bool visibleAuthorization = true;
        private bool visibleByDesign = true;

        [DefaultValue(true)]
        [Browsable(false)]
        public bool VisibleAuthorization
        {
            get { return visibleAuthorization; }
            set
            {
                visibleAuthorization = value;
                if (visibleByDesign) base.Visible = value;
            }
        }        
        
        /// <summary>
        /// Static settings shared by every TextField; ShowDecorationButtons controls only the
        /// unforced link buttons added by ConfigureEditor.
        /// </summary>
        public static class Presets
        {
            public static Infragistics.Win.Appearance FocusedAppearance;
            public static Infragistics.Win.Appearance Appearance;
            public static bool ShowDecorationButtons = false;
        }

        /// <summary>
        /// Static display style applied to every TextField in OnCreateControl outside the designer.
        /// </summary>
        public static EmbeddableElementDisplayStyle VisualTheme = EmbeddableElementDisplayStyle.OfficeXP;

        /// <summary>
        /// Win32 caret and GDI calls used by ApplyCaret and RemoveCaret; a CreateCaret result of
        /// zero means failure, which leaves destroyCaret false.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetFocus();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int ShowCaret(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int DestroyCaret();

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}

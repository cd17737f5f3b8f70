/*
 * Provides a text editor that binds its Text to one field of a BindingSource and configures itself
 * from that field's metadata: maximum length, numeric alignment and format, and extra editor
 * buttons. Setting FieldName, TreatAsNumeric or FormatString runs ConfigureEditor. Setting
 * BindingSource, or ending ISupportInitialize, runs SetDataBinding, which rebuilds the single Text
 * binding and chains Format/Parse handlers for numeric text, localized texts, related fields and
 * empty text. Key handlers filter what can be typed into numeric fields. While in edit mode, a
 * caret drawn from a bitmap is created through user32 and destroyed on leaving edit mode.
 * Visibility combines the designed value with an authorization flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinEditors.UltraWinCalc;
using Obvobex.Altrix.Common.UI.Views;
using Appearance = Infragistics.Win.Appearance;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// TextField presets class declaration.
    /// Colecciona los valores por defecto que se asignan a las instancias de la clase TextField
    /// </summary>
    #region TextField Presets
    public partial class TextField
    {
        /// <summary>
        /// Static defaults shared by every TextField; ShowDecorationButtons is read by
        /// AddEditorButton, which adds no unforced button while it is false.
        /// </summary>
        public static class Presets
        {
            /// <summary>
            /// visualiza los botones de navegación en el control
            /// </summary>
            public static bool ShowDecorationButtons;

            /// <summary>
            /// apariencia con foco
            /// </summary>
            public static Appearance FocusedAppearance;

            /// <summary>
            /// apariencia actual
            /// </summary>
            public static Appearance Appearance;
        }
    }
    #endregion
    /// <summary>
    /// Control de texto con mejoras tipo ciudadano que permite identificar el tipo de datos del campo y aplicarle una mascara de entrada.
    /// </summary>
    /// <remarks>
    /// Para su correcto funcionamiento necesitará se utilice junto a las clases CustomBindingSource y ControlFieldSettings
    /// </remarks>
    /// <example>
    /// El siguiente ejemplo muestra cómo utilizar el control de texto extendido:
    /// 
    /// TextField textNombre = new TextField();
    /// textNombre.FieldName = "Nombre";
    /// textNombre.BindingSource = TextFieldBS;
    /// </example>
    public partial class TextField : UltraTextEditor, IFieldBinding, IFieldSettings, ISupportInitialize, ILocalizable, IFieldBindingSecurity, IButtonsContainer
    {
        /// <summary>
        /// Applied to base.DisplayStyle in OnCreateControl at run time; the DisplayStyle property's
        /// own setter ignores assignments, so this static is how the style is chosen.
        /// </summary>
        public static EmbeddableElementDisplayStyle VisualTheme = (EmbeddableElementDisplayStyle)3;

        #region Fields
        string fieldName;
        Binding binding;
        BindingSource bindingSource;
        /// <summary>
        /// CheckIsPrimaryKey promotes Enabled to EnabledOnAdding; ConfigureEditor adds no
        /// calculator or keypad button when this is Disabled.
        /// </summary>
        FieldState fieldState;
        ControlFieldSettings fieldSettings;
        /// <summary>
        /// True between BeginInit and EndInit, so SetDataBinding waits until every designer
        /// property is set and builds the binding once, in EndInit.
        /// </summary>
        bool initializing;
        bool localizable;
        bool showLoalizedButton;
        string idIdioma;
        TList<TextoLocalizado> textos;
        /// <summary>
        /// Bound value captured by FormatLocalizedText and handed back by ParseLocalizedText, so
        /// the record's base field keeps its own text while a translation is edited.
        /// </summary>
        string originalLocalizedText;
        string formatString;
        bool applySecurity;
        FieldBindingSecurity fieldBindingSecurity;
        bool disableAutoBind;
        RelationField relationFieldSource;
        /// <summary>
        /// Bound value captured by FormatRelatedField and returned by ParseRelatedField, so the
        /// displayed related text is never written back.
        /// </summary>
        object originalRelatedText;
        /// <summary>
        /// Key code of the last decimal-separator key pressed while the numeric field held a value;
        /// while set, ValidateKey rejects further separator keys.
        /// </summary>
        int? dotCode;
        Bitmap bmpCaret;
        /// <summary>
        /// True only when CreateCaret succeeded, so RemoveCaret calls DestroyCaret only for a caret
        /// this control created.
        /// </summary>
        bool destroyCaret;
        bool treatAsNumeric;
        bool visibleAuthorization = true;
        /// <summary>
        /// Re-entry guard, because assigning FormatString inside ConfigureEditor calls
        /// ConfigureEditor again.
        /// </summary>
        bool configuringEditor;
        /// <summary>
        /// Last value assigned through Visible; VisibleAuthorization shows the control only while
        /// this is true.
        /// </summary>
        bool visibleByDesign = true;
        #endregion
        #region Class Imports to use Logical Caret
        [DllImport("user32.dll")]
        static extern IntPtr GetFocus();

        [DllImport("user32.dll")]
        static extern int CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight);

        [DllImport("user32.dll")]
        static extern int ShowCaret(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern int DestroyCaret();

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// GDI bitmap handle from GetHbitmap that the caret uses while shown; it is deleted when a
        /// new caret bitmap replaces it or when the control is disposed.
        /// </summary>
        IntPtr hCaretBitmap = IntPtr.Zero;
        #endregion
        #region Constructors
        public TextField()
        {
            // propiedades y apariencia del control
            this.Nullable = true;
            AutoSize = false;
            this.Size = new Size(150, 18);
            UseAppStyling = false;

            // propiedades extendidas
            fieldSettings = new ControlFieldSettings(this);
        }
        #endregion

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Theme, appearance and caret are applied only at run time, so the designer keeps the
            // plain editor look.
            if (!DesignMode) {

                base.DisplayStyle = VisualTheme;

                this.UseOsThemes = DefaultableBoolean.False;
                ControlsManager.ResolveAppearance(this);


                // Only the Color theme gets the bitmap caret; other themes leave Caret null, and
                // OnAfterEnterEditMode then creates no caret.
                if (ControlsManager.TemaVisual == TemaVisual.Color) {
                    // Es la unica manera de añadir un cursor con forma de caret personalizado
                    this.Caret = Resources.Caret;
                }

            }        

        }

        /// <summary>
        /// On every resize under the Color theme, Region is rebuilt from the new size so the
        /// control is clipped to the rounded border.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (ControlsManager.TemaVisual == TemaVisual.Color) {
                // Bordes redondeados
                BorderStyle = UIElementBorderStyle.Rounded1;

                Rectangle rect = new Rectangle(Point.Empty, this.Size);
                this.Region = DrawUtility.CreateBorderRegion(rect, BorderStyle);
            }
        }


        #region Serialization
        /// <summary>
        /// These return false so the designer writes neither property; the constructor and
        /// OnCreateControl set both at run time.
        /// </summary>
        protected bool ShouldSerializeUseAppStyling()
        {
            return false;
        }
        protected bool ShouldSerializeUseOsThemes()
        {
            return false;
        }
        #endregion

        #region Propiedades del Control

        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Treat the content as numeric")]
        public bool TreatAsNumeric {
            get { return treatAsNumeric; }
            // ConfigureEditor returns early unless a field is set or this is true, so switching it
            // on can apply the numeric layout to a control with no field.
            set { treatAsNumeric = value; ConfigureEditor(); }
        }

        [DefaultValue(null)]
        [Browsable(false)]
        public Bitmap Caret {
            get { return bmpCaret; }
            // The current caret is destroyed before its bitmap is disposed. The new bitmap is
            // cloned, so the caller keeps ownership of its own copy. Assigning null and then
            // applying makes ApplyCaret create a plain caret instead.
            set {
                if(bmpCaret != null) {
                    if (this.Focused) {
                        RemoveCaret();
                    }
                    bmpCaret.Dispose();
                    bmpCaret = null;
                }
                // Make clone - GDI memory leak
                if(value != null)
                    bmpCaret = (Bitmap)value.Clone();
                if (this.Focused) {
                    ApplyCaret();
                }
            }
        }
        void RemoveCaret()
        {
            // destroyCaret is cleared only when DestroyCaret reports success, so a failed call
            // leaves it set for the next attempt.
            if (destroyCaret && (DestroyCaret() != 0)) {
                destroyCaret = false;
            }
        }

        void ApplyCaret()
        {
            // The caret is created on the window returned by GetFocus rather than on this
            // control's handle.
            IntPtr focus = GetFocus();
            if (bmpCaret != null) {
                IntPtr hBitmap = bmpCaret.GetHbitmap();
                destroyCaret = (CreateCaret(focus, hBitmap, bmpCaret.Width, bmpCaret.Height) != 0);
                // The previous bitmap handle is deleted only after the new caret has been created
                // with the new handle.
                if (hCaretBitmap != IntPtr.Zero) {
                    DeleteObject(hCaretBitmap);
                }
                hCaretBitmap = hBitmap;
            } else {
                // With no bitmap, the caret is a one-pixel-wide bar as tall as the client area.
                destroyCaret = (CreateCaret(focus, IntPtr.Zero, 1, this.ClientSize.Height) != 0);
            }

            if (destroyCaret) {
                ShowCaret(focus);
            }
        }
        /// <summary>
        /// The caret bitmap and its GDI handle are released whether or not disposing is true,
        /// before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Need to dispose the caret bitmap. GDI memory leak
            if (bmpCaret != null) {
                bmpCaret.Dispose();
            }
            if (hCaretBitmap != IntPtr.Zero) {
                DeleteObject(hCaretBitmap);
                hCaretBitmap = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }

        [Browsable(true)]
        public bool Visible {
            get { return base.Visible;  }
            // The control shows only when both the designed value and the authorization are true.
            // For example, Visible = true with VisibleAuthorization false stays hidden; setting
            // VisibleAuthorization to true later shows it, because visibleByDesign is true.
            set { base.Visible = value && visibleAuthorization; visibleByDesign = value; }
        }

        [DefaultValue(EmbeddableElementDisplayStyle.Default)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EmbeddableElementDisplayStyle DisplayStyle {
            get { return base.DisplayStyle; }
            // The setter discards its value; VisualTheme sets the style instead.
            set {}
        }

        /// <summary>
        /// Nombre del campo asociado al control
        /// </summary>
        [DefaultValue(null)]
        public string FieldName {
            get { return fieldName; }
            // Changing the field reconfigures the editor but does not rebind; the binding is
            // rebuilt only when BindingSource is set or at EndInit.
            set { fieldName = value; ConfigureEditor(); }
        }

        /// <summary>
        /// Fuente de datos
        /// </summary>
        [DefaultValue(null)]
        public BindingSource BindingSource {
            get { return bindingSource; }
            // Rebinds first, then calls the subclass hook, so OnBindingSourceChanged sees the new
            // binding.
            set { bindingSource = value; SetDataBinding(); OnBindingSourceChanged(); }
        }

        /// <summary>
        /// Contiene toda la información necesaria para automatizar tareas de UI
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlFieldSettings FieldSettings {
            get { return fieldSettings; }
            set { fieldSettings = value; }
        }

        /// <summary>
        /// Estado en el que se encuentra el control respecto a la edición
        /// </summary>
        [DefaultValue(FieldState.Enabled)]
        public FieldState State {
            get { return fieldState; }
            set 
            {
                fieldState = value;
            }
        }

        /// <summary>
        /// Indica si el campo admite que su contenido se presente en varios idiomas
        /// </summary>
        [DefaultValue(false)]
        public bool Localizable {
            get { return localizable; }
            set { localizable = value; }
        }

        /// <summary>
        /// Indica si se mostrará el botón de idioma para el texto actual
        /// </summary>
        [DefaultValue(false)]
        public bool ShowLocalizedButton {
            get { return showLoalizedButton; }
            set { showLoalizedButton = value; }
        }

        /// <summary>
        /// Indica si el control permite visualizar varias líneas de texto
        /// </summary>
        [DefaultValue(false)]
        public new bool Multiline {
            get { return base.Multiline; }
            set {
                base.Multiline = value;
                // Turning multiline on also enables Return and both scrollbars, and in the
                // designer grows a single-line height of 21 or less to 38; turning it off leaves
                // those settings unchanged.
                if (value) {
                    base.AcceptsReturn = true;
                    base.Scrollbars = ScrollBars.Both;

                    if (DesignMode && base.Height <= 21) {
                        Height = 38;
                    }
                }
            }
        }

        /// <summary>
        /// Identificador del idioma actual del texto
        /// </summary>
        [DefaultValue(null)]
        public string IdIdioma {
            get { return idIdioma; }
            // ReadValue reruns the Format handlers, so FormatLocalizedText shows the text for the
            // new language; this needs a binding to exist already. The language button, when
            // shown, displays the id.
            set {
                idIdioma = value;
                binding.ReadValue();
                if (showLoalizedButton) {
                    ((EditorButton)ButtonsRight["Localized"]).Text = idIdioma;
                }
            }
        }

        /// <summary>
        /// Formato con el que mostrar el texto del control
        /// </summary>
        [DefaultValue(null)]
        public string FormatString {
            get { return formatString; }
            set {
                // Only an actual change reconfigures the editor; ConfigureBinding copies this
                // value to the binding's FormatString the next time it builds the binding.
                if (formatString != value) {
                    formatString = value;
                    ConfigureEditor();
                }
            }
        }

        /// <summary>
        /// Evitar que se aplique la infraestructura automática de enlace de datos
        /// </summary>
        [DefaultValue(false)]
        public bool DisableAutoBind {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }

        [DefaultValue(null)]
        public object DecimalFormatValue {
            // For numeric use, returns a decimal parsed from Value's text; if the text does not
            // parse, or TreatAsNumeric is false, Value is returned as it is.
            get {
                decimal d;
                if (TreatAsNumeric && decimal.TryParse(Convert.ToString(Value), out d)) {
                    return d;
                }
                return Value;
            }
        }

        ///<summary>
        /// Nombre del campo relacionado asociado al control : CustomBindingSource
        /// </summary>
        [DefaultValue(null)]
        [TypeConverter(typeof(System.ComponentModel.ReferenceConverter))]
        public RelationField RelationFieldSource {
            get { return relationFieldSource; }
            // A non-null relation makes the control read-only, turns off automatic binding and
            // subscribes to the relation's DataSourceChanged, which rebinds the control to the
            // relation's source. Assigning null leaves those settings and the subscription in
            // place.
            set {
                relationFieldSource = value;
                if (relationFieldSource != null) { // Only avaliable if RelationSource isn't null
                    DisableAutoBind = true;
                    ReadOnly = true;
                    relationFieldSource.BindingRelation.DataSourceChanged += new EventHandler(BindingRelation_DataSourceChanged);
                    relationFieldSource.SyncWithCurrencyManager = true;
                }
            }
        }
        #endregion

        #region Propiedades de presentación del Control (virtual)

        /// <summary>
        /// Lays the editor out from the field metadata. Numeric fields, and any control with
        /// TreatAsNumeric, get right alignment, a default format, a calculator or keypad button and
        /// a validating reformat. Text fields named Direccion, Web or EMail get a link button.
        /// </summary>
        protected virtual void ConfigureEditor()
        {
            if (DesignMode || configuringEditor) {
                return;
            }

            //
            // Si es un canvas:, no tocamos nada
            //
            if (fieldSettings.Field == null && ! TreatAsNumeric) {
                return;
            }

            // adaptar longitud de texto de acuerdo al campo definido
            if(fieldSettings.Field != null && fieldSettings.Field.Longitud > 0) {
                // A zero or negative Longitud leaves MaxLength as it is.
                this.MaxLength = fieldSettings.Field.Longitud;
            }

            // alinear texto a la derecha si el campo es numérico
            if (TreatAsNumeric || fieldSettings.Field != null && fieldSettings.Field.IsNumeric()) {

                // Only the default alignment is replaced, so an alignment set explicitly is kept.
                if (Appearance.TextHAlign == HAlign.Default) {
                    Appearance.TextHAlign = HAlign.Right;
                }

                if (fieldSettings.Field != null) {
                    // Currency fields get the calculator. Numeric fields under the Color theme get
                    // the keypad, forced past ShowDecorationButtons. Both buttons use the key
                    // "_Calc_", so UpdateButtons hides either one when the control is read-only.
                    if (fieldSettings.Field.TipoDato == (byte)TipoDato.currency && fieldState != FieldState.Disabled) {
                        AddEditorButton("_Calc_", Resources.Calculator, null, calcButton_Click);
                    } else if (fieldSettings.Field.TipoDato == (byte)TipoDato.numeric && fieldState != FieldState.Disabled &&
                        ControlsManager.TemaVisual == TemaVisual.Color)
                    {
                        // Añadimos el teclado numerico - si no añadimos el ultimo parametro a true y esta en modo metro no aparecera
                        AddEditorButton("_Calc_", Resources.Calculator, null, keyboardButton_Click, true);
                    }
                }

                configuringEditor = true;

                // A format set earlier is kept. Otherwise, for example, currency with 2 decimals
                // gives "N2", numeric with 3 decimals gives "0.###", numeric with none gives "G",
                // and TreatAsNumeric with no field gives "N2".
                if (FormatString == null) {

                    if (fieldSettings.Field != null) {
                        if (fieldSettings.Field.TipoDato == (byte)TipoDato.currency) {
                            FormatString = "N" + fieldSettings.Field.Decimales.ToString();
                        } else if (fieldSettings.Field.Decimales > 0) {
                            FormatString = "0." + "".PadLeft(fieldSettings.Field.Decimales, '#');
                        } else {
                            FormatString = "G";
                        }
                    } else {
                        FormatString = "N2";
                    }
                }

                // Hooks the reformat applied when the unbound control validates; ConfigureBinding
                // unhooks it for TreatAsNumeric controls whose field is not numeric.
                this.Validating += new CancelEventHandler(ValidatingNumericText);
                configuringEditor = false;

            } else {

                // añadir boton para dirección
                if (FieldName == "Direccion") {
                    AddEditorButton("_Direccion_", Resources.ZoomHS, null, LinkButton_Click);

                } else if (FieldName == "Web") {
                    AddEditorButton("_Web_", Resources.Web, null, LinkButton_Click);

                    // añadir boton para dirección de correo electrónico
                }else if (FieldName == "EMail") {
                    AddEditorButton("_EMail_", Resources.Mail, null, LinkButton_Click);
                }
            }
        }

        void ValidatingNumericText(object sender, CancelEventArgs e)
        {
            // Bound controls are formatted through the binding, so only an unbound control
            // rewrites its Value here, through GetFormatValue.
            if (BindingSource != null) {
                return;
            }

            if (Value != null) {
                // Garantizamos el formato del numero visualizado
                Value = GetFormatValue(Value);
            }
        }

        /// <summary>
        /// Añade un botón personalizado al final del control
        /// </summary>
        private void AddEditorButton(string key, Image image, string text, EditorButtonEventHandler handler)
        {
            AddEditorButton(key, image, text, handler, false);
        }

        /// <summary>
        /// Unless forced, no button is added while decorations are off, and a key already present
        /// is not added again. Repeated ConfigureEditor calls therefore do not stack duplicate
        /// buttons.
        /// </summary>
        private void AddEditorButton(string key, Image image, string text, EditorButtonEventHandler handler, bool force)
        {
            if (!force && !Presets.ShowDecorationButtons) {
                return;
            }

            if (!ButtonsRight.AllowDuplicateKeys && ButtonsRight.Exists(key)) {
                return;
            }
            
            EditorButton button = new EditorButton(key);
            button.Text = text;
            button.Appearance.Image = image;
            button.Appearance.ImageHAlign = HAlign.Center;
            button.Appearance.TextHAlign = HAlign.Center;
            button.Click += handler;
            ButtonsRight.Add(button);
        }


        /// <summary>
        /// Builds a target from the clicked key: Web uses the text as is, EMail prefixes mailto:,
        /// and Direccion builds a map query from the text plus the current record's postal code,
        /// town, province and related country name. An unknown key leaves the target null, and
        /// nothing runs.
        /// </summary>
        private void LinkButton_Click(object sender, EditorButtonEventArgs e)
        {
            string url = null;

            switch (e.Button.Key) {
                case "_Web_":
                    url = Text;
                    break;

                case "_Direccion_":
                    CustomBindingSource bs = bindingSource as CustomBindingSource;
                    url = String.Format("http://maps.google.com/maps?q={0},{1} {2},{3},{4}",
                        Text,
                        EntityUtil.GetPropertyValue(bindingSource.Current, "CodigoPostal"),
                        EntityUtil.GetPropertyValue(bindingSource.Current, "Poblacion"),
                        EntityUtil.GetPropertyValue(bindingSource.Current, "Provincia"),
                        bs.GetRelatedFieldValue("IdPais", "Pais")
                        );
                    break;

                case "_EMail_":
                    url = "mailto:" + Text;
                    break;
            }

            if (!string.IsNullOrEmpty(url)) {
                // The target is opened through the application's command dispatcher, with the
                // control's text as the window title.
                AltrixUI.ExecuteCommand(String.Format("sys://WebBrowserCommand?title={0}&url={1}", Text, url));
            }
        }

        /// <summary>
        /// Calculadora en Altrix UI
        /// </summary>
        private void calcButton_Click(object sender, EditorButtonEventArgs e) {
           
            // Opens a calculator seeded with the current text in a fixed-size popup anchored to
            // this control.
            UltraCalculator calc = new UltraCalculator();
            calc.Location = new Point(0, 0);
            calc.Size = new Size(200, 184);
            calc.Text = Text;
            calc.AfterButtonClicked += OnCalculatorAfterButtonClicked;

            PopupWindow popupWindow = new PopupWindow(calc, this);
            popupWindow.Resizable = false;
            popupWindow.Show();

        }

        private void OnCalculatorAfterButtonClicked(object sender, CalculatorButtonEventArgs e) {

            // Only the "=" key copies the result into Value, selects all of the text and hides the
            // popup that hosts the calculator.
            if(e.Button.Key == "=") {
            UltraCalculator calc = sender as UltraCalculator;
            if (calc != null) {
                Value = calc.DisplayValue;
                    SelectAll();
                    if (calc.Parent != null) {
                        calc.Parent.Hide();
                    }
                }
            }
        }

        #endregion

        #region Eventos

        private void OnLocalizedButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Lists the languages from CustomBindingSource.Idiomas, showing Idioma and returning
            // IdIdioma as the selected value.
            ListBox lb = new ListBox();
            lb.DisplayMember = "Idioma";
            lb.ValueMember = "IdIdioma";
            lb.DataSource = CustomBindingSource.Idiomas;
            lb.SelectedIndexChanged += OnLanguageChanged;

            lb.Location = new Point(0, 0);
            lb.Width = this.Width;

            PopupWindow popupWindow = new PopupWindow(lb, this);
            popupWindow.Resizable = false;
            popupWindow.Show();
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            // Assigning IdIdioma rereads the binding, so the chosen language's text appears before
            // the popup closes.
            IdIdioma = lb.SelectedValue as string;
            lb.Parent.Hide();
        }
        #endregion
        #region Parse and formatting user code

        /// <summary>
        /// Stores the typed text in the textos entry for this field and language. If none exists, a
        /// new entry is created, keyed by the current record's IdSysObject and tracking key. The
        /// field then gets its base text back. Example: base "Mesa" with language "en" and typed
        /// "Table" stores "Table" in textos, while the field keeps "Mesa".
        /// </summary>
        private void ParseLocalizedText(object sender, ConvertEventArgs e)
        {
            if (idIdioma == null || fieldBindingSecurity == FieldBindingSecurity.NonReadable) {
                return;
            }
            TextoLocalizado localizedText = GetLocalizedTextItem();

            if (localizedText == null) {
                localizedText = new TextoLocalizado();
                object idObject = EntityUtil.GetPropertyValue(bindingSource.Current, "IdSysObject");
                IEntity itfentity = bindingSource.Current as IEntity;
                localizedText.IdSysObject = Convert.ToInt64(idObject);
                if (itfentity != null) {
                    localizedText.IdSysKey = itfentity.EntityTrackingKey;
                }
                localizedText.Campo = fieldName;
                localizedText.IdIdioma = idIdioma;

                textos.Add(localizedText);
            }

            localizedText.Texto = e.Value.ToString();
            e.Value = originalLocalizedText;
        }

        /// <summary>
        /// Captures the stored base text and displays the translation for the current language
        /// instead, or an empty text when no entry exists yet.
        /// </summary>
        private void FormatLocalizedText(object sender, ConvertEventArgs e)
        {
            if (idIdioma == null || fieldBindingSecurity == FieldBindingSecurity.NonReadable) {
                return;
            }

            originalLocalizedText = ((e.Value != null) ? e.Value.ToString() : null);
            TextoLocalizado localizedText = GetLocalizedTextItem();

            if (localizedText != null) {
                e.Value = localizedText.Texto;
            } else {
                e.Value = string.Empty;
            }
        }
        /// <summary>
        /// Text that parses as a decimal is written as that decimal's string in the current
        /// culture; anything else is stored as "0". For example, "abc" becomes "0".
        /// </summary>
        private void ParseTreatAsNumeric(object sender, ConvertEventArgs e)
        {
            decimal d;
            if (decimal.TryParse(e.Value.ToString(), out d)) {
                e.Value = d.ToString();
            } else {
                e.Value = "0";
            }
        }

        /// <summary>
        /// Example in a culture whose decimal separator is ".": "12,5" becomes "12.5" and, with
        /// FormatString "N2", displays "12.50"; "x" displays "0.00".
        /// </summary>
        private string GetFormatValue(object value)
        {
            decimal d;

            // Unless the text already holds the culture's currency decimal separator, commas are
            // replaced by it before parsing; text that cannot be parsed is shown as zero in the
            // same format.
            string text = value.ToString();
            string separator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            if (!text.Contains(separator)) {
                text = text.Replace(",", separator);
            }
            if (decimal.TryParse(text, out d)) {
                return string.Format("{0:" + (FormatString ?? "N2") + "}", d);
            } else {
                return string.Format("{0:" + (FormatString ?? "N2") + "}", 0);
            }
        }

        /// <summary>
        /// A null value passes through unformatted.
        /// </summary>
        private void FormatTreatAsNumeric(object sender, ConvertEventArgs e)
        {
            if (e.Value != null) {
                e.Value = GetFormatValue(e.Value);
            }
        }

        /// <summary>
        /// Returns the first entry matching both the field name and the current language, or null
        /// when there is none.
        /// </summary>
        private TextoLocalizado GetLocalizedTextItem()
        {
            return textos.Find(delegate(TextoLocalizado match)
            {
                return match.Campo.Equals(fieldName) && match.IdIdioma.Equals(idIdioma);
            });
        }
        #endregion
        #region ILocalizable Members

        [DefaultValue(null)]
        [Browsable(false)]
        public TList<TextoLocalizado> LocalizedTexts {
            get { return textos; }
            // Rereads the binding so the display reflects the new list at once.
            set {
                textos = value;
                if (binding != null) {
                    binding.ReadValue();
                }
            }
        }

        #endregion

        /// <summary>
        /// Shows the numeric keypad as a modal dialog; Value changes only on OK with a non-null
        /// keypad value.
        /// </summary>
        private void keyboardButton_Click(object sender, EditorButtonEventArgs e)
        {
            TecladoNumerico frmKeyBoard = new TecladoNumerico();

            //Obtenemos el evento del boton y la ventana(Indica si es OK o Cancel)
            if (AltrixApp.Services.Get<IModalDialogService>().Show(frmKeyBoard) == DialogResult.OK) {

                // Si el valor que nos devuelve el teclado es null o DialogResult.Cancel
                // no hacemos nada
                // Sino se indica el valor en la caja actualizamos la caja de texto
                if ( frmKeyBoard.Value != null ) {

                    this.Value = frmKeyBoard.Value;
                }              
            }
        }

        /// <summary>
        /// Subclass hook, called after a new BindingSource has been bound.
        /// </summary>
        protected virtual void OnBindingSourceChanged() {  }

        protected override void OnEnabledChanged(EventArgs e) {
            base.OnEnabledChanged(e);
            UpdateButtons();
        }

        /// <summary>
        /// Every right button hides while the control is disabled. While read-only, only buttons
        /// keyed "_Calc_" hide, so link buttons stay usable on a read-only field.
        /// </summary>
        protected void UpdateButtons() {
            foreach (var btn in ButtonsRight) {
                btn.Visible = base.Enabled && (!base.ReadOnly || btn.Key != "_Calc_");
            }
        }


        /// <summary>
        /// Hides the base property so that every ReadOnly change also refreshes the buttons'
        /// visibility.
        /// </summary>
        [DefaultValue(false)]
        public new bool ReadOnly {
            get { return base.ReadOnly;  }
            set { 
                base.ReadOnly = value;
                UpdateButtons();
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Outside the Color theme, draws a frame and, on localizable fields outside edit mode,
            // a red corner marker. The Color theme draws only the top and left edges, darker while
            // focused, plus a light gray frame while disabled.
            if (ControlsManager.TemaVisual != TemaVisual.Color) {
                // dibujar marco del textbox de color azulado
                e.Graphics.DrawRectangle(Pens.CadetBlue, 0, 0, Width - 1, Height - 1);

                // dibujar mini-triángulo de localización
                if (localizable && !this.IsInEditMode) {
                    
                    Point p1 = new Point(Width - 6, 1);
                    Point p2 = new Point(Width - 2, 5);

                    // Each pass moves the start one pixel right and the end one pixel up. The four
                    // lines run from (W-6,1)-(W-2,5) to (W-3,1)-(W-2,2), and the last short line
                    // closes the tip, filling a small triangle in the top-right corner.
                    for (int i = 0; i < 4; i++) {
                        e.Graphics.DrawLine(Pens.Red, p1, p2);
                        p1.Offset(1, 0);
                        p2.Offset(0, -1);
                    }
                    p1.Offset(-1, 0);
                    e.Graphics.DrawLine(Pens.Red, p1, p2);
                    return;
                }
            } else {

                Pen pen = this.Focused ? Pens.DarkSlateBlue : Pens.DarkGray;

                e.Graphics.DrawLine(pen, 1, 0, Width - 2, 0);
                e.Graphics.DrawLine(pen, 0, 1, 0, Height - 2);

                if (!this.Enabled) {
                    e.Graphics.DrawRectangle(Pens.LightGray, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }
        #region Data Binding

        /// <summary>
        /// Does nothing in the designer, without a source or field name, or during initialization.
        /// The primary-key check runs before the binding is built, and security runs after it. The
        /// localized handlers read the resulting security value to skip NonReadable fields.
        /// </summary>
        private void SetDataBinding()
        {
            if (DesignMode || bindingSource == null || string.IsNullOrEmpty(fieldName) || initializing) {
                return;
            }

            CheckIsPrimaryKey();
            ConfigureBinding(bindingSource);

            if (applySecurity) {
                fieldBindingSecurity = ControlsManager.ApplySecurity(this, fieldSettings.Field);
            }
        }

        /// <summary>
        /// Rebinds the Text binding to the relation's source, adds the related-field handlers to
        /// the new binding, then reads the value to display it.
        /// </summary>
        void BindingRelation_DataSourceChanged(object sender, EventArgs e)
        {
            ConfigureBinding(relationFieldSource.BindingRelation);

            binding.Format += new ConvertEventHandler(FormatRelatedField);
            binding.Parse += new ConvertEventHandler(ParseRelatedField);
            binding.ReadValue();
        }

        /// <summary>
        /// Returns the value last shown, so editing never changes the related field.
        /// </summary>
        private void ParseRelatedField(object sender, ConvertEventArgs e)
        {
            if (relationFieldSource == null) {
                return;
            }
            e.Value = originalRelatedText;
        }

        /// <summary>
        /// The value is remembered for ParseRelatedField, and it displays as null while the
        /// relation's current item is not a valid list item.
        /// </summary>
        private void FormatRelatedField(object sender, ConvertEventArgs e)
        {
            if (relationFieldSource == null) {
                return;
            }

            originalRelatedText = e.Value;
            // rellenar el campo relacionado solo cuando sea valido
            if (!relationFieldSource.IsValidBindingListItem()) {
                e.Value = null;
            }
        }

        /// <summary>
        /// The record's edit (IEditableObject) begins before a binding writes the value, as .NET's Binding does and
        /// Mono's does not, so that a change refused with No (CancelEdit) restores the stored values.
        /// </summary>
        internal static void BeginRecordEdit(object sender, ConvertEventArgs e)
        {
            IEditableObject item = ((Binding)sender).BindingManagerBase.Current as IEditableObject;
            if (item != null) item.BeginEdit();
        }

        /// <summary>
        /// An empty text on a field whose value is null leaves it null: .NET's Binding writes no field that was not
        /// edited, Mono's writes each one on leaving it, so an untouched empty code would be stored as ''.
        /// </summary>
        private static void ParseEmptyText(object sender, ConvertEventArgs e)
        {
            // Acts only on an exact empty string, and then only when the bound property of the
            // current item is already null, so that it stays null; an empty text over a non-null
            // value is still written.
            if (!"".Equals(e.Value)) return;
            BindingManagerBase manager = ((Binding)sender).BindingManagerBase;
            PropertyDescriptor property = manager.GetItemProperties().Find(((Binding)sender).BindingMemberInfo.BindingField, true);
            if (property != null && property.GetValue(manager.Current) == null) e.Value = null;
        }

        /// <summary>
        /// Replaces any previous binding so the control keeps a single Text binding, written on
        /// validation. Parse handlers run in subscription order: BeginRecordEdit first, then the
        /// numeric or localized parsers, and ParseEmptyText last on the value they produce.
        /// Exceptions are logged rather than thrown.
        /// </summary>
        private void ConfigureBinding(object bindingSource)
        {
            try {

                if (binding != null) {
                    this.DataBindings.Remove(binding);
                }

                binding = new Binding("Text", bindingSource, fieldName, true, DataSourceUpdateMode.OnValidation);
                this.DataBindings.Add(binding);
                binding.Parse += BeginRecordEdit;

                if (fieldSettings.Field != null && fieldSettings.Field.IsNumeric()) {

                    // For numeric fields, a null value displays as the field's default value.
                    // Without a default, a nullable field or control displays null as empty text.
                    if (!string.IsNullOrEmpty(fieldSettings.Field.ValorPorDefecto)) {
                        binding.NullValue = fieldSettings.Field.ValorPorDefecto;
                    } else if (fieldSettings.Table != null && fieldSettings.Table.IsNullable(fieldName) || fieldSettings.Table == null && Nullable) {
                        Nullable = true;
                        binding.NullValue = string.Empty;
                    }

                }

                // A numeric field formats itself, so the text handlers attach only when
                // TreatAsNumeric is used with a non-numeric field or with no field; the binding
                // then replaces the validating reformat.
                if (TreatAsNumeric) {
                    if (fieldSettings.Field != null && !fieldSettings.Field.IsNumeric() || fieldSettings.Field == null) {
                        binding.Format += new ConvertEventHandler(FormatTreatAsNumeric);
                        binding.Parse += new ConvertEventHandler(ParseTreatAsNumeric);
                        this.Validating -= new CancelEventHandler(ValidatingNumericText);
                    }
                }

                if (localizable) {

                    // The language button is added once, even when the binding is rebuilt.
                    if (showLoalizedButton && !ButtonsRight.Exists("Localized")) {
                        EditorButton localizedButton = new EditorButton("Localized");
                        localizedButton.Text = "I";
                        localizedButton.Appearance.TextHAlign = HAlign.Center;
                        localizedButton.Click += OnLocalizedButtonClick;

                        ButtonsRight.Add(localizedButton);
                    }

                    binding.Format += new ConvertEventHandler(FormatLocalizedText);
                    binding.Parse += new ConvertEventHandler(ParseLocalizedText);
                }

                if (formatString != null) {
                    binding.FormatString = formatString;
                }
                binding.Parse += ParseEmptyText;
            } catch (Exception ex) {
                AltrixApp.Logger.Error(string.Format("Error in ConfigureBinding for Field {0} : {1}", FieldName, ex.Message), ex);
            }
        }

        /// <summary>
        /// Si el campo asociado al control es una clave primaria, cambiamos su estado a EditOnAdding
        /// </summary>
        private void CheckIsPrimaryKey()
        {
            // Only the plain Enabled state is promoted, so a state set explicitly on a key field
            // is kept.
            if (fieldSettings.IsPrimaryKey && fieldState == FieldState.Enabled) {
                State = FieldState.EnabledOnAdding;
            }
        }

        #endregion
        #region Key Interceptors

        /// <summary>
        /// The base handler runs first, then ValidateKey filters the key.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            ValidateKey(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // In numeric fields "." is replaced by the culture's currency decimal separator; for
            // example, in a culture using ",", typing "." enters ",".
            if (e.KeyChar == '.') {
                if (TreatAsNumeric || fieldSettings.Field != null && fieldSettings.Field.IsNumeric()) {
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator[0];
                }
            }

            if (TreatAsNumeric || fieldSettings.Field != null && fieldSettings.Field.IsNumeric()) {

                int key;

                // After that replacement, any non-digit other than ".", ",", "-" or Backspace is
                // swallowed.
                if (!int.TryParse(e.KeyChar.ToString(), out key)) {
                    //Permitir signo,comma,punto,backspace
                    if (!e.KeyChar.ToString().Equals(".")) {
                        if (!e.KeyChar.ToString().Equals(",")) {
                            if (!e.KeyChar.ToString().Equals("-")) {
                                if (!e.KeyChar.Equals((char)Keys.Back)) {
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Candidates for rejection are letters other than Subtract, Space, minus when a value
        /// exists and either the caret is not at the start or the text is already negative, and
        /// separator keys while dotCode is set. Key codes are cast to char, so NumPad1–9 (97–105)
        /// and Decimal (110) look like letters; the inner test lets NumPad digits and a first
        /// Decimal through.
        /// </summary>
        protected virtual void ValidateKey(KeyEventArgs e)
        {
            bool keyRejected = false;

            // validar que se trata de un campo numérico, para evitar la entrada ascii
            if (TreatAsNumeric || fieldSettings.Field != null && fieldSettings.Field.IsNumeric()) {

                if (((char.IsLetter((char)e.KeyCode) && e.KeyCode != Keys.Subtract) ||
                    e.KeyCode == Keys.Space ||
                    ((e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract) && (Value != null && (this.SelectionStart != 0 ||
                    Text.StartsWith(CultureInfo.CurrentCulture.NumberFormat.NegativeSign)))) ||
                    (dotCode.HasValue && (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.Decimal))))
                    {

                    if (((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Decimal) || (e.KeyCode == Keys.Decimal && dotCode.HasValue) ||
                        (e.KeyCode == Keys.Subtract && Value != null)) {

                        keyRejected = true;
                        decimal decCon;
                        // A rejected separator key is still let through when the current value
                        // parses as a decimal and contains no comma.
                        if(!(Value != null && (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemPeriod)
                            && (decimal.TryParse(Value.ToString(), out decCon) && !Value.ToString().Contains(",")))) {
                                    e.SuppressKeyPress = true;
                        }
                    }
                }
            }


            // simulamos el evento del botón haciendo invoke al delegate
            if (!keyRejected && e.KeyCode == Keys.F5 && ButtonsRight.Count == 1) {
                EditorButton btn = ButtonsRight[0] as EditorButton;
                if (btn != null) {

                    Type t = btn.GetType();
                    FieldInfo fieldInfo = t.GetField("clickDelegate", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fieldInfo != null) {

                        EditorButtonEventHandler clickDelegate = fieldInfo.GetValue(btn) as EditorButtonEventHandler;
                        if (clickDelegate != null) {
                            clickDelegate(btn, new EditorButtonEventArgs(btn, null));
                            e.SuppressKeyPress = true;
                        }
                    }
                }
            }

            //Pantallas y campos nuevo write en TecladoNumerico
            if (Value != null && (TreatAsNumeric || fieldSettings.Field != null && fieldSettings.Field.IsNumeric())) {
                if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma) {
                    dotCode = (int?)e.KeyCode;
                }
                else if (!Value.ToString().Contains(",")) {
                    dotCode = null;
                }
                else if (e.KeyCode == Keys.Back && Value.ToString().IndexOf(',') == Value.ToString().Length - 1) { //Quitar decimal.
                    dotCode = null;
                }
            }
            else
                dotCode = null;
        }
            #endregion

        protected override void OnValueChanged(EventArgs args) {

            base.OnValueChanged(args);
            if (!DesignMode) {
                ApplyDefaultFormat();
            }
        }

        /// <summary>
        /// A numeric field's text turns red when it parses as a negative number and black
        /// otherwise; text that does not parse leaves the colour unchanged.
        /// </summary>
        public void ApplyDefaultFormat() {
            double value;
            if (fieldSettings.Field != null && fieldSettings.Field.IsNumeric() && double.TryParse(this.Text, out value)) {
                this.Appearance.ForeColor = (value < 0) ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// Entering edit mode selects the whole text and shows the custom caret; under the Color
        /// theme, the rounded border is removed while editing.
        /// </summary>
        protected override void OnAfterEnterEditMode(EventArgs args)
        {
            base.OnAfterEnterEditMode(args);

            if (ControlsManager.TemaVisual == TemaVisual.Color) {
                ControlsManager.ResolveAppearance(this);
                BorderStyle = UIElementBorderStyle.None;
            }
            // seleccionamos todo el texto
            if (this.IsInEditMode) {
                SelectionStart = 0;
                SelectionLength = Text.Length;
            }

            if (Caret != null) {
                ApplyCaret();
            }
        }
        
        /// <summary>
        /// The rounded border is restored and the caret destroyed before the base handler runs.
        /// </summary>
        protected override void OnAfterExitEditMode(EventArgs args)
        {
            if (ControlsManager.TemaVisual == TemaVisual.Color) {
                ControlsManager.ResolveAppearance(this);
                BorderStyle = UIElementBorderStyle.Rounded1;
            }

            if (Caret != null) {
                RemoveCaret();
            }
            

            base.OnAfterExitEditMode(args);
        }
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Builds the binding deferred during initialization, now that FieldName and BindingSource
        /// are both set.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            SetDataBinding();
        }
        #endregion
        #region IFieldBindingSecurity Members

        /// <summary>
        /// When true, SetDataBinding asks ControlsManager for this field's security level after
        /// binding.
        /// </summary>
        [DefaultValue(false)]
        public bool ApplySecurity {
            get { return applySecurity; }
            set { applySecurity = value; }
        }

        /// <summary>
        /// Read-only in effect: the setter discards its value, and the level comes from
        /// ControlsManager.ApplySecurity in SetDataBinding.
        /// </summary>
        [DefaultValue(FieldBindingSecurity.FullEditor)]
        [Browsable(false)]
        public FieldBindingSecurity Security {
            get { return fieldBindingSecurity; }
            set {}
        }

        #endregion
        #region IButtonsContainer Members

        /// <summary>
        /// Exposes the base button collections through the interface.
        /// </summary>
        EditorButtonsCollection IButtonsContainer.ButtonsLeft {
            get { return base.ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight {
            get { return base.ButtonsRight; }
        }

        #endregion
        #region IFieldBinding Members

        [DefaultValue(true)]
        [Browsable(false)]
        public bool VisibleAuthorization {
            get { return visibleAuthorization; }
            // The new authorization takes effect only while the designed visibility is true;
            // otherwise the control stays hidden until Visible is set to true.
            set {
                visibleAuthorization = value;
                if (visibleByDesign) {
                    base.Visible = value;
                }
            }
        }

        /// <summary>
        /// Maps straight to base.Enabled, which raises OnEnabledChanged and so refreshes the
        /// buttons.
        /// </summary>
        bool IFieldBinding.Enabled {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        #endregion
    }
}

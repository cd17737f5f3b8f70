/*
 * Builds one row of a filter panel from a colon-separated definition string. The constructor reads
 * the tokens and creates a label and begin and end input controls of the type that the field
 * factory picks. Lists and dates also get hidden parallel controls that take the place of the main
 * control in multi-select mode. Values go out through FromValue, ToValue and DefinitionString,
 * which turn the controls into strings for filtering or saving, and come in through
 * ParseDefinitionString and SetDefinition. Dates can hold an absolute value or a relative
 * expression made of a signed offset from now and a period format, which is kept in the relative
 * text box and the two format fields. The EsMultiSelect setter swaps which controls are visible,
 * so the relative and time controls must exist before any definition is parsed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Model.Utilities;



namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Clase que representa un item de filtrado. Se crea a partir de una cadena con nombre
    /// de campo separada por ':'. Campo, primer valor del rango, segundo valor del rango
    /// y etiqueta descriptiva.
    /// Si el primer o segundo valor contienen '-' el control correspondiente está invisible.
    /// </summary>
    internal class FilterItem : IFilterItem, IDisposable
    {
        #region Constants

        /// <summary>
        /// Default pixel width of an input control. Date, time and relative date controls use 75
        /// instead when the item has a time part.
        /// </summary>
        const int regularWidth = 150;
        /// <summary>
        /// Clave del botón de multivalor.
        /// </summary>
        internal const string MultiValueButtonKey = "multiValueFilter";
        /// <summary>
        /// Valor de la fuente o del ancla que indica que el control no está visible.
        /// </summary>
        internal const string HiddenControlString = "-";
        /// <summary>
        /// Sufijo de los controles paralelos a los normales.
        /// </summary>
        internal const string SuffixRel = "Rel";
        /// <summary>
        /// sufijo de fecha.
        /// </summary>
        internal const string SuffixTime = "_time";
        /// <summary>
        /// Sufijo del control para los rango de fechas y números.
        /// </summary>
        public const string SuffixEndControl = "2";

        private const int FieldP = 0;
        private const int BeginP = 1;
        private const int EndP = 2;
        private const int LabelTextP = 3;
        private const int IsMultiSelectP = 4;
        private const int SourceTableP = 5;
        private const int HaveTimeFieldP = 6;
        private const int ToggleDisplayFieldP = 7;
        private const int DisplayFieldP = 8;

        #endregion
        
        #region Private Fields

        /// <summary>
        /// Field name without its table prefix. For a first token 'T.Campo' it holds 'Campo', while
        /// sourceField keeps the whole token, which Key returns and BuildDefinitionString writes
        /// back.
        /// </summary>
        private string field;
        private string sourceField;
        private Obvobex.Altrix.Common.Controls.Label label;
        private Control begin;
        private Control end;
        private Control beginHora;
        private Control endHora;
        private Control beginRelative;
        private Control endRelative;
        /// <summary>
        /// Indica si es usado como parámetro de la impresión.
        /// </summary>
        private bool isParameter;
        /// <summary>
        /// Indica si es de selección múltiple.
        /// </summary>
        private bool esMultiSelect;
        /// <summary>
        /// Guarda información sobre si el control está visible (la fuente es de tipo '-' ó '-:-').
        /// </summary>
        private bool isHiddenBegin;
        /// <summary>
        /// Set only by SetDefinition when the end token is '-'. It keeps End hidden every time the
        /// EsMultiSelect setter reapplies visibility.
        /// </summary>
        private bool isHiddenEnd;
        private bool esHora;
        /// <summary>
        /// Set from a begin or end date token that parses as a boolean, and read through
        /// IsGreaterThanOrEqual and IsLessThanOrEqual.
        /// </summary>
        private bool isGreaterThanOrEqual;
        private bool isLessThanOrEqual;
        private string tableName;
        private string displayField;
        private bool toggleDisplayField;
        private FilterItem relatedDateItem;

        /// <summary>
        /// Period format of each relative date side. 'now' means no offset unit. SetDateValue
        /// overwrites it, with null for absolute or empty dates, and SelectPeriodButtonHandler
        /// edits it. GetDateFormatString combines it with the relative offset text.
        /// </summary>
        private string beginFormatoDefinicionFecha = "now";
        private string endFormatoDefinicionFecha = "now";
        #endregion

        #region Constructors

        ///<summary>
        /// Constructor que a partir de una cadena saca los controles necesarios para construir un control
        /// de filtrado.
        /// </summary>
        /// <param name="sourceField">
        /// Cadena de definición del control.
        ///  FieldName[:BeginValue:EndValue[:Description[:IsMultiselect[:SourceTable[:HaveTime[:ToggleDisplayField[:DisplayField]]]]]]]
        /// </param>
        public FilterItem(string sourceField)
        {
            // An empty definition returns before any label or control is created.
            if (String.IsNullOrEmpty(sourceField)) return;

            // A leading '@' marks the item as a print parameter. It is stripped before splitting,
            // and BuildDefinitionString adds it again.
            isParameter = sourceField.StartsWith("@");
            if (isParameter) sourceField = sourceField.Substring(1);

            string[] tokens = sourceField.Split(':');
            if (tokens.Length == 0) return;
            // Only the text after the first dot is kept as the field name, so 'A.B.C' yields
            // 'B.C'.
            int i = tokens[0].IndexOf(".");
            this.field = i >= 0 ? tokens[0].Substring(i + 1) : tokens[0];

            this.label = new Obvobex.Altrix.Common.Controls.Label { Size = new System.Drawing.Size(100, 20) };
            // Optional tokens 5 to 8 are read before any control is built, because CreateControl
            // depends on the table name, the display field, the toggle flag and EsHora. A token
            // that fails bool.TryParse leaves its flag false.
            this.tableName = tokens.Length > 5 ? tokens[5] : null;
            this.displayField = tokens.Length > 8 ? tokens[8] : null;
            if (tokens.Length > 7) bool.TryParse(tokens[7], out this.toggleDisplayField);

            //Dependiendo de si el tag de hayTime está instanciado lo pasamos, si no definimos que no.
            esHora = false;
            if (tokens.Length > 6) bool.TryParse(tokens[6], out esHora);

            // Begin and end are both built from this.field, so they take the same factory path.
            // Only their names differ, and end gets the '2' suffix that later code tests with
            // EndsWith.
            begin = CreateControl(this.field, null);
            // The multi-value button goes on begin only. Clicking it toggles EsMultiSelect through
            // MultiValueButtonHandler.
            ControlsManager.AddRightButton(begin as IButtonsContainer, MultiValueButtonKey, Properties.Resources.MultiSelection, null, MultiValueButtonHandler);

            // A list gets a hidden check-list RelationField, and a date gets a hidden text box for
            // a relative offset. Each twin sits over its main control and is shown in its place in
            // multi-select mode. Only dates get an end twin.
            if (begin is ListField)
            {
                beginRelative = CreateControl(begin as ListField);
            }
            else if (begin is DateTimeField)
            {
                beginRelative = CreateControl(begin as DateTimeField);
            }

            end = CreateControl(this.field + SuffixEndControl, null);
            if (end is DateTimeField)
            {
                endRelative = CreateControl(end as DateTimeField);
            }

            // A boolean filter uses a three-state check box, and the indeterminate state is read
            // as null by GetObjectValue, meaning no filter.
            if (begin is CheckBoxField)
            {
                ((CheckBoxField)begin).ThreeState = true;
                ((CheckBoxField)end).ThreeState = true;
                ((CheckBoxField)begin).CheckState = CheckState.Indeterminate;

                // The token array is rewritten so that the end control is always hidden for check
                // boxes.
                ConvertTokensToBooleanTokens(ref tokens);
            }

            // With force set, this sets field, sourceField and the label, then applies the
            // multi-select flag and the begin and end values. It has to run after the twin and
            // time controls exist, because SetDefinition and SetDateValue write into them.
            ParseDefinitionString(tokens, true);

            //Si es tipo hora, tenemos que pintar una parte en vez de dos
            if (esHora)
            {
                if (this.IsHiddenBegin)
                {
                    this.BeginHora.Visible = false;
                }
                else if (this.IsHiddenEnd)
                {
                    this.EndHora.Visible = false;
                }
            }

            // Leaving begin copies its value into an empty end, so a single entry becomes a
            // one-value range.
            begin.Validated += OnBeginValidated;
        }

        /// <summary>
        /// Reduces a check-box definition to four tokens: the field, the begin value (empty if
        /// missing), '-' for a hidden end, and the label, which defaults to the field. For
        /// 'Activo:{Checked}' the result is 'Activo', '{Checked}', '-', 'Activo'. Tokens from
        /// position 4 on are dropped, so no multi-select flag reaches ParseDefinitionString for
        /// check boxes.
        /// </summary>
        private void ConvertTokensToBooleanTokens(ref string[] tokens)
        {
            string field = tokens[0];
            string tabla = field;

            if (tokens.Length >= 4)
            {
                tabla = tokens[3];
            }

            tokens = new string[]{tokens[0], tokens.Length >= 2 ? tokens[1] : "", HiddenControlString, tabla};
        }

        /// <summary>
        /// Bound controls are copied through Value so the typed value is kept, and other controls
        /// through Text. Emptying a main control also empties its relative twin. Otherwise
        /// GetDateFormatString and the multi-select list value would keep reporting the old
        /// relative entry.
        /// </summary>
        private void OnBeginValidated(object sender, EventArgs e)
        {
            var item = begin as IFieldBinding;
            var item2 = end as IFieldBinding;
            if (item == null && String.IsNullOrEmpty(end.Text))
                end.Text = begin.Text;
            else if (item != null && String.IsNullOrEmpty(end.Text))
                item2.Value = item.Value;
            if (String.IsNullOrEmpty(begin.Text) && beginRelative != null)
                beginRelative.Text = String.Empty;

            if (String.IsNullOrEmpty(end.Text) && endRelative != null)
                endRelative.Text = String.Empty;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Crea un control con un nombre y un valor.
        /// </summary>
        /// <param name="name">Cadena con nombre, si acaba en '2' es del campo superior.</param>
        /// <param name="value">Cadena de inicialización. Si '-' no se visualiza.</param>
        /// <returns>Nuevo control.</returns>
        private Control CreateControl(string name, string value)
        {
            // Builds a control for the item's field whatever name it is given, then sizes it. The
            // width is 150, or 75 for time items. The height is 21 for the FrancoFechanista theme
            // and 19 otherwise. A '-' value hides the control, and any other non-null value is
            // resolved through EntityDataUtil.GetGlobalVariable before it is assigned. The token 7
            // toggle is applied only to relation fields.
            IFieldBinding fieldBinding = CreateControl();
            Control newControl = fieldBinding as Control;
            newControl.Name = name;
            newControl.Text = String.Empty;
            newControl.Size = new Size(!EsHora ? regularWidth : 75, ControlsManager.TemaVisual == TemaVisual.FrancoFechanista ? 21 : 19);

            if (value != null)
            {
                if (value == HiddenControlString)
                {
                    newControl.Visible = false;
                }
                else
                {
                    fieldBinding.Value = EntityDataUtil.GetGlobalVariable(value);
                }
            }

            if (toggleDisplayField)
            {
                (fieldBinding as RelationField)?.ToggleDisplayField();
            }

            return newControl;
        }

        /// <summary>
        /// Crea el control de entrada adecuado para el campo del filtro.
        /// </summary>
        private IFieldBinding CreateControl()
        {
            // Picks the control by field name. '{IdOrganizacionArticulo}' gets the tree picker.
            // IdSysCliente and IdSysProveedor become relation controls on IdSysEmpresa over
            // 'Clientes' and 'Proveedor', with that column as the value field. Every other field
            // goes to FieldControlFactory, whose third argument is true only when no display field
            // was given. When one was given, a returned RelationField takes it and is
            // reconfigured.
            IFieldBinding control = null;

            switch(field)
            {
                case "{IdOrganizacionArticulo}":
                    control = CreateOrganizacionArticuloControl();
                    break;
                case "IdSysCliente":
                    var controlCli = FieldControlFactory.CreateRelationControl("IdSysEmpresa", "Clientes", false);
                    controlCli.FieldSettings.ValueField = "IdSysEmpresa";
                    controlCli.ConfigureRelation();
                    return controlCli;
                case "IdSysProveedor":
                    var controlProveedor = FieldControlFactory.CreateRelationControl("IdSysEmpresa", "Proveedor", false);
                    controlProveedor.FieldSettings.ValueField = "IdSysEmpresa";
                    controlProveedor.ConfigureRelation();
                    return controlProveedor;
                default:
                    control = FieldControlFactory.CreateControl(this.FieldName, this.TableName, string.IsNullOrEmpty(displayField), true) as IFieldBinding;
                    if (!string.IsNullOrEmpty(displayField))
                    {
                        var asrelated = control as RelationField;
                        if (asrelated != null)
                        {
                            asrelated.FieldSettings.DisplayField = displayField;
                            asrelated.ConfigureRelation();
                        }
                    }
                    break;
            }

            return control;
        }

        /// <summary>
        /// Replaces the relation control's list form with a TreeForm over the hierarchy from
        /// OrganizacionArticuloService. EsMultiSelect is read when the form opens, so the current
        /// mode decides the result. Single mode stores one NodePath. Multi-select mode joins the
        /// selected paths with commas, so paths '01' and '0102' give '01,0102'. A null form result
        /// leaves the value unchanged.
        /// </summary>
        private IFieldBinding CreateOrganizacionArticuloControl()
        {
            var control = FieldControlFactory.CreateRelationControl("NodePath", "OrganizacionArticulo", true);

            (control as RelationField).ShowCustomListForm += (sender, e) => 
            {
                var dlg = new TreeForm("Clasificación de artículos", OrganizacionArticuloService.Instance.GetHierarchy(), "Nombre", EsMultiSelect);
                if (EsMultiSelect)
                {
                    dlg.Tree.RecursiveCheck = false;
                }
                var form = AltrixApp.Services.Get<IListFormService>().Execute(dlg);

                if(form != null)
                {
                    if (!EsMultiSelect)
                    {
                        control.Value = form.Get<string>("NodePath");
                    }
                    else
                    {
                        string value = null;
                        foreach(OrganizacionArticulo oa in form.SelectedList)
                        {
                            if (value != null) value += ",";
                            value += oa.NodePath;
                        }

                        control.Value = value;
                    }
                }
            };

            return control;
        }
        
        private IFieldBinding CreateOrganizacionActivoControl()
        {
            var control = FieldControlFactory.CreateRelationControl("NodePath", "OrganizacionActivo", true);

            (control as RelationField).ShowCustomListForm += (sender, e) => 
            {
                var dlg = new TreeForm("Organización de nodos", OrganizacionActivoService.Instance.GetHierarchy(), "Nombre", EsMultiSelect);
                if (EsMultiSelect)
                {
                    dlg.Tree.RecursiveCheck = false;
                }
                var form = AltrixApp.Services.Get<IListFormService>().Execute(dlg);

                if(form != null)
                {
                    if (!EsMultiSelect)
                    {
                        control.Value = form.Get<string>("NodePath");
                    }
                    else
                    {
                        string value = null;
                        foreach(OrganizacionActivo oa in form.SelectedList)
                        {
                            if (value != null) value += ",";
                            value += oa.NodePath;
                        }

                        control.Value = value;
                    }
                }
            };

            return control;
        }

        /// <summary>
        /// Builds the hidden multi-select twin of a list. It is a RelationField with the 'Rel'
        /// suffix, the same data source, a check column, and the list's value member as its value
        /// field. Only the begin twin gets the multi-value button, so the user can switch back from
        /// it. The location and size handlers keep the twin over the list.
        /// </summary>
        private Control CreateControl(ListField listControl)
        {
            RelationField rListControl = new RelationField();
            rListControl.Name = listControl.Name + SuffixRel;
            rListControl.Size = new Size(regularWidth, listControl.Height);
            rListControl.DisplayMember = listControl.DisplayMember;
            rListControl.ValueMember = listControl.ValueMember;
            rListControl.ShowCheckColumn = true;
            rListControl.Fields = new string[2] { listControl.DisplayMember, listControl.ValueMember };
            rListControl.FieldSettings.ValueField = listControl.ValueMember;
            rListControl.DataSource = listControl.DataSource;
            rListControl.Visible = false;
            if (listControl == begin)
            {
                ControlsManager.AddRightButton(rListControl, MultiValueButtonKey, Properties.Resources.MultiSelection, null, MultiValueButtonHandler);
            }

            listControl.LocationChanged += dateControl_LocationSizeChanged;
            listControl.SizeChanged += dateControl_LocationSizeChanged;

            return rListControl;
        }

        /// <summary>
        /// Builds the hidden text box that holds a signed relative offset, with a SelectPeriod
        /// button that shows the chosen period format. With a time part it also creates the
        /// separate time control. That control starts at midnight for begin and at 23:59:59.999 for
        /// end, so an untouched range covers whole days.
        /// </summary>
        private Control CreateControl(DateTimeField dateControl)
        {
            TextField textControl = new TextField();
            textControl.Name = dateControl.Name + SuffixRel;
            textControl.Size = new Size(!EsHora ? regularWidth : 75, dateControl.Height);
            textControl.FieldName = dateControl.FieldName;
            textControl.Visible = false;
            if (dateControl == begin)
            {
                ControlsManager.AddRightButton(textControl, MultiValueButtonKey, Properties.Resources.MultiSelection, null, MultiValueButtonHandler);
            }
            var dateRelatedFilterButton = ControlsManager.AddRightButton(textControl, "SelectPeriod", null, null, SelectPeriodButtonHandler);
            dateRelatedFilterButton.Width = (ControlsManager.TemaVisual == TemaVisual.FrancoFechanista ? 100 : 50);

            dateControl.LocationChanged += dateControl_LocationSizeChanged;
            dateControl.SizeChanged += dateControl_LocationSizeChanged;

            if (EsHora)
            {
                // The time control comes from CreateControl(name, value), so it is built from the
                // same field, and the code treats it as a DateTimeField. Its time mask and button
                // styles make it a time editor.
                Control horaControl = CreateControl(dateControl.Name + SuffixTime, null);
                DateTimeField dtField = horaControl as DateTimeField;

                if (dateControl == begin)
                {
                    beginHora = horaControl;
                    dtField.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0, 0);
                }
                else
                {
                    endHora = horaControl;
                    dtField.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59, 999);
                }

                dtField.MaskInput = "{time}";
                dtField.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
                dtField.SpinButtonDisplayStyle = ControlsManager.TemaVisual == TemaVisual.FrancoFechanista ? Infragistics.Win.ButtonDisplayStyle.OnMouseEnter : Infragistics.Win.ButtonDisplayStyle.Always;

                dateControl.LocationChanged += dateTime_LocationSizeChanged;
                dateControl.SizeChanged += dateTime_LocationSizeChanged;
            }
            
            return textControl;
        }

        /// <summary>
        /// Keeps the relative twin exactly over its main control. Any sender other than begin is
        /// treated as end.
        /// </summary>
        private void dateControl_LocationSizeChanged(object sender, EventArgs e)
        {
            var control = (sender as Control); 
            if( control == begin)
            {
                if (beginRelative != null)
                {
                    beginRelative.Location = begin.Location;
                    beginRelative.Size = begin.Size;
                }
            }
            else
            {
                if (endRelative != null)
                {
                    endRelative.Location = end.Location;
                    endRelative.Size = end.Size;
                }
            }
        }

        /// <summary>
        /// Places the time control to the right of its date control and makes it half as wide. Both
        /// sides use begin's width as the offset. With begin at X = 10 and width 75, beginHora
        /// moves to X = 85 with width 37.
        /// </summary>
        private void dateTime_LocationSizeChanged(object sender, EventArgs e)
        {
            int visualwidth = begin.Size.Width;
            var control = (sender as Control);
            if (control == begin)
            {
                if (beginHora != null)
                {
                    beginHora.Location = new System.Drawing.Point(begin.Location.X + visualwidth, begin.Location.Y);
                    beginHora.Width = begin.Width/2;
                }
            }
            else
            {
                if (endHora != null)
                {
                    endHora.Location = new System.Drawing.Point(end.Location.X + visualwidth, end.Location.Y);
                    endHora.Width = end.Size.Width / 2;
                }
            }
        }
        

        #endregion

        #region Public Methods

        /// <summary>
        /// Editor buttons share handlers, so the key check ignores clicks on the other buttons of
        /// the same editor.
        /// </summary>
        public void MultiValueButtonHandler(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == MultiValueButtonKey)
            {
                ChangeItemMultiple();
            }
        }

        /// <summary>
        /// Lets the user pick the period format of a relative date, and finds the side by name. A
        /// control ending in '2Rel' belongs to end, so for field 'Fecha', 'Fecha2Rel' edits the end
        /// format and 'FechaRel' edits the begin one. The current format is the dialog default. If
        /// the dialog is cancelled or returns null, the same format is stored again, and the button
        /// text is refreshed in every case.
        /// </summary>
        public void SelectPeriodButtonHandler(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "SelectPeriod")
            {
                string formato;
                PropertySet properties = new PropertySet();

                // Select default format from Global Variables
                var spec = new PropertySpec("FormatoDefinicionFecha", typeof(string));
                if ((e.Context as Control).Name.EndsWith(SuffixEndControl + SuffixRel))
                {
                    formato = endFormatoDefinicionFecha;
                }
                else
                {
                    formato = beginFormatoDefinicionFecha;
                }

                spec.DefaultValue = formato;
                properties.AddProperty(spec);

                // Modal para editar la definición de la fecha
                bool resultado = AltrixApp.Services.Get<IModalDialogService>().InputBox("Configuración", "Definicion de fecha", "Seleccione el periodo temporal a calcular", properties);
                if (resultado)
                {
                    if(properties["FormatoDefinicionFecha"] != null) formato = properties["FormatoDefinicionFecha"].ToString();
                }
                
                // Set Format on property
                if ((e.Context as Control).Name.EndsWith(SuffixEndControl + SuffixRel))
                {
                    endFormatoDefinicionFecha = formato;
                }
                else
                {
                    beginFormatoDefinicionFecha = formato;
                }

                // Update UI
                SetButtonText(e.Context as Control, formato);

            }
        }

        /// <summary>
        /// Looks up the format in the 'FormatoDefinicionFecha' repository field and shows its EsES
        /// text, or '(Periodo)' when no ValorCampo is found. The button is sized to the measured
        /// text plus 10 pixels.
        /// </summary>
        private void SetButtonText(Control textField, string formato)
        {
                ValorCampo valorcampo = AltrixApp.Repository.Fields["FormatoDefinicionFecha"].GetValorCampo(formato);

                string textoMostrar = valorcampo != null ? valorcampo.EsES : "(Periodo)";

                var button = (textField as IButtonsContainer).ButtonsRight["SelectPeriod"] as Infragistics.Win.UltraWinEditors.EditorButton;
                System.Drawing.Size sz = System.Windows.Forms.TextRenderer.MeasureText(textoMostrar, textField.Font);

                button.Text = textoMostrar;
                button.Width = sz.Width + 10;
        }

        /// <summary>
        /// Alterna el control entre selección única y múltiple.
        /// </summary>
        public void ChangeItemMultiple()
        {
            // Goes through the EsMultiSelect setter, so icons, visibility and focus follow the new
            // mode.
            SetFilterItemMultiple(!EsMultiSelect);
        }

        /// <summary>
        /// Cambia el estado del control a selección única o múltiple.
        /// </summary>
        /// <param name="newValue">Si es múltiple o no el componente</param>
        internal void SetFilterItemMultiple(bool newValue)
        {
            // Using the property rather than the field makes the setter reapply visibility and
            // icons.
            EsMultiSelect = newValue;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Campo que define si el componente de entrada del campo está oculto. Está asociado al campo inferior.
        /// </summary>
        internal bool IsHiddenBegin { get { return isHiddenBegin; } }

        /// <summary>
        /// Campo que define si el componente de entrada del campo superior está oculto.
        /// </summary>
        internal bool IsHiddenEnd { get { return isHiddenEnd; } }

        internal bool IsGreaterThanOrEqual { get { return isGreaterThanOrEqual; } }
        internal bool IsLessThanOrEqual { get { return isLessThanOrEqual; } }

        /// <summary>
        /// Control de etiqueta del campo.
        /// </summary>
        public Control Label { get { return label; } }
        /// <summary>
        /// Control de entrada del campo. Si es un rango, el del primer valor.
        /// </summary>
        public Control Begin { get { return begin; } set { begin = value; } }
        /// <summary>
        /// Control de entrada del segundo valor del rango.
        /// </summary>
        public Control End { get { return end; } set { end = value; } }
        /// <summary>
        /// Control paralelo usado en la selección múltiple. Para fechas muestra la diferencia de fecha con la fecha actual.
        /// </summary>
        internal Control BeginRelative { get { return beginRelative; } }
        /// <summary>
        /// Relative twins are null unless begin is a list or a date. The end twin exists only for
        /// dates.
        /// </summary>
        internal Control EndRelative { get { return endRelative; } }
        /// <summary>
        /// Time controls are null unless the item is a date with a time part.
        /// </summary>
        internal Control BeginHora { get { return beginHora; } }
        internal Control EndHora { get { return endHora; } }

        /// <summary>
        ///  Clave del control.
        /// </summary>
        public string Key { get { return sourceField; } }

        /// <summary>
        ///  Indica si es de tipo Hora o no.
        /// </summary>
        public bool EsHora { get { return esHora; } }

        public FilterItem RelatedDateItem
        {
            get { return relatedDateItem; }
            internal set { relatedDateItem = value; }
        }


        #region ItemFiltro

        public string SourceField
        {
            get
            {
                return sourceField;
            }
            set
            {
                sourceField = value;
            }
        }
        /// <summary>
        /// When set, BuildDefinitionString puts '@' in front of the definition.
        /// </summary>
        public bool IsParameter
        {
            get
            {
                return isParameter;
            }
            set
            {
                isParameter = value;
            }
        }



        /// <summary>
        /// Reads a control's raw value by type, testing RelationField before the other types. An
        /// empty relation gives an empty string; otherwise it gives Value, or Text when Value is
        /// null. Check boxes give 1, 0, or null when indeterminate. In multi-select mode a begin
        /// list reports the text of its twin and an end list reports an empty string. Any other
        /// control falls back to Text.
        /// </summary>
        private object GetObjectValue(Control control)
        {
            if (control == null) return null;

            var rControl = control as RelationField;
            if (rControl != null)
            {
                if (rControl.Text == String.Empty)
                    return String.Empty;

                if (rControl.Value != null) return rControl.Value;
                return rControl.Text;
            }

            if (control is DateTimeField)
            {
                return GetDateValue(control as DateTimeField);
            }

            if (control is CheckBoxField)
            {
                if (((CheckBoxField)control).CheckState == CheckState.Checked)
                {
                    return (int)1;
                }
                if (((CheckBoxField)control).CheckState == CheckState.Unchecked)
                {
                    return (int)0;
                }
                if (((CheckBoxField)control).CheckState == CheckState.Indeterminate)
                {
                    return null;
                }
            }

            var lControl = control as ListField;
            if (lControl != null)
            {
                if (control == begin && EsMultiSelect)
                {
                    return (beginRelative as RelationField).Text;
                }
                if (control == begin)
                {
                    return lControl.Value;
                }

                if (EsMultiSelect)
                {
                    return string.Empty;
                }
                else return lControl.Value;
            }

            return control.Text;
        }

        /// <summary>
        /// Formats a value for filtering. Dates become yyyyMMdd. With a time part they become
        /// 'yyyyMMdd HH::mm::00', and End uses '59' seconds so the last minute is included. The
        /// format doubles each colon, and SetDateValue collapses '::' back before its 17-character
        /// 'yyyyMMdd HH:mm:ss' check. A null value becomes an empty string.
        /// </summary>
        private string GetValue(Control control)
        {
            object value = GetObjectValue(control);
            if (value is DateTime)
            {
                if (!EsHora)
                {
                    return string.Format("{0:yyyyMMdd}", value);
                }
                string format = "{0:yyyyMMdd HH::mm::00}";
                if (control == End) format = "{0:yyyyMMdd HH::mm::59}";
                return string.Format(format, value);
            }

            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// A null value clears the control. A date is cleared through SetDateValue, which also
        /// resets its relative text and format. Other values become text, except dates, which go
        /// through SetDateValue so '{now...}' expressions and yyyyMMdd strings are understood.
        /// </summary>
        public void SetValue(Control control, object value)
        {
            if (control == null) return;
            if (value == null)
            {
                if (control is DateTimeField)
                    SetDateValue(control as DateTimeField, null);
                else
                    control.Text = null;
                return;
            }
            var text = value.ToString();

            if (control is DateTimeField)
            {
                SetDateValue(control as DateTimeField, text);
                return;
            }

            control.Text = text;
        }

        /// <summary>
        /// In single mode this returns the field's date. When the item has a time control for that
        /// side, picked by the '2' name suffix, the hour and minute are taken from it and the
        /// seconds are set to zero. In multi-select mode it rebuilds the relative expression,
        /// resolves it through EntityDataUtil.GetGlobalVariable and parses the result. A missing or
        /// unparsable result gives null.
        /// </summary>
        private object GetDateValue(DateTimeField datetimeField)
        {
            if (!EsMultiSelect)
            {
                if (datetimeField.Value == null) return null;
                if (!EsHora) return datetimeField.DateTime;
                DateTimeField hourControl = (datetimeField.Name.EndsWith(SuffixEndControl) ? endHora : beginHora) as DateTimeField;
                if (hourControl == null) return datetimeField.DateTime;
                return new DateTime(datetimeField.DateTime.Year, datetimeField.DateTime.Month, datetimeField.DateTime.Day,
                    hourControl.DateTime.Hour, hourControl.DateTime.Minute, 0);
            }
            else
            {
                string formatString = GetDateFormatString(datetimeField);
                object globalValue = EntityDataUtil.GetGlobalVariable(formatString);
                DateTime date;
                if (globalValue != null && DateTime.TryParse(globalValue.ToString(), out date))
                    return date;
                return null;
            }
        }

        /// <summary>
        /// Chooses the begin or end set of twin and time controls by reference, not by name.
        /// </summary>
        private void SetDateValue(DateTimeField control, string value)
        {
            if (control == begin)
            {
                SetDateValue(control, beginRelative, beginHora as DateTimeField, value, true);
            }
            else
            {
                SetDateValue(control, endRelative, endHora as DateTimeField, value, false);
            }
        }

        /// <summary>
        /// Handles three kinds of input. A '{now...}' expression is resolved into the date and
        /// split into relative text and period format. yyyyMMdd, and 'yyyyMMdd HH:mm:ss' after '::'
        /// is collapsed, are reordered to day/month/year and parsed with the current culture.
        /// Anything else, null included, clears the text.
        /// </summary>
        private void SetDateValue(DateTimeField control, Control relativeControl, DateTimeField horaControl, string value, bool isBeginField)
        {
            string format = null;
            string relativeText = null;
            if (value != null && value.StartsWith("{now", StringComparison.InvariantCultureIgnoreCase))
            {
                control.Value = EntityDataUtil.GetGlobalVariable(value);
                // The character after '{now' decides the case. ':' or '}' means no offset and
                // format 'now'; any other character is taken as the sign of an offset.
                char c = value["now".Length+1];
                if (c == ':' || c == '}')
                {
                    format = "now";
                }
                else
                {
                    // Digits are scanned from the character after the sign. The relative text
                    // keeps the sign, and the format is whatever lies between the digits and the
                    // closing brace. For '{now-7F}', relativeText is '-7' and the format is 'F',
                    // the reverse of GetDateFormatString.
                    int p = "now".Length + 2;
                    for (; p < value.Length && char.IsDigit(value[p]); p++) ;
                    relativeText = value.Substring("now".Length + 1, p - ("now".Length + 1));
                    format = value.Substring(p, value.Length - p - 1);
                }
            }
            else
            {
                var text = string.Empty;
                if (value != null)
                {
                    if (value.Length == 8)
                    {
                        // An 8-character yyyyMMdd value becomes 'dd/MM/yyyy'. A 17-character value
                        // keeps its ' HH:mm:ss' tail after the reordered date.
                        text = string.Format("{0}/{1}/{2}", value.Substring(6), value.Substring(4, 2), value.Substring(0, 4));
                    }
                    else if (value.Replace("::", ":").Length == 17)
                    {
                        text = string.Format("{0}/{1}/{2}{3}", value.Substring(6, 2), value.Substring(4, 2), value.Substring(0, 4),
                            value.Replace("::", ":").Substring(8));
                    }
                }
                DateTime date;
                if (DateTime.TryParse(text, out date))
                {
                    control.Value = text;
                }
                else
                control.Text = null;
            }

            // Absolute dates leave relativeText null, so the twin is emptied.
            if (relativeControl != null)
                relativeControl.Text = relativeText;

            // Only '{now...}' values leave a format here. Absolute and empty values store null.
            if (control == begin)
            {
                this.beginFormatoDefinicionFecha = format;

                // A begin value that parses as a boolean sets IsGreaterThanOrEqual. The end side
                // does the same for IsLessThanOrEqual.
                bool asBool;
                if (value != null && bool.TryParse(value.ToString(), out asBool))
                {
                    isGreaterThanOrEqual = asBool;
                }
            }
            else
            {
                this.endFormatoDefinicionFecha = format;

                bool asBool;
                if (value != null && bool.TryParse(value.ToString(), out asBool))
                {
                    isLessThanOrEqual = asBool;
                }
            }

            if (relativeControl != null)
            {
                SetButtonText(relativeControl, format);
            }

            // A set date is split in two. The time control gets the full value, and the date
            // itself is pinned to 00:00:00 for begin or 23:59:59 for end, so a date range covers
            // whole days.
            if (control.Value != null)
            {
                DateTime valueAsDateTime = control.DateTime;

                if (horaControl != null)
                {
                    horaControl.Value = valueAsDateTime;
                }

                if (isBeginField)
                {
                    control.Value = new DateTime(valueAsDateTime.Year, valueAsDateTime.Month, valueAsDateTime.Day, 0, 0, 0);    
                }
                else
                {
                    control.Value = new DateTime(valueAsDateTime.Year, valueAsDateTime.Month, valueAsDateTime.Day, 23, 59, 59);    
                }
            }
        }

        /// <summary>
        /// Only '{Checked}' and '{Unchecked}' give a definite state. Any other text, braced or not,
        /// leaves the box indeterminate, which means no filter.
        /// </summary>
        private void SetCheckedValue(CheckBoxField control, string value)
        {
            if (value != null && value.StartsWith("{") && value.EndsWith("}"))
            {
                switch (value.Replace("{", "").Replace("}", ""))
                {
                    case "Checked":
                        control.CheckState = CheckState.Checked; break;
                    case "Unchecked":
                        control.CheckState = CheckState.Unchecked; break;
                    default:
                        control.CheckState = CheckState.Indeterminate; break;
                }
            }
            else
            {
                control.CheckState = CheckState.Indeterminate;
            }
        }

        public string TableName
        {
            get
            {
                return tableName;
            }
        }

        public string FieldName
        {
            get { return field; }
            set { field = value; }
        }


        /// <summary>
        /// Filter values come from GetValue, so dates are in yyyyMMdd form.
        /// </summary>
        public string FromValue
        {
            get { return GetValue(begin); }
        }

        public string ToValue
        {
            get { return GetValue(end); }
        }

        /// <summary>
        /// Display values. Dates are formatted dd/MM/yyyy, with HH:mm added for time items, and a
        /// null date formats as an empty string. Other controls fall back to GetValue.
        /// </summary>
        public string FriendlyFromValue
        {
            get { return begin is DateTimeField ? String.Format(!EsHora ? "{0:dd/MM/yyyy}" : "{0:dd/MM/yyyy HH:mm}", GetDateValue(begin as DateTimeField)) : GetValue(begin); }
        }

        public string FriendlyToValue
        {
            get { return end is DateTimeField ? String.Format(!EsHora ? "{0:dd/MM/yyyy}" : "{0:dd/MM/yyyy HH:mm}", GetDateValue(end as DateTimeField)) : GetValue(end); }
        }

        /// <summary>
        /// Setting this parses without force, so the field name and source field stay as built.
        /// </summary>
        public string DefinitionString
        {
            get
            {
                return BuildDefinitionString();
            }
            set
            {
                ParseDefinitionString(value);
            }
        }

        /// <summary>
        /// Returns null when nothing was customised, meaning both ends are empty and the label key
        /// still equals the field. Otherwise it writes '@' for a parameter, the source field,
        /// begin, end, the label key (empty when it is just the field) and the multi-select flag as
        /// 'True' or 'False'. For example: 'Estado:A:B::False'. Positions 5 to 8 are not written.
        /// </summary>
        private string BuildDefinitionString()
        {
            if (string.IsNullOrEmpty(GetDefinition(begin))
                && string.IsNullOrEmpty(GetDefinition(end))
                && field == label.Key) return null;

            StringBuilder b = new StringBuilder();
            b.AppendFormat("{0}{1}", isParameter ? "@" : string.Empty, sourceField);
            b.AppendFormat(":{0}", GetDefinition(begin));
            b.AppendFormat(":{0}", GetDefinition(end));

            if (field != label.Key)
                b.AppendFormat(":{0}", label.Key);
            else
                b.Append(":");

            b.AppendFormat(":{0}", EsMultiSelect);
            return b.ToString();
        }

        /// <summary>
        /// Strips a leading '@' and parses without force. The item's parameter flag is left as it
        /// is.
        /// </summary>
        public void ParseDefinitionString(string sourceField)
        {
            if (string.IsNullOrEmpty(sourceField)) return;

            bool isParameter = sourceField.StartsWith("@");
            if (isParameter) sourceField = sourceField.Substring(1);
            ParseDefinitionString(sourceField.Split(':'), false);
        }

        /// <summary>
        /// Without force, only the label key changes (when token 3 is non-empty), the multi-select
        /// flag changes (when token 4 parses), and so do the begin and end values. The flag is
        /// applied before the values because SetDefinition depends on it for lists. A missing begin
        /// or end token passes null, which clears that control.
        /// </summary>
        private void ParseDefinitionString(string[] tokens, bool force)
        {
            if (tokens.Length == 0) return;
            int i = tokens[0].IndexOf(".");
            if (force)
            {
                field = i >= 0 ? tokens[0].Substring(i + 1) : tokens[0];
                sourceField = tokens[0];
                label.FieldName = field;
            }

            if ((tokens.Length > 3 && !string.IsNullOrEmpty(tokens[3])) || force)
                label.Key = tokens.Length > 3 && !string.IsNullOrEmpty(tokens[3]) ? tokens[3] : field;
            bool mult;
            if (tokens.Length > 4 && bool.TryParse(tokens[4], out mult))
                EsMultiSelect = mult;
            SetDefinition(begin, tokens.Length > 1 ? tokens[1] : null);
            // For '{IdOrganizacionArticulo}' the end is always hidden, whatever token 2 holds.
            SetDefinition(end, (FieldName == "{IdOrganizacionArticulo}") ? "-" : (tokens.Length > 2 ? tokens[2] : null));
        }

        /// <summary>
        /// Turns one control into its definition string. Dates go through GetDateDefinition so
        /// relative expressions are kept, and anything else goes through GetObjectValue. Null stays
        /// null.
        /// </summary>
        public string GetDefinition(Control control)
        {
            object value = null;
            if (control is DateTimeField)
                value = GetDateDefinition(control as DateTimeField);
            else
                value = GetObjectValue(control);
            return value != null ? value.ToString() : null;

        }

        /// <summary>
        /// Single mode writes yyyyMMdd, or 'yyyyMMdd HH:mm' for time items. Multi-select mode
        /// writes the '{now...}' expression instead of a date.
        /// </summary>
        private string GetDateDefinition(DateTimeField datetimeField)
        {
            if (!EsMultiSelect)
            {
                if (datetimeField.Value == null) return null;
                return EsHora ? datetimeField.DateTime.ToString("yyyyMMdd HH:mm") : datetimeField.DateTime.ToString("yyyyMMdd");
            }
            else
            {
                return GetDateFormatString(datetimeField);
            }
        }

        /// <summary>
        /// Builds one side's relative expression from its twin text and format. Empty text gives
        /// null. Format 'now' gives '{now}' whatever the text. Any other format needs integer text
        /// and yields '{now', the signed offset, the format and '}'. Text '7' with format 'F' gives
        /// '{now+7F}', and text '-7' gives '{now-7F}', because the minus comes from the number
        /// itself.
        /// </summary>
        private string GetDateFormatString(DateTimeField datetimeField)
        {
            if (!EsMultiSelect) return null;
            int value = 0;
            // The side is picked by the '2' name suffix. Both relative text boxes exist only for
            // date fields.
            string text = (datetimeField.Name.EndsWith(SuffixEndControl) ? endRelative.Text : beginRelative.Text);
            string format = (datetimeField.Name.EndsWith(SuffixEndControl) ? endFormatoDefinicionFecha : beginFormatoDefinicionFecha);
            if (String.IsNullOrEmpty(text) || (format != "now" && !Int32.TryParse(text, out value)))
                return null;

            if (format == "now") return "{" + format + "}";

            //generar el format string.
            return string.Format("{{{0}{3}{2}{1}}}", "now",
                format, value, value >= 0 ? "+" : string.Empty);
        }

        // Maneja null, '-', texto entre '{}' y texto normal para begin y end
        private void SetDefinition(Control control, object value)
        {
            // A null value clears the control (dates fully, through SetDateValue). '-' hides the
            // control and records it as the hidden begin or end. Dates and check boxes go to their
            // own parsers. Any other text is resolved through EntityDataUtil.GetGlobalVariable. A
            // list in multi-select mode keeps its own value, while the twin of a begin list always
            // receives the resolved text.
            if (control == null) return;

            if (value == null)
            {
                if (control is DateTimeField)
                    SetDateValue(control as DateTimeField, null);
                else
                    control.Text = null;
                return;
            }

            var text = value.ToString();
            if (text == HiddenControlString)
            {
                control.Visible = false;
                if (control == end)
                    isHiddenEnd = true;
                else
                    isHiddenBegin = true;
            }
            else if (control is DateTimeField)
            {
                SetDateValue(control as DateTimeField, text);
            }
            else if (control is CheckBoxField)
            {
                SetCheckedValue(control as CheckBoxField, text);
            }
            else
            {
                var newValue = EntityDataUtil.GetGlobalVariable(text);
                if (!(control is ListField) || !EsMultiSelect)
                    (control as IFieldBinding).Value = newValue;
                if (control is ListField && control == begin)
                {
                    BeginRelative.Text = newValue;
                }
            }
        }

        /// <summary>
        /// Picks End for names ending in '2', the suffix given to the end control, and Begin for
        /// any other name.
        /// </summary>
        public object GetValue(string name)
        {
            var control = name.EndsWith("2") ? End : Begin;

            return GetObjectValue(control);
        }

        #endregion


        /// <summary>
        /// Each assignment reapplies the mode, even when the value is unchanged. The icons on begin
        /// and its twin switch between the multi and single images, and End hides in multi mode or
        /// when it was defined hidden. For a RelationField begin, the check column follows the mode
        /// and ToggleDisplayField is called on every assignment. Exceptions are logged with the
        /// field name and are not rethrown.
        /// </summary>
        public bool EsMultiSelect
        {
            get
            {
                return esMultiSelect;
            }
            set
            {
                try
                {
                    esMultiSelect = value;

                    if (begin is IButtonsContainer && ((IButtonsContainer)begin).ButtonsRight.Exists(MultiValueButtonKey) && ((IButtonsContainer)begin).ButtonsRight[MultiValueButtonKey] != null)
                        ((IButtonsContainer)begin).ButtonsRight[MultiValueButtonKey].Appearance.Image = esMultiSelect ? Properties.Resources.UniqueSelection : Properties.Resources.MultiSelection;
                    if (beginRelative is IButtonsContainer && ((IButtonsContainer)beginRelative).ButtonsRight.Exists(MultiValueButtonKey) && ((IButtonsContainer)beginRelative).ButtonsRight[MultiValueButtonKey] != null)
                        ((IButtonsContainer)beginRelative).ButtonsRight[MultiValueButtonKey].Appearance.Image = esMultiSelect ? Properties.Resources.UniqueSelection : Properties.Resources.MultiSelection;

                    // Switch Visible field values
                    end.Visible = !isHiddenEnd && !esMultiSelect;

                    if (begin is RelationField)
                    {
                        ((RelationField)begin).ShowCheckColumn = esMultiSelect;
                        ((RelationField)begin).ToggleDisplayField();
                    }
                    else if (begin is ListField)
                    {
                        // A list swaps itself with its check-list twin rather than changing its
                        // own selection mode.
                        begin.Visible = !EsMultiSelect;
                        beginRelative.Visible = EsMultiSelect;
                        if (!EsMultiSelect) begin.Focus();
                        else
                            BeginRelative.Focus();
                    }
                    else if (begin is DateTimeField)
                    {
                        // A date swaps begin for its relative box and shows both relative boxes in
                        // multi mode. Focus goes to whichever begin input is visible.
                        begin.Visible = !EsMultiSelect;
                        if (beginRelative != null)
                            beginRelative.Visible = EsMultiSelect;
                        if (endRelative != null)
                            endRelative.Visible = EsMultiSelect;
                        if (begin.Visible)
                            begin.Focus();
                        else if (beginRelative != null)
                            BeginRelative.Focus();
                    }
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.DebugFormat("Excepcion {0} at {1}", ex.Message, ((IFieldBinding)begin).FieldName);
                    AltrixApp.Logger.Error(string.Format("Excepcion {0}", ((IFieldBinding)begin).FieldName), ex);
                }
            }
        }



        #endregion

        /// <summary>
        /// Empties both ends through SetValue, which for dates also clears the relative text and
        /// the period format.
        /// </summary>
        public void Clear()
        {
            this.SetValue(this.Begin, null);
            this.SetValue(this.End, null);
        }

        /// <summary>
        /// Disposes the input, time and relative controls and sets each field to null, so a second
        /// call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (begin != null)
            {
                begin.Dispose();
                begin = null;
            }
            if (end != null)
            {
                end.Dispose();
                end = null;
            }

            if (beginHora != null)
            {
                beginHora.Dispose();
                beginHora = null;
            }
            if (endHora != null)
            {
                endHora.Dispose();
                endHora = null;
            }
            if (beginRelative != null)
            {
                beginRelative.Dispose();
                beginRelative = null;
            }
            if (endRelative != null)
            {
                endRelative.Dispose();
                endRelative = null;
            }
        }
    }
}

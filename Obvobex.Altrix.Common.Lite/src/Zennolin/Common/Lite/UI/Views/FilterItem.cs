/*
 * Builds one row of a filter panel from a colon-separated definition string, then turns what the
 * user enters back into filter values and a new definition string. The constructor splits the
 * string and keeps the part after the first dot as the field name. It reads optional settings from
 * fixed token positions, then creates a begin editor and an end editor. List and date fields also
 * get hidden relative companion editors, and timed items get time editors. ParseDefinitionString
 * and SetDefinition load values into these editors, while FromValue, ToValue and
 * BuildDefinitionString read them back through GetObjectValue and the date helpers. EsMultiSelect
 * is the shared switch: it decides which editors are visible and whether dates are read as fixed
 * dates or as relative period expressions.
 */
#region  Using Directives

using Obvobex.Zennolin.Common.Lite.Controls;
using Obvobex.Zennolin.Common.Lite.Properties;
using Obvobex.Zennolin.Common.Lite.Services;
using Obvobex.Zennolin.Common.Core.Utilities;

using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;

using Infragistics.Win.UltraWinEditors;

using System;
using System.Windows.Forms;
using System.Drawing;

using Obvobex.Zennolin.Model.Utilities;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Services;

#endregion

namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
	/// <summary>
	/// Implementa una item de filtro, por ahora muy simple. La idea es parsear
	/// un string que representa como el filtro debe mostrarse, de tal manera de 
	/// agregar en la GUI los controles necesarios. 
	/// El filtro debe poder devolver un string que representa la información que 
	/// debe introducir una opcion. 
	/// </summary>
	internal class FilterItem : IFilterItem
	{
		/// <summary>
		/// Editor width in pixels when the item has no time part; timed items use 75 instead.
		/// </summary>
		private const int regularWidth = 150;

		/// <summary>
		/// Key of the right-hand button that toggles multi-select; MultiValueButtonHandler checks
		/// this key, and the EsMultiSelect setter looks it up to swap the button image.
		/// </summary>
		internal const string MultiValueButtonKey = "multiValueFilter";
		/// <summary>
		/// Definition token that hides an editor instead of giving it a value; SetDefinition
		/// records which side was hidden.
		/// </summary>
		internal const string HiddenControlString = "-";
		/// <summary>
		/// Appended to an editor's name to name its relative companion; SelectPeriodButtonHandler
		/// recognises the end companion by the name ending in "2Rel".
		/// </summary>
		internal const string SuffixRel = "Rel";
		internal const string SuffixTime = "_time";
		/// <summary>
		/// The end editor is named as the field name plus this suffix, and several readers tell end
		/// from begin by it.
		/// </summary>
		public const string SuffixEndControl = "2";
		
		private string field;
		private string sourceField;
		private Controls.Label label;
		private Control begin;
		private Control end;
		/// <summary>
		/// Companions shown in place of begin and end while multi-select is on: a checkable
		/// relation list for list fields, or a text field with a period button for date fields;
		/// null for other kinds.
		/// </summary>
		private Control beginRelative = null;
		private Control endRelative = null;
		/// <summary>
		/// Time-of-day editors, created only when token 6 turns on a time part;
		/// dateTime_LocationSizeChanged places them beside their date editor.
		/// </summary>
		private Control beginHora;
		private Control endHora;

		/// <summary>
		/// Token positions in a definition string, e.g. in "T.Importe:10:20:Total:False" token 0 is
		/// the source field, 1 and 2 the begin and end values, 3 the label key and 4 the
		/// multi-select flag.
		/// </summary>
		private const int FieldP = 0;
		private const int BeginP = 1;
		private const int EndP = 2;
		private const int LabelTextP = 3;
		private const int IsMultiSelectP = 4;
		private const int SourceTableP = 5;
		private const int HaveTimeFieldP = 6;
		private const int ToggleDisplayFieldP = 7;
		private const int DisplayFieldP = 8;
		private const int TableFilterP = 9;

		/// <summary>
		/// Period format of each relative date editor, "now" by default; GetDateFormatString
		/// combines it with the relative day count, while SetDateValue and
		/// SelectPeriodButtonHandler replace it.
		/// </summary>
		private string beginFormatoDefinicionFecha = "now";
		private string endFormatoDefinicionFecha = "now";
		private bool esMultiSelect = false;
		/// <summary>
		/// Set by SetDefinition on HiddenControlString; the EsMultiSelect setter keeps a hidden end
		/// editor invisible in either mode.
		/// </summary>
		private bool isHiddenBegin = false;
		private bool isHiddenEnd = false;
		/// <summary>
		/// A leading "@" on the definition sets this flag; BuildDefinitionString writes the "@"
		/// back.
		/// </summary>
		private bool isParameter;
		private bool esHora = false;
		/// <summary>
		/// Set only when a date value token parses as a boolean; see the end of SetDateValue.
		/// </summary>
		private bool isGreaterThanOrEqual = false;
		private bool isLessThanOrEqual = false;

		private string tableName = null;
		private string displayField = null;
		private string tableFilter = null;
		private bool toggleDisplayField = false;
		private FilterItem relatedDateItem = null;
		
		public FilterItem( string sourceField )
		{
			// An empty definition returns before the label and editors are created.
			if( string.IsNullOrEmpty( sourceField ))
				return;
			
			isParameter = sourceField.StartsWith( "@" );
			if( isParameter )
				sourceField = sourceField.Substring( 1 );
			
			string[] items = sourceField.Split( ':' );
			if( items.Length == 0 )
				return;
			
			// Only the part after the first dot becomes the field name, e.g. "Ventas.Importe"
			// gives "Importe"; ParseDefinitionString stores the whole token as sourceField.
			int	idx = items[0].IndexOf( "." );
			field = idx >= 0 ? items[0].Substring( idx + 1 ) : items[0];
			
			label = new Controls.Label { Size = new Size( 100, 20 ) };

			// Optional tokens configure the editors: 5 is the table, 8 the display field, 9 a
			// where filter with single quotes trimmed, 7 toggles the display field and 6 adds a
			// time part. A token that is not a boolean leaves its flag false.
			tableName = items.Length > 5 ? items[5] : null;
			tableFilter = items.Length > 9 && !string.IsNullOrEmpty( items[9] ) ? items[9].Trim( '\'' ) : null;
			displayField = items.Length > 8 ? items[8] : null;
			if( items.Length > 7 )
				bool.TryParse( items[7], out toggleDisplayField );

			esHora = false;
			if( items.Length > 6 )
				bool.TryParse( items[6], out esHora );
			
			// The editors are created only after the option tokens are read, because CreateControl
			// uses the time flag, display field, table filter and toggle while building each
			// control.
			begin = CreateControl( field, null );
			( begin as IButtonsContainer ).AddRightButton( MultiValueButtonKey, Resources.MultiSelection, null, new EditorButtonEventHandler( MultiValueButtonHandler ) );
			if( begin is ListField )
				beginRelative = CreateControl( begin as ListField );
			else if( begin is DateTimeField )
				beginRelative = CreateControl( begin as DateTimeField );
			
			// The end editor's name carries SuffixEndControl, and later code tells begin from end
			// by that suffix.
			end = CreateControl( field + "2", null );
			if( end is DateTimeField )
				endRelative = CreateControl( end as DateTimeField );

			// Check boxes are made tri-state so Indeterminate can stand for no filter, which
			// GetObjectValue returns as null. The tokens are then cut down so the end editor is
			// hidden.
			if( begin is CheckBoxField ) {
				( begin as CheckBoxField ).ThreeState = true;
				( end as CheckBoxField ).ThreeState = true;
				( begin as CheckBoxField ).CheckState = CheckState.Indeterminate;
				ConvertTokensToBooleanTokens( ref items );
			}
			
			// With force, this also sets field, sourceField and the label from token 0 before the
			// begin and end values are loaded.
			ParseDefinitionString( items, true ); 
			
			// A hidden begin hides its time editor. Otherwise a hidden end hides its own time
			// editor, so with both hidden only the begin time editor is hidden.
			if( esHora ) {
				if( IsHiddenBegin )
					BeginHora.Visible = false;
				else if( IsHiddenEnd )
					EndHora.Visible = false;
			}

			begin.Validated += new EventHandler( OnBeginValidated );
		}

		/// <summary>
		/// Replaces a check box item's tokens with exactly four: the source field, the begin value
		/// (empty when missing), HiddenControlString for the end, and the label key. With fewer
		/// than four tokens the key falls back to token 0. For example,
		/// "Activo:{Checked}:x:Activos:True" becomes Activo, {Checked}, -, Activos, so any
		/// multi-select and option tokens are dropped.
		/// </summary>
		private void ConvertTokensToBooleanTokens( ref string[] tokens )
		{
			string rel = tokens[0];
			string relEnd = rel;
			if( tokens.Length >= 4 ) relEnd = tokens[3];

			tokens = new string[] { tokens[0], tokens.Length >= 2 ? tokens[1] : "", "-", relEnd };
		}

		/// <summary>
		/// When the end editor is empty after begin is validated, it copies begin into end, using
		/// Value for bound editors and Text otherwise. It then clears the text of any relative
		/// companion whose main editor is empty.
		/// </summary>
		private void OnBeginValidated( object sender, EventArgs e )
		{
			IFieldBinding beginControl = begin as IFieldBinding;
			IFieldBinding endControl = end as IFieldBinding;
			
			if( beginControl == null && string.IsNullOrEmpty( end.Text ) )
				end.Text = begin.Text;
			else if( beginControl != null && string.IsNullOrEmpty( end.Text ))
				endControl.Value = beginControl.Value;
			
			if( string.IsNullOrEmpty( begin.Text ) && beginRelative != null )
				beginRelative.Text = "";

			if( string.IsNullOrEmpty( end.Text) && endRelative != null )
				endRelative.Text = "";
		}
		
		/// <summary>
		/// Creates the editor for the item's field and names it. Width is 150, or 75 when timed,
		/// and height is 23 or 19 depending on the visual theme. A non-null value either hides the
		/// editor (HiddenControlString) or is resolved through EntityDataUtil.GetGlobalVariable.
		/// </summary>
		private Control CreateControl( string name, string value )
		{
			IFieldBinding binding = CreateControl();
			
			Control control = binding as Control;
			control.Name = name;
			control.Text = string.Empty;
			control.Size = new Size( ! EsHora ? regularWidth : 75, Controls.ControlsManager.TemaVisual == TemaVisual.Metropolis ? 23 : 19 );

			if( value != null ) {
				if( value == HiddenControlString )
					control.Visible = false;
				else
					binding.Value = EntityDataUtil.GetGlobalVariable( value );
			}

			// The display-field toggle applies only when the created editor is a relation editor.
			if( toggleDisplayField )
				( binding as RelationField )?.ToggleDisplayField();

			return control;
		}

		/// <summary>
		/// Chooses the editor by field name: a tree-picking relation editor for
		/// {IdOrganizacionArticulo}, relation editors over IdSysEmpresa for the client and supplier
		/// ids, and otherwise the factory's editor for FieldName in TableName.
		/// </summary>
		private IFieldBinding CreateControl()
		{
			IFieldBinding fieldBinding = null;

			switch ( field ) 
			{
				case "{IdOrganizacionArticulo}": {
					fieldBinding = CreateOrganizacionArticuloControl();
					break;
				}
				case "IdSysCliente": {
					// These two cases return at once, so displayField and tableFilter are not
					// applied to them.
					var control = FieldControlFactory.CreateRelationControl( "IdSysEmpresa", "Clientes", false );
					control.FieldSettings.ValueField = "IdSysEmpresa";
					control.ConfigureRelation();
					return control;
				}
				case "IdSysProveedor": {
					var control = FieldControlFactory.CreateRelationControl( "IdSysEmpresa", "Proveedor", false );
					control.FieldSettings.ValueField="IdSysEmpresa";
					control.ConfigureRelation();
					return control;
				}
				default: {
					// The third argument is true only when no display field was given. A display
					// field or a table filter is then set on the resulting relation editor, each
					// followed by ConfigureRelation.
					fieldBinding = FieldControlFactory.CreateControl( FieldName, TableName, string.IsNullOrEmpty( displayField ), true ) as IFieldBinding;
					if( !string.IsNullOrEmpty( displayField ) ) {
						RelationField control = fieldBinding as RelationField;
						if( control != null ) {
							control.FieldSettings.DisplayField = displayField;
							control.ConfigureRelation();
						}
					}
					if( !string.IsNullOrEmpty( tableFilter ) ) {
						RelationField control = fieldBinding as RelationField;
						if( control != null ) {
							control.FieldSettings.WhereFilter = tableFilter;
							control.ConfigureRelation();
						}
					}
					break;
				}
			}

			return fieldBinding;
		}

		/// <summary>
		/// The relation editor's list button opens a tree of the article hierarchy. A single pick
		/// stores the chosen NodePath; in multi-select, every chosen NodePath is stored joined by
		/// commas, e.g. "A,A/B". A null result from the dialog leaves the value unchanged.
		/// </summary>
		private IFieldBinding CreateOrganizacionArticuloControl()
		{
			var fieldBinding = FieldControlFactory.CreateRelationControl( "NodePath", "OrganizacionArticulo", true );

			( ( RelationField ) fieldBinding ).ShowCustomListForm += (sender, e) => {
				// EsMultiSelect is read each time the list opens, so the current mode decides how
				// the tree allows selection.
				var treeForm = new TreeForm( 
					"Clasificación de artículos", 
					OrganizacionArticuloService.Instance.GetHierarchy(),
					"Nombre",
					EsMultiSelect );

				if( EsMultiSelect ) treeForm.Tree.RecursiveCheck = false;
				var selected = ZennolinApp.Services.Get<IListFormService>().Execute( treeForm ) as IListForm;
				
				if( selected != null ) {
					if( !EsMultiSelect ) fieldBinding.Value = selected.Get<string>( "NodePath" );
					else {
						// Cadena múltiple separando NodePath con comas
						string multiValue = null;
						foreach( OrganizacionArticulo ent in selected.SelectedList ) {
							if( multiValue != null ) multiValue += ",";
							multiValue += ent.NodePath;
						}
						fieldBinding.Value = multiValue;
					}
				}
			};
			
			return fieldBinding;
		}
		
		/// <summary>
		/// Same tree-picking pattern as CreateOrganizacionArticuloControl, over the
		/// OrganizacionActivo hierarchy.
		/// </summary>
		private IFieldBinding CreateOrganizacionActivoControl()
		{
			var fieldBinding = FieldControlFactory.CreateRelationControl( "NodePath", "OrganizacionActivo", true );

			( ( RelationField ) fieldBinding ).ShowCustomListForm += (sender, e) => {
				var treeForm = new TreeForm( 
					"Organización de nodos", 
					OrganizacionActivoService.Instance.GetHierarchy(),
					"Nombre",
					EsMultiSelect );

				if( EsMultiSelect ) treeForm.Tree.RecursiveCheck = false;
				var selected = ZennolinApp.Services.Get<IListFormService>().Execute( treeForm ) as IListForm;
				
				if( selected != null ) {
					if( !EsMultiSelect ) fieldBinding.Value = selected.Get<string>( "NodePath" );
					else {
						// Cadena múltiple separando NodePath con comas
						string multiValue = null;
						foreach( OrganizacionActivo ent in selected.SelectedList ) {
							if( multiValue != null ) multiValue += ",";
							multiValue += ent.NodePath;
						}
						fieldBinding.Value = multiValue;
					}
				}
			};
			
			return fieldBinding;
		}		

		/// <summary>
		/// Builds the hidden multi-select companion of a list editor: a relation editor with a
		/// check column over the same data source, members and height, named with SuffixRel. Only
		/// the begin companion gets the toggle button. Moves and resizes of the list editor are
		/// mirrored onto the companion.
		/// </summary>
		private Control CreateControl( ListField listControl )
		{			
			var relationControl = new RelationField
			{
				Name = listControl.Name + SuffixRel,
				Size = new Size( regularWidth, listControl.Height ),
				DisplayMember = listControl.DisplayMember,
				ValueMember = listControl.ValueMember,
				ShowCheckColumn = true,
				Fields = new[] { listControl.DisplayMember, listControl.ValueMember },
				FieldSettings = { ValueField = listControl.ValueMember },
				DataSource = listControl.DataSource,
				Visible = false
			};

			if( listControl == Begin )
				relationControl.AddRightButton( MultiValueButtonKey, Resources.MultiSelection, null, new EditorButtonEventHandler( MultiValueButtonHandler ) );

			listControl.LocationChanged += new EventHandler( dateControl_LocationSizeChanged );
			listControl.SizeChanged += new EventHandler( dateControl_LocationSizeChanged );

			return relationControl;
		}

		/// <summary>
		/// Builds the hidden text editor used for relative dates. Its text holds the day offset,
		/// and its SelectPeriod button picks the period format. When the item is timed it also
		/// creates the time editor.
		/// </summary>
		private Control CreateControl( DateTimeField dateControl )
		{
			var textControl = new TextField 
			{
				Name = dateControl.Name + SuffixRel,
				Size = new Size( ! EsHora ? regularWidth : 75, dateControl.Height ),
				FieldName = dateControl.FieldName,
				Visible = false
			};

			// The begin editor is already assigned when its companion is built, so this comparison
			// tells begin from end.
			if( dateControl == Begin )
				textControl.AddRightButton( MultiValueButtonKey, Resources.MultiSelection, null, new EditorButtonEventHandler( MultiValueButtonHandler ) );

			var optionsBtn = textControl.AddRightButton("SelectPeriod", null, null, SelectPeriodButtonHandler);
			// This starting width depends on the theme; SetButtonText later resizes the button to
			// fit its caption.
			optionsBtn.Width = Controls.ControlsManager.TemaVisual == TemaVisual.Metropolis ? 100 : 50;

			dateControl.LocationChanged += new EventHandler( dateControl_LocationSizeChanged );
			dateControl.SizeChanged += new EventHandler( dateControl_LocationSizeChanged );
			
			if( EsHora ) {
				// The time editor comes from the same factory call used for the field, and is then
				// masked to time input with no drop-down.
				Control control = CreateControl( dateControl.Name + SuffixTime, null );
				DateTimeField hora = control as DateTimeField;

				if( dateControl == Begin ) {
					beginHora = control;
					// Begin defaults to midnight and end to 23:59:59.999, so an untouched range
					// covers whole days.
					hora.Value = new DateTime( DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0, 0 );
				}
				else {
					endHora = control;
					hora.Value = new DateTime( DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59, 999 );
				}

				hora.MaskInput = "{time}";
				hora.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
				hora.SpinButtonDisplayStyle = Controls.ControlsManager.TemaVisual == TemaVisual.Metropolis ? Infragistics.Win.ButtonDisplayStyle.OnMouseEnter : Infragistics.Win.ButtonDisplayStyle.Always;

				dateControl.LocationChanged += new EventHandler( dateTime_LocationSizeChanged );
				dateControl.SizeChanged += new EventHandler( dateTime_LocationSizeChanged );
			}

			return textControl;
		}

		/// <summary>
		/// Keeps each relative companion exactly over its main editor, so when EsMultiSelect swaps
		/// visibility the companion appears in the same place.
		/// </summary>
		private void dateControl_LocationSizeChanged( object sender, EventArgs e )
		{
			if( sender as Control == Begin ) {
				if( beginRelative != null ) {
					beginRelative.Location = Begin.Location;
					beginRelative.Size = Begin.Size;
				}
			}
			else {
				if( endRelative != null ) {
					endRelative.Location = End.Location;
					endRelative.Size = End.Size;
				}
			}
		}

		/// <summary>
		/// Puts the time editor just right of its date editor at half that editor's width. The X
		/// offset uses the begin editor's width for both sides, e.g. a 150-wide begin at X=10 puts
		/// its time editor at X=160, 75 wide.
		/// </summary>
		private void dateTime_LocationSizeChanged( object sender, EventArgs e )
		{
			int beginWidth = Begin.Size.Width;
			if( sender as Control == Begin ) {
				if( beginHora != null ) {
					beginHora.Location = new Point( Begin.Location.X + beginWidth, Begin.Location.Y );
					beginHora.Width = Begin.Width / 2;
				}
			}
			else {
				if( endHora != null ) {
					endHora.Location = new Point( End.Location.X + beginWidth, End.Location.Y );
					endHora.Width = End.Size.Width / 2;
				}
			}
		}
		
		public void MultiValueButtonHandler( object sender, EditorButtonEventArgs e )
		{
			if( e.Button.Key == MultiValueButtonKey )
				ChangeItemMultiple();
		}
		
		/// <summary>
		/// Shows a property dialog, prefilled with the current period format, for the begin or end
		/// relative editor; end is recognised by the name ending in "2Rel". If the dialog is
		/// cancelled or returns null, the old format is kept. Either way the format is stored again
		/// and shown on the button.
		/// </summary>
		public void SelectPeriodButtonHandler( object sender, EditorButtonEventArgs e )
		{
			if( e.Button.Key == "SelectPeriod" ) {
				string definicion = null;

                // Define the properties to be configured using a PropertySet.
                PropertySet properties = new PropertySet();
                PropertySpec prop = new PropertySpec("FormatoDefinicionFecha", typeof(string));

				if ((e.Context as Control).Name.EndsWith("2Rel"))
					definicion = endFormatoDefinicionFecha;
				else
					definicion = beginFormatoDefinicionFecha;

				prop.DefaultValue = definicion;
                properties.AddProperty(prop);

                if ( ZennolinApp.Services.Get<IModalDialogService>().InputBox("Configuración", "Definicion de fecha", "Seleccione el periodo temporal a calcular", properties)) {
					if( properties["FormatoDefinicionFecha"] != null )
						definicion = properties["FormatoDefinicionFecha"].ToString();
				}

				if ((e.Context as Control).Name.EndsWith("2Rel"))
					endFormatoDefinicionFecha = definicion;
				else
					beginFormatoDefinicionFecha = definicion;

				SetButtonText( e.Context as Control, definicion );
			}
		}

		/// <summary>
		/// Looks the format up among the values of the FormatoDefinicionFecha field and shows that
		/// value's EsES text on the period button, or "(Periodo)" when there is no match. The
		/// button width is the measured text plus 10 pixels.
		/// </summary>
		private void SetButtonText( Control textField, string formato )
		{
			// Buscar entre los valores de campo de fecha aquel que coincida
			var fieldValue = ZennolinApp.Repository.Fields["FormatoDefinicionFecha"]
				.GetValorCampo( formato );

			var text = fieldValue != null?fieldValue.EsES:"(Periodo)";

			var btn = (EditorButton)( ( IButtonsContainer )textField ).ButtonsRight["SelectPeriod"];
			var size = System.Windows.Forms.TextRenderer.MeasureText(text,textField.Font);

			btn.Text   = text;
			btn.Width = size.Width + 10;
		}

		/// <summary>
		/// Flips the mode; the EsMultiSelect setter does the visibility and image changes.
		/// </summary>
		public void ChangeItemMultiple()
		{
			// cambiar de el control que esta visible segun corresponda
			SetFilterItemMultiple( !EsMultiSelect );
		}

		internal void SetFilterItemMultiple( bool newValue )
		{
			EsMultiSelect = newValue;
		}
		
		#region IFilterItem Members

		internal bool IsHiddenBegin
		{
			get { return isHiddenBegin; }
		}

		internal bool IsHiddenEnd
		{
			get { return isHiddenEnd; }
		}
		
		internal bool IsGreaterThanOrEqual
		{
			get { return isGreaterThanOrEqual; }
		}
		
		internal bool IsLessThanOrEqual
		{
			get { return isLessThanOrEqual; }
		}
		
		public Control Label
		{
			get { return label; }
		}

		public Control Begin
		{
			get { return begin; }
			set { begin = value; }
		}

		public Control End
		{
			get { return end; }
			set { end = value; }
		}

		internal Control BeginRelative
		{
			get { return beginRelative; }
		}

		internal Control EndRelative
		{
			get { return endRelative; }
		}

		internal Control BeginHora
		{
			get { return beginHora; }
		}

		internal Control EndHora
		{
			get { return endHora; }
		}

		/// <summary>
		/// Returns the full token 0 including any table prefix, without the "@".
		/// </summary>
		public string Key
		{
			get { return this.sourceField; }
		}

		public bool EsHora
		{
			get { return esHora; }
		}

		public FilterItem RelatedDateItem
		{
			get
			{
				return relatedDateItem;
			}
			internal set
			{
				relatedDateItem = value;
			}
		}
	
		public string SourceField
		{
			get { return sourceField; }
			set { sourceField = value; }
		}

		public bool IsParameter
		{
			get { return isParameter; }
			set { isParameter = value; }
		}

		/// <summary>
		/// Reads an editor's value according to its kind. A relation editor gives an empty string
		/// when its text is empty, otherwise its Value, or its text when Value is null. A date
		/// editor goes through GetDateValue. A check box gives 1, 0 or null. Any other control
		/// gives its Text.
		/// </summary>
		private object GetObjectValue(Control control)
		{
			if (control == null)
				return(null);

			RelationField relationField = control as RelationField;

			if (relationField != null)
			{
				if (relationField.Text == string.Empty)
                {
					return string.Empty;
				}
				else
                {
                    return relationField.Value == null?
                        relationField.Text:
                        relationField.Value;
				}
			}
			else if (control is DateTimeField)
			{
				return (GetDateValue(control as DateTimeField));
			}
			else if (control is CheckBoxField)
			{
				switch (((CheckBoxField)control).CheckState)
				{
					case CheckState.Checked:
					return(1);
				case CheckState.Unchecked:
					return(0);
				case CheckState.Indeterminate:
					return(null);
				}
			}
			else if (control is ListField)
			{
				// In multi-select, the begin list's value is its companion's checked text and the
				// end list gives an empty string.
				if (control == Begin)
					return EsMultiSelect ? (beginRelative as RelationField).Text : ((ListField)control).Value;
				else
					return (EsMultiSelect ? string.Empty : ((ListField)control).Value);
			}

			return(control.Text);
		}

		/// <summary>
		/// Dates become yyyyMMdd. Timed dates also get hours and minutes, with literal seconds of
		/// 59 for the end editor and 00 otherwise. Other values use ToString, and null becomes an
		/// empty string.
		/// </summary>
		private string GetValue(Control control)
		{
			object objVal = GetObjectValue( control );
			if( objVal is DateTime ) 
				if( ! EsHora )
					return string.Format( "{0:yyyyMMdd}", objVal );
				else {
					string format = "{0:yyyyMMdd HH::mm::00}";
					if( control == End )
						format = "{0:yyyyMMdd HH::mm::59}";
					return string.Format( format, objVal );
				}

			return objVal != null ? objVal.ToString() : string.Empty;
		}

		/// <summary>
		/// Null only clears Text. Dates go through SetDateValue so relative formats and day bounds
		/// apply, and everything else is assigned as text.
		/// </summary>
		public void SetValue( Control control, Object value )
		{
			if( control == null )
				return;
			if( value == null )
				control.Text = null;
			else {
				string strVal = value.ToString();

				if( control is DateTimeField )
					SetDateValue(  control as DateTimeField, strVal );
				else
					control.Text = strVal;
			}
		}

		/// <summary>
		/// In single mode, returns the editor's date. When timed, the time editor's hour and minute
		/// are added and seconds are set to zero. In multi-select, it rebuilds the relative
		/// expression and resolves it through EntityDataUtil.GetGlobalVariable, returning null when
		/// that gives nothing parseable as a date.
		/// </summary>
		private object GetDateValue( DateTimeField datetimeField )
		{
			if( !EsMultiSelect )
			{
				if( datetimeField.Value == null )
					return( null );
				else if( !EsHora )
					return( datetimeField.DateTime );
				else
				{
					// The end editor is picked by its name ending in "2".
					DateTimeField hora = ( datetimeField.Name.EndsWith( "2" ) ? endHora : beginHora ) as DateTimeField;
                    
					if( hora == null )
						return( datetimeField.DateTime );
					else
						return new DateTime(
							datetimeField.DateTime.Year,
							datetimeField.DateTime.Month,
							datetimeField.DateTime.Day,
							hora.DateTime.Hour,
							hora.DateTime.Minute,
							0 );
				}
			}
			else
			{ 
				var formatString = GetDateFormatString( datetimeField );

				var value = EntityDataUtil.GetGlobalVariable( formatString );
				if( value != null && DateTime.TryParse( value.ToString(), out DateTime result ) )
					return result;

				return null;
			}
		}

		private void SetDateValue( DateTimeField control, string value )
		{
			if( control == Begin )
				SetDateValue( control, beginRelative, beginHora as DateTimeField, value, true );
			else
				SetDateValue( control, endRelative, endHora as DateTimeField, value, false );
		}

		/// <summary>
		/// A value starting with {now (any case) is relative. The editor gets the resolved date,
		/// and the text after now is split into a signed day count and a format. For example,
		/// "{now+7X}": index 4 is '+', digits run to index 6, so the day count is "+7" and the
		/// format is "X". "{now}" or "{now:" gives the format "now" and no day count.
		/// </summary>
		private void SetDateValue( DateTimeField control, Control relativeControl, DateTimeField horaControl, string value, bool isBeginField )
		{
			string formato = null;
			string diasRelativos = null;
			
			if( value != null && value.StartsWith( "{now", StringComparison.InvariantCultureIgnoreCase ) )
			{
				control.Value = EntityDataUtil.GetGlobalVariable( value );

				switch( value[ "now".Length + 1 ] ) {
					case ':' :
					case '}':
						formato = "now";
						break;
					default:
						int i = "now".Length + 2;
						while( i < value.Length && char.IsDigit( value[ i ] ) ) i++;
						diasRelativos = value.Substring("now".Length + 1, i - ( "now".Length + 1 ));
						formato = value.Substring( i, value.Length - i - 1 );
						break;
				}
			}
			else
			{
				// A fixed value of 8 characters (yyyyMMdd) is rewritten as dd/MM/yyyy. A value of
				// 17 characters after collapsing "::" (yyyyMMdd HH:mm:ss) gets its time appended.
				// The result is parsed with the current culture; anything else clears the editor.
				string stringVal = string.Empty;

				if( value != null ) {
					if( value.Length == 8 ) 
						stringVal = string.Format( "{0}/{1}/{2}", value.Substring( 6 ), value.Substring( 4, 2 ), value.Substring( 0, 4 ) );
					else if(value.Replace("::", ":").Length==17)
						stringVal = string.Format( "{0}/{1}/{2}{3}", value.Substring( 6, 2 ), value.Substring( 4, 2 ), value.Substring( 0, 4 ), value.Replace("::", ":").Substring(8) );
				}
				if (DateTime.TryParse(stringVal, out DateTime result))
					control.Value = stringVal;
				else
					control.Text = null;
			}

			if (relativeControl != null)
				relativeControl.Text = diasRelativos;

			// For fixed dates the format is null here, so the stored period format for that side
			// is cleared.
			if( control == Begin ) {
				beginFormatoDefinicionFecha = formato;
				if( value != null && bool.TryParse( value.ToString(), out bool begin ) ) {
					this.isGreaterThanOrEqual = begin;
				}
			}
			else {
				endFormatoDefinicionFecha = formato;
				if( value != null && bool.TryParse( value.ToString(), out bool end ) ) {
					this.isLessThanOrEqual = end;
				}
			}

			if( relativeControl != null )
				SetButtonText( relativeControl, formato );

			// A set date is cut to whole-day bounds: 00:00:00 for begin and 23:59:59 for end. The
			// time editor first receives the full date-time, so it keeps the hour.
			if ( control.Value != null ) {
				DateTime dateVal = control.DateTime;
				if( horaControl != null )
					horaControl.Value = dateVal;
				if( isBeginField )
					control.Value = new DateTime( dateVal.Year, dateVal.Month, dateVal.Day, 0, 0, 0 );
				else
					control.Value = new DateTime( dateVal.Year, dateVal.Month, dateVal.Day, 23, 59, 59 );
			}
		}

		/// <summary>
		/// "{Checked}" and "{Unchecked}" set those states; anything else, including null or text
		/// without braces, leaves the check box indeterminate.
		/// </summary>
		private void SetCheckedValue(CheckBoxField control, string value)
		{
			if (value != null && value.StartsWith( "{" ) && value.EndsWith( "}" ))
			{
				switch (value.Replace( "{", "" ).Replace( "}", "" ))
				{
				case "Checked":
					control.CheckState = CheckState.Checked;
					break;
				case "Unchecked":
					control.CheckState = CheckState.Unchecked;
					break;
				default:
					control.CheckState = CheckState.Indeterminate;
					break;
				}
			}
			else
				control.CheckState = CheckState.Indeterminate;
		}

		public string TableName
		{
			get { return tableName; }
		}
		
		public string FieldName
		{
			get { return field; }
			set { field = value; }
		}

		public String FromValue
		{
			get { return GetValue(Begin); }
		}

		public String ToValue
		{
			get { return GetValue(End); }
		}

		/// <summary>
		/// Dates use dd/MM/yyyy, plus HH:mm when timed; a null date formats as an empty string.
		/// </summary>
		public String FriendlyFromValue
		{
			get 
			{
				if (Begin is DateTimeField)
				{
					return String.Format(!EsHora ? "{0:dd/MM/yyyy}" : "{0:dd/MM/yyyy HH:mm}", GetDateValue(Begin as DateTimeField));
				}
				else
				{
					return GetValue(Begin);
				}
			}
		}

		public String FriendlyToValue
		{
			get
			{
				if (End is DateTimeField)
				{
					return String.Format(!EsHora ? "{0:dd/MM/yyyy}" : "{0:dd/MM/yyyy HH:mm}", GetDateValue(End as DateTimeField));
				}
				else
				{
					return GetValue(End);
				}
			}
		}

		public String DefinitionString
		{
			get { return BuildDefinitionString(); }
			set { ParseDefinitionString(value); }
		}

		private string BuildDefinitionString()
		{
			if (string.IsNullOrEmpty(GetDefinition(Begin)) && 
				string.IsNullOrEmpty(GetDefinition(End)) &&
				field == label.Key)
				return null;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();

			builder.AppendFormat("{0}{1}", isParameter ? "@" : string.Empty, sourceField);
			builder.AppendFormat(":{0}", GetDefinition(Begin));
			builder.AppendFormat(":{0}", GetDefinition(End));
			if (field != label.Key)
				builder.AppendFormat(":{0}", label.Key);
			else
				builder.Append(":");

			// Propiedad multivalor
			builder.AppendFormat(":{0}",EsMultiSelect);

			return builder.ToString();
		}

		/// <summary>
		/// The "@" is stripped into a local variable only, so the item's parameter flag stays as it
		/// was. The tokens are applied without force, so field and sourceField are kept.
		/// </summary>
		public void ParseDefinitionString(string sourceField)
		{
			if (string.IsNullOrEmpty(sourceField))
				return;

			bool isParameter = sourceField.StartsWith("@");

			if (isParameter)
				sourceField = sourceField.Substring(1);

			ParseDefinitionString(sourceField.Split(':'), false);
		}

		private void ParseDefinitionString(string[] tokens, bool force)
		{
			if (tokens.Length == 0)
				return;

			int idx = tokens[0].IndexOf(".");

			if (force)
			{
				field = idx >= 0 ? tokens[0].Substring(idx + 1) : tokens[0];
				sourceField = tokens[0];
				label.FieldName = field;
			}

			// With force, an empty or missing token 3 sets the label key to the field name;
			// without force the current key is kept.
			if ((tokens.Length > 3 && !string.IsNullOrEmpty(tokens[3])) | force)
				label.Key = tokens.Length > 3 && !string.IsNullOrEmpty(tokens[3]) ? tokens[3] : field;

			// Multi-select is applied before the values because SetDefinition skips writing a list
			// editor's value while multi-select is on. A token that is not a boolean leaves the
			// mode unchanged.
			if(tokens.Length > 4)
			{
				if(bool.TryParse(tokens[4], out bool isMultiple))
					EsMultiSelect = isMultiple;
			}

			SetDefinition(Begin, tokens.Length > 1 ? tokens[1] : null);
			// For {IdOrganizacionArticulo} the end editor is always hidden, whatever token 2
			// holds.
			SetDefinition(End, FieldName == "{IdOrganizacionArticulo}" ? HiddenControlString : tokens.Length > 2 ? tokens[2] : null);
		}

		/// <summary>
		/// Date editors give yyyyMMdd (yyyyMMdd HH:mm when timed), or the relative expression in
		/// multi-select; other editors give their GetObjectValue result. Null means no value.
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

		private string GetDateDefinition( DateTimeField datetimeField )
		{
			if( !EsMultiSelect )
				return datetimeField.Value != null ? ( !EsHora? datetimeField.DateTime.ToString( "yyyyMMdd" ) : datetimeField.DateTime.ToString( "yyyyMMdd HH:mm" ) ) : null;
			else
				return GetDateFormatString( datetimeField );
		}

		/// <summary>
		/// Builds the relative expression from the companion's day text and the stored format.
		/// Returns null outside multi-select, when the text is empty, or when a format other than
		/// now has a non-integer day count. A now format gives "{now}". Otherwise 7 with X gives
		/// "{now+7X}" and -3 gives "{now-3X}", matching what SetDateValue splits apart.
		/// </summary>
		private string GetDateFormatString( DateTimeField datetimeField )
		{
			if( !EsMultiSelect ) return null;

			int dias = 0;

			var diasRelativos = datetimeField.Name.EndsWith( SuffixEndControl ) ? endRelative.Text : beginRelative.Text;
			var formato = datetimeField.Name.EndsWith( SuffixEndControl ) ? endFormatoDefinicionFecha : beginFormatoDefinicionFecha;

			if( string.IsNullOrEmpty( diasRelativos ) ||
				( formato != "now" && !int.TryParse( diasRelativos, out dias ) ) )
				return null;

			if( formato == "now" )
				return $"{{{formato}}}";

			return string.Format( "{{{0}{3}{2}{1}}}", "now", formato, dias, dias>=0 ? "+" : string.Empty );
		}

		/// <summary>
		/// Null clears the editor, with dates going through SetDateValue. HiddenControlString hides
		/// the editor and records which side it is. Dates and check boxes use their own parsers.
		/// Other text is first resolved through EntityDataUtil.GetGlobalVariable.
		/// </summary>
		private void SetDefinition(Control control, object value)
		{
			if( control == null )
				return;

			if( value == null)
			{
				if( control is DateTimeField )
					SetDateValue( control as DateTimeField, null );
				else
					control.Text = null;
			}
			else
			{ 
				string strVal = value.ToString();

				if (strVal == HiddenControlString)
				{
					control.Visible = false;
					if (control == End)
						isHiddenEnd = true;
					else
						isHiddenBegin = true;
				}
				else if (control is DateTimeField)
					SetDateValue(control as DateTimeField, strVal);
				else if (control is CheckBoxField)
					SetCheckedValue(control as CheckBoxField, strVal);
				else
				{
					strVal = EntityDataUtil.GetGlobalVariable(strVal);

					// A list editor in multi-select keeps its current value; the begin companion
					// still receives the text.
					if (!(control is ListField && EsMultiSelect))
						(control as IFieldBinding).Value = strVal;

					if (control is ListField && control == Begin)
						BeginRelative.Text = strVal;
				}
			}
		}

		/// <summary>
		/// Picks the end editor when the name ends in "2", otherwise begin, e.g. "Importe2" reads
		/// the end editor.
		/// </summary>
		public object GetValue(string name)
		{
			Control control = name.EndsWith("2") ? End : Begin;

			return (GetObjectValue(control));
		}

		/// <summary>
		/// The setter stores the mode, swaps the toggle image on begin and its companion, and hides
		/// end in multi-select or when it is hidden. Relation editors then show a check column and
		/// toggle their display field. List and date editors swap visibility with their companions
		/// and focus the visible one. Exceptions are logged and not rethrown, so the update can
		/// stop partway.
		/// </summary>
		public bool EsMultiSelect
		{
			get { return esMultiSelect; }
			set
			{
				try
				{
					esMultiSelect = value;

					if(Begin is IButtonsContainer && ((IButtonsContainer)Begin).ButtonsRight.Exists(FilterItem.MultiValueButtonKey) && ((IButtonsContainer)Begin).ButtonsRight[FilterItem.MultiValueButtonKey] != null)
						((IButtonsContainer)Begin).ButtonsRight[FilterItem.MultiValueButtonKey].Appearance.Image = esMultiSelect ? Resources.UniqueSelection : Resources.MultiSelection;
					if(BeginRelative is IButtonsContainer && ((IButtonsContainer)BeginRelative).ButtonsRight.Exists(FilterItem.MultiValueButtonKey) && ((IButtonsContainer)BeginRelative).ButtonsRight[FilterItem.MultiValueButtonKey] != null)
						((IButtonsContainer)BeginRelative).ButtonsRight[FilterItem.MultiValueButtonKey].Appearance.Image = esMultiSelect ? Resources.UniqueSelection : Resources.MultiSelection;

					End.Visible = !isHiddenEnd && !esMultiSelect;

					if (Begin is RelationField) {
						((RelationField)Begin).ShowCheckColumn = esMultiSelect;
						((RelationField)Begin).ToggleDisplayField();
					}
					else if (Begin is ListField) {
						Begin.Visible = !EsMultiSelect;
						beginRelative.Visible = EsMultiSelect;

						if (!EsMultiSelect)
							Begin.Focus();
						else
							BeginRelative.Focus();
					}
					else if (Begin is DateTimeField) {
						Begin.Visible = !EsMultiSelect;
						if (beginRelative != null) 
							beginRelative.Visible = EsMultiSelect;
						if (endRelative != null) 
							endRelative.Visible = EsMultiSelect;

						if (Begin.Visible)
							Begin.Focus();
						else if (beginRelative != null)
							BeginRelative.Focus();
					}
				}
				catch (Exception ex)
				{
					ZennolinApp.Logger.DebugFormat("Excepcion {0} at {1}", ex.Message, ((IFieldBinding)Begin).FieldName);
					ZennolinApp.Logger.Error(string.Format("Excepcion {0}", ((IFieldBinding)Begin).FieldName), ex);
				}
			}
		}

		#endregion

		/// <summary>
		/// Empties only the text of both editors; modes, flags, companions and time editors are
		/// left as they are.
		/// </summary>
		public void Clear()
		{
			SetValue(Begin, null);
			SetValue(End, null);
		}
	}

}

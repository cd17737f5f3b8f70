using System;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls.Wizard;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services;
using System.Text;
using System.Data;

using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using Obvobex.Altrix.Common.Utilities;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace Obvobex.Altrix.Common.Controls
{

	/// <summary>
	/// Permite el binding con campos cuyo origen es una relat relación
	/// lo que permitirá que lleve los datos de la fila que se seleccionará
	/// </summary>
	public class CustomBindingSource : BindingSource, ILocalizable
	{

		bool readOnly = false;
		private Tabla table;
		List<IFieldRelation> relations;
		List<IFieldBinding> fields;
		List<ILocalizable> localizableControls;

		private string idIdioma;
		private bool localizable = false;
		private TList<TextoLocalizado> textos;
		private TextoLocalizadoService textosService = null;
		private static TList<Idiomas> idiomas;

		private bool fieldsBinded = false;
		private bool disableEvents = false;

		#region propiedades por defecto IdPropiedad y EntityKey

        public event PropertyChangedEventHandler PropertyChanged;

		private bool isPropertySet = false;
		private PropertySet propertySet = null;

		/// <summary>
		/// Cambia el origen de datos de BindingSource del objeto entidad a propertyBag
		/// </summary>
		[DefaultValue(null)]
		public bool IsPropertySet
		{
			get { return isPropertySet; }
			set
			{
				if (isPropertySet != value)
				{
					isPropertySet = value;

					if (isPropertySet)
					{
						CreatePropertySet();
						DataSource = propertySet;
					
					}
					else
					{
						DataSource = Entity != null ? Entity.GetType() : null;
						this.propertySet = null;
					}
				}
	
			}
		}

		/// <summary>
		/// Crea la instancia del propertyBag
		/// </summary>

		private void CreatePropertySet()
		{
			if (propertySet == null)
			{
				this.propertySet = new PropertySet();
				this.propertySet.PropertyChanged += new PropertyChangedEventHandler(propertySet_PropertyChanged);
				this.Properties.ListChanged += new ListChangedEventHandler(Properties_ListChanged);
			}
		}


		private void Properties_ListChanged(object sender, ListChangedEventArgs e)
		{
			OnListChanged(e);

			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				if (AltrixApp.Repository != null)
				{
					PropertySpec prop = this.Properties[e.NewIndex];
					if (prop.NetType == null)
					{
						prop.NetType = AltrixApp.Repository.GetFieldType(prop.Name);
					}
				}
			}

			if (e.PropertyDescriptor != null)
			{
				if (e.ListChangedType == ListChangedType.ItemAdded ||  e.ListChangedType == ListChangedType.ItemChanged)
					InternalOnPropertyChanged(new PropertyChangedEventArgs(e.PropertyDescriptor.Name));
			}
		}

		/// <summary>
		/// Si cambia alguno de los valores se dispara el evento OnListChanged
		/// que lanzará a su vez el evento OnPropertyChanged.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void propertySet_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			InternalOnPropertyChanged(e);
		}

		/// <summary>
		/// Lista de propiedades que formarán parte del bindingSource
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PropertyBag.PropertySpecCollection Properties
		{
			get
			{
				CreatePropertySet();
				return this.propertySet.Properties;
			}
		}

		/// <summary>
		/// Permite añadir propiedades desde los controles
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		[Browsable(false)]
		public object this[string key]
		{
			get
			{
				object value = null;
				if (propertySet != null)
					value = propertySet[key];

				return (value != null && value != DBNull.Value) ? value : null;
			}
			set
			{
				if (propertySet != null)
				  propertySet[key] =value;
			}
		}


		#endregion

		#region Construction

		/// <summary>
		/// Inicializa una nueva instancia de la clase System.Windows.Forms.BindingSource.
		/// </summary>
		public CustomBindingSource()
			: base()
		{

		}

		/// <summary>
		/// Inicializa una nueva instancia de la clase System.Windows.Forms.BindingSource
		///  con el objeto System.ComponentModel.IContainer especificado.
		/// </summary>
		/// <param name="container"></param>
		public CustomBindingSource(IContainer container)
			: base(container)
		{

		}

		#endregion


		/// <summary>
		/// Indica que las relaciones han finalizado su carga de datos
		/// </summary>
		public event EventHandler RelationsLoaded;

		/// <summary>
		/// Indica si se está liberando el bindingSource (no actualizar ningún campo)
		/// </summary>
		public bool Disposing
		{
			get { return disposing; }
			set { disposing = value; }
		}


		#region Copia entidad


		/// <summary>
		/// Copia los valores de una entidad a otra en base a los campos
		/// definidos en copyFieldsMapping
		/// </summary>
		public void CopyRelationValues(RelationField sourceRelation, object dest)
		{
			object val = null;
			UltraGridRow row = sourceRelation.SelectedRow;
			// A hidden relation may have no selected row; it is made visible for a moment to read
			// the row and then hidden again, but only when its parent is absent or visible.
			if (row == null && !sourceRelation.Visible)
			{
				if (sourceRelation.Parent == null || sourceRelation.Parent.Visible)
				{
					sourceRelation.Visible = true;
					row = sourceRelation.SelectedRow;
					sourceRelation.Visible = false;
				}
			}

			string[] mapping=sourceRelation.FieldSettings.CopyFieldsMapping;

			if (row == null || dest == null)
			{
				return;	
			}

			AltrixApp.Logger.DebugFormat("*** Copy Entity Values for {0}.", sourceRelation.FieldName);

			// Saves the previous flag so nested calls restore it rather than re-enabling events
			// too early.
			bool undo = disableEvents;
			disableEvents = true;

			//si no ha definido ningún copy field Mapping se copiarán todos los campos que se llamen igual

			if (mapping == null || mapping.Length == 0)
			{
				//Copia todos los campos
				foreach (UltraGridCell c in row.Cells)
				{
					string key = c.Column.Key;
					// System columns and the relation's own key column are never copied onto the
					// record.
					if (key.Equals("IdSysObject") ||
                        key.Equals("IdSysRelObject") ||
						key.Equals("IdSysStamp") ||
						sourceRelation.FieldName.Equals(key))
						continue;

                    val = c.Value == DBNull.Value ? null : c.Value;
                    EntityUtil.SetPropertyValue(dest, key, val);

					OnPropertyChanged(this, new PropertyChangedEventArgs(key));

					RelationField relation = GetRelation(key) as RelationField;
					// Nested copy: the related relation gets the value and copies its own fields;
					// CopySameNamedFields is switched off during the call so the PropertyChanged
					// raised inside does not start the same copy again.
					if (relation != null && relation.FieldSettings.AllowNestedCopy && relation.FieldSettings.CopySameNamedFields)
					{
						relation.Value = val;
						relation.FieldSettings.CopySameNamedFields = false;
						CopyRelationValues(relation, dest);
						relation.FieldSettings.CopySameNamedFields = true;
					}
				}
				disableEvents = undo;
				return;
			}

			string source, target;
            int idx;
            foreach (string field in mapping)
			{
				// Each mapping entry is "source=target" or just "name" for the same name on both
				// sides, e.g. "Codigo = IdCliente" copies cell Codigo into IdCliente.
				idx = field.IndexOf('=');

				if (idx >= 0)
				{
					source = field.Substring(0, idx).Trim();
					target = field.Substring(idx + 1).Trim();
				}
				else
				{
					source = field.Trim();
					target = source;
				}

                bool exists = row.Cells.Exists(source);
				if (exists)
					val = row.Cells[source].Value;
				else if (source.StartsWith("'"))
				{
					val = source.Replace("'", "");
					exists = true;
				}

                if (exists)
                {
					// DBNull from the grid is written to the record as null.
					EntityUtil.SetPropertyValue(dest, target, val == DBNull.Value ? null : val);
					OnPropertyChanged(this, new PropertyChangedEventArgs(target));

                    RelationField relation = GetRelation(target) as RelationField;
                    if (relation != null && relation.FieldSettings.AllowNestedCopy && relation.FieldSettings.CopySameNamedFields)
                    {
                        relation.Value = val;
                        relation.FieldSettings.CopySameNamedFields = false;
                        CopyRelationValues(relation, dest);
                        relation.FieldSettings.CopySameNamedFields = true;
                    }
				}
			}
			disableEvents = undo;
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Habilitar o deshabilitar el contenido. Permite que
		/// los campos que dependen de beginEdit se deshabiliten
		/// </summary>
		/// <param name="e"></param>
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);

			// Keeps propertySet in step when a different PropertySet is assigned directly as
			// DataSource.
			if (isPropertySet && DataSource is PropertySet && propertySet != DataSource as PropertySet)
			{
				propertySet = DataSource as PropertySet;
			}
			UpdateControlsState();

		}


		protected override void OnPositionChanged(EventArgs e)
		{
			// Enabled o disabled
			UpdateControlsState();
			// Textos localizados
			UpdateLocalizableTexts();

			base.OnPositionChanged(e);
		}


		/// <summary>
		/// Valor actual del item.
		/// Utilizado para filtrar los eventos que se lanzan desde otros controles
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCurrentItemChanged(EventArgs e)
		{
			// While values are being copied from a relation, current-item events are suppressed so
			// forms do not react to each partial change.
			if (!disableEvents)
				base.OnCurrentItemChanged(e);
		}

		/// <summary>
		/// Indica que otro objeto ha pasado a ser el objeto actual
		/// Filtra los eventos que se lanzan desde otros controles
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCurrentChanged(EventArgs e)
		{
			if (!disableEvents)
				base.OnCurrentChanged(e);
		}

		/// <summary>
		/// Se lanza el evento cuando algún item ha cambiado
		/// Si es un campo del datasouce propertyBag se acutalizar//
		/// el control con el datasource y lanza onpropertychanged para que los
		/// formularios lancen a su vez el control del binding
		/// </summary>
		/// <param name="e"></param>
		protected override void OnListChanged(ListChangedEventArgs e)
		{
			// A new, shorter list: Mono's CurrencyManager passes its metadata change on with the position past the list's end
			// (.NET's brings it inside first), and a DataGridView bound to it moves its current cell there; its Reset brings it inside.
			if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && CurrencyManager != null && Position >= Count) CurrencyManager.Refresh();
			int position = e.ListChangedType == ListChangedType.ItemDeleted ? Position : -1;
 			base.OnListChanged(e);

			// Property notifications follow RaiseListChangedEvents, the same as list events.
			if (!RaiseListChangedEvents)
				return;

			// A row deleted: Mono's DataGridView moves its current cell off the row before it takes the row out, and sets the position by
			// the old row indexes in the list already shorter (the row after the one it shows); Mono's CurrencyManager may move the
			// position without PositionChanged. The position goes to the row the grid shows (.NET's), and the navigator counts again.
			if (position >= 0 && Count > 0)
			{
				position = position > e.NewIndex ? position - 1 : Math.Min(position, Count - 1);
				if (Position != position) Position = position; else OnPositionChanged(EventArgs.Empty);
			}

			if (e.PropertyDescriptor != null)
			{
				if (e.ListChangedType == ListChangedType.ItemAdded ||
					e.ListChangedType == ListChangedType.ItemChanged)
					InternalOnPropertyChanged(new PropertyChangedEventArgs(e.PropertyDescriptor.Name));
			}


		}

		private void InternalOnPropertyChanged(PropertyChangedEventArgs e)
		{
			RelationField relation = GetRelation(e.PropertyName) as RelationField;
			// A change to a relation field with CopySameNamedFields copies the matching columns
			// from its selected row into the current record, then refreshes the bound controls.
			if (relation != null && relation.FieldSettings.CopySameNamedFields)
			{
				CopyRelationValues(relation, this.Current);
				this.ResetCurrentItem();
			}
			OnPropertyChanged(this, e);
		}


		protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			AltrixApp.Logger.DebugFormat("Property {0} changed.", e.PropertyName);
			if (PropertyChanged != null && RaiseListChangedEvents)
				PropertyChanged(this,e);
		}

		#endregion

		#region Localización de textos

		[DefaultValue(false)]
		public bool Localizable
		{
			get { return localizable; }
			set { localizable = value; }
		}


		[DefaultValue(null)]
		public string IdIdioma
		{
			get { return idIdioma; }
			set
			{
				// El idioma por defecto es el idioma seleccionado


				idIdioma = value;
				// The default language is stored as null, and every registered localizable control
				// receives that same value.
				if (idIdioma == AltrixApp.Context.Config.IdIdiomaDefecto)
					idIdioma = null;

				if (this.localizableControls == null)
					return;

				foreach (ILocalizable localizable in this.localizableControls)
				{
					localizable.IdIdioma = idIdioma;
				}
			}
		}

		[Browsable(false)]
		public TList<TextoLocalizado> LocalizedTexts
		{
			get { return textos; }
			set { textos = value; }
		}

		/// <summary>
		/// Añade un control a la lista de binding
		/// </summary>
		/// <param name="localizableControl"></param>
		private void AddLocalizableControl(ILocalizable localizableControl)
		{
			if (localizableControl == null || !localizableControl.Localizable)
				return;

			if (localizableControls == null)
			{
				localizableControls = new List<ILocalizable>();
				textosService = new TextoLocalizadoService();
			}

			localizableControls.Add(localizableControl);
			localizable = true;
		}


		/// <summary>
		/// Carga los textos y los asigna a cada control
		/// </summary>
		private void UpdateLocalizableTexts()
		{
			if (!localizable || localizableControls == null)
				return;

			// Texts are reloaded for the current record on every position change; textosService
			// exists because it is created together with localizableControls.
			textos = textosService.GetLocalizedTexts(this.Entity);
			foreach (ILocalizable localizable in this.localizableControls)
			{
				localizable.LocalizedTexts = textos;
			}
		}

		/// <summary>
		/// Guarda los textos localizados del registro activo
		/// </summary>
		public void SaveLocalizedTexts()
		{
			if (localizable && textos != null && textos.IsDirty)
			{

				textosService.Save(textos);
			}

		}


		/// <summary>
		/// Idiomas.
		/// </summary>
		public static TList<Idiomas> Idiomas
		{
			get
			{
				// Loaded once and shared by all instances in a static field.
				if (idiomas == null)
				{
					IdiomasService s = new IdiomasService();
					idiomas = s.GetAll();

				}
				return idiomas;
			}

		}

		#endregion

		#region gestión del estado Enabled de los campos

		public void UpdateControlsState()
		{
			if (DesignMode  || fields == null)
                return;

			// With no records every Enabled field is disabled.
			bool enabled = Count > 0;

			bool isNew = Entity != null && Entity.IsNew;

			foreach (IFieldBinding control in fields)
			{
				SetControlState(enabled, isNew, control);
			}


		}

		/// <summary>
		/// En función del estado de datos (enabled), del readOnly
		/// y del estado del campo habilita o deshabilita el control
		/// </summary>
		/// <param name="enabled"></param>
		/// <param name="isNew"></param>
		/// <param name="fieldControl"></param>
		private void SetControlState(bool enabled, bool isNew, IFieldBinding fieldControl)
		{

			// Si está en readonly deshabilita todos salvo los de estado AlwaysEnabled
			if (readOnly)
			{
				// ReadOnly overrides every per-field state except AlwaysEnabled.
				fieldControl.Enabled = fieldControl.State == FieldState.AlwaysEnabled;
				return;
			}
			// Si no está en readOnly decidir sobre la base del estado propio de cada control (normal, enabled, etc)
			switch (fieldControl.State)
			{
				case FieldState.Disabled:
					fieldControl.Enabled = false;
					break;
				case FieldState.Enabled:
					fieldControl.Enabled = enabled;
					break;
				case FieldState.EnabledOnAdding:
					fieldControl.Enabled = isNew;
					break;
			}
		}

		/// <summary>
		/// Habilita/deshabilita un campo que duplica el bind para un mismo campo
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="enabled"></param>
		public void SetFieldState(string fieldName, bool enabled)
		{
			bool isNew = Entity != null && Entity.IsNew;
			foreach (IFieldBinding control in this.GetFields(fieldName))
			{
				SetControlState(enabled, isNew, control);
			}
		}

		public void EnableAllFields(bool enabled)
		{
			bool isNew = Entity != null && Entity.IsNew;
			foreach (IFieldBinding control in this.Fields)
			{
				SetControlState(enabled, isNew, control);
			}
		}


		#endregion

		#region Obtención de los campos

		/// <summary>
		/// Obtiene el valor de la propiedad relacionada (relation) seleccionada
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="relatedFieldNameValue"></param>
		/// <returns></returns>
		public object GetRelatedFieldValue(string fieldName, string relatedFieldNameValue)
		{
			try
			{
				IFieldRelation field = this.GetRelation(fieldName);
				if (field != null)
				{
					return EntityUtil.GetPropertyValue(field.RelatedObject, relatedFieldNameValue);
				}
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
			}
			return null;
		}

		/// <summary>
		/// Devuelve un control por el nombre de campo en bd que tiene asociado (fieldName)
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public IFieldBinding GetField(string fieldName)
		{
			if (fields == null)
				return null;

			foreach (IFieldBinding control in fields)
			{
				if (control.FieldName.Equals(fieldName))
					return control;
			}
			return null;
		}

		/// <summary>
		/// Devuelve un control de tipo field relation por el nombre
		/// de campo que tiene asociado
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public IFieldRelation GetRelation(string fieldName)
		{
			if (relations == null)
				return null;

			foreach (IFieldRelation control in relations)
			{
                if (control.FieldName == null) continue;
				if (control.FieldName.Equals(fieldName))
					return control;
			}
			return null;
		}

		/// <summary>
		/// Devuelve una lista de controles por el nombre de campo en bd al que están asociados
		/// Por ejemplo para un campo relación un control tendrá el valor y otro myIdRelatedProperty
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public List<IFieldBinding> GetFields(string fieldName)
		{
			List<IFieldBinding> l = new List<IFieldBinding>();

			if (fields != null)
			{
				foreach (IFieldBinding control in fields)
				{
					if (control.FieldName.Equals(fieldName))
						l.Add(control);
				}

			}
			return l;
		}

		/// <summary>
		/// Indica si el registro actual es nuevo
		/// </summary>
		[Browsable(false)]
		public bool IsNew
		{
			get { return this.Entity != null && this.Entity.IsNew; }
		}


		/// <summary>
		/// Indica si el registro ha sido modificado
		/// </summary>
		[Browsable(false)]
		public bool IsDirty
		{
			get { return this.Entity != null && this.Entity.IsDirty; }
		}


		/// <summary>
		/// Registro o entidad actual
		/// </summary>
		[Browsable(false)]
		public IEntity Entity
		{
			// Null when there is no current position (Position -1) or the current item is not an
			// IEntity.
			get { return Position >= 0 ? this.Current as IEntity : null; }
		}

		/// <summary>
		/// Indica si todos los campos quedan en sólo lectura
		/// </summary>
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				if (readOnly != value)
				{
					readOnly = value;
					UpdateControlsState();
				}
			}
		}


		/// <summary>
		/// En caso de de utilizar controles hijos o agrupadores normales (Panel,tablePanel, GroupBox
		///  hacer disponer los campos de ellos mediante este procedimiento.
		/// </summary>
		/// <param name="fs"></param>
		internal void DisposeFields(List<IFieldBinding> fs)
		{
			// Walks backwards because disposing a control removes it from its parent's collection;
			// Panels are emptied but not disposed.
			for (int i = fs.Count - 1; i >= 0; i--)
			{
                IFieldBinding f = fs[i];
				if (f is Control)
				{
					Control control = f as Control;
					if (control.HasChildren)
						DisposeControls(control.Controls);

					if (!(control is Panel))
						control.Dispose();
				}

			}
		}

		/// <summary>
		/// Función interna cuando se utilizan controles hijos o controles contenedores (Panel, tablePanel,GroupBox)
		/// que forman parte del bindingControl
		/// </summary>
		/// <param name="cc"></param>
		internal void DisposeControls(Control.ControlCollection cc)
		{
			for (int i = cc.Count - 1; i >= 0; i--)
			{
				Control c = cc[i];
				if (c.HasChildren)
					DisposeControls(c.Controls);

				if (!(c is Panel))
					c.Dispose();
			}
		}

		/// <summary>
		/// Tabla o fuente de datos del bindingSource
		/// </summary>
		[Browsable(false)]
		public Tabla Table
		{
			get { return table; }
			set { table = value; }
		}

		#endregion

		#region bind de campos



		/// <summary>
		/// Campos cuyo origen es una relación
		/// </summary>
		[Browsable(false)]
		public List<IFieldBinding> Fields
		{
			get
			{
				if (fields == null)
					fields = new List<IFieldBinding>();

				return fields;
			}

		}

		[Browsable(false)]
		public List<IFieldRelation> Relations
		{
			get
			{
				if (relations == null)
					relations = new List<IFieldRelation>();

				return relations;
			}

		}


		/// <summary>
		/// Añadir un campo de pantalla
		/// </summary>
		/// <param name="field"></param>
		public void AddField(IFieldBinding field)
		{

			// Fields without a FieldName are not tracked for state changes but can still be
			// relations and get this binding source.
			if (field.FieldName != null)
				this.Fields.Add(field);


			// si tiene relaciones se aregan las relaciones

			IFieldRelation relation = field as IFieldRelation;
			if (relation != null)
			{
				// A relation that has not fetched data yet is set to not fetch by itself, so
				// LoadRelationsData loads it in the batch.
				if (!relation.BindingRelation.Fetched)
				{
					relation.FieldSettings.AutoFetchData = false;
					(relation as RelationField).ConfigureRelation();
				}

				this.Relations.Add(relation);
			}
			else
			{
				AddLocalizableControl(field as ILocalizable);
			}

			if (field.BindingSource == null)
				field.BindingSource = this;
		}


		/// <summary>
		/// Bind the fields
		/// </summary>
		public void BindFields()
		{

			// BindingSource is only filled in where none is set, so fields tied to another source
			// keep it.
			fieldsBinded = this.Fields.Count > 0;
			foreach (IFieldBinding f in this.Fields)
			{
				// En caso de que no dependa de otro data source

				if (f.BindingSource == null)
					f.BindingSource = this;

			}
		}

		bool disposing = false;

		#endregion

		#region carga de datos de las fuentes de las relaciones
		private ManualResetEvent RelationsLoadedEvent
		{
			get
			{
				if (relationsLoadedEvent == null)
					relationsLoadedEvent = new ManualResetEvent(false);

				return relationsLoadedEvent;
			}
		}
		private ManualResetEvent relationsLoadedEvent = null;



		/// <summary>
		/// Inicia la carga de las relaciones (pueden ser varios fields con el mismo bindingRelation)
		///  la entidad BindingRelation hará los combos con data virtual o paging
		/// </summary>
		public void LoadRelationsData()
		{
			// Reset first so WaitRelationsDataLoaded blocks until this load ends.
			RelationsLoadedEvent.Reset();
			if (this.relations == null || relations.Count == 0)
			{
				SetRelationsLoaded();

				return;
			}

            StringBuilder b = new StringBuilder();
            foreach (IFieldRelation r in relations)
            {
                // excluir campos que lo gestionpan ellos y traer datos no cacheables
                if (r.FieldSettings.AutoFetchData)
                    continue;

                if (!r.BindingRelation.IsCacheable)
                {
                    // A actualizar relation

                    string sql = r.BindingRelation.BuildQuery();
                    // All non-cacheable queries are joined into one batch, so the result tables
                    // come back in relation order.
                    b.Append(sql);
                }
                else
                {
                    // No es necesario actulizar cache
                    r.BindingRelation.Refresh();
                }
            }

            
            if (b.Length > 0)
            {
                AltrixApp.Logger.DebugFormat("Loading Relations:{0}{1}", Environment.NewLine, b);
                backWorker = new AbortableBackgroundWorker();
                backWorker.DoWork += OnBackDoWork;
                backWorker.RunWorkerCompleted += OnBackCompleted;
                backWorker.RunWorkerAsync(b);
            }
            else
            {
                SetRelationsLoaded();
            }
		}

		/// <summary>
		/// Actualiza el registro de relaciones una vez descargado
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBackCompleted(object sender, RunWorkerCompletedEventArgs e)
		{

			// When the source is being disposed, the results are discarded and RelationsLoaded is
			// not raised.
			if (!Disposing)
			{

				DataSet ds = (e.Error == null && !e.Cancelled) ? e.Result as DataSet : null;
				if (ds != null)
				{
					// Asignar los DataTable a las BindingRelation asociadas a los fields
					// Como los IFieldRelation pueden estar asociadas a mismos BindingRelation
					// hay que hacerlo así para evitar repetir el proceso de carga de datos
					int i = 0;
					foreach (IFieldRelation r in relations)
					{
						// The i-th table goes to the i-th relation that met the same filter in
						// LoadRelationsData, so both filters must stay identical.
						if (!r.BindingRelation.IsCacheable && !r.FieldSettings.AutoFetchData && i < ds.Tables.Count)
						{
							r.BindingRelation.DataSource = ds.Tables[i++];
						}
					}
				}
				SetRelationsLoaded();

			} 
			if (backWorker != null)
			{
				backWorker.DoWork -= OnBackDoWork;
				backWorker.RunWorkerCompleted -= OnBackCompleted;

				backWorker.Dispose();
				backWorker = null;
			}

		}

		/// <summary>
		/// Carga los datos del BindingRelation 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBackDoWork(object sender, DoWorkEventArgs e)
		{
			e.Result = DataRepository.Provider.ExecuteDataSet(CommandType.Text, e.Argument.ToString());
		}


		/// <summary>
		/// Marca las relaciones como cargadas y lanza el evento.
		/// </summary>
		private void SetRelationsLoaded()
		{
			RelationsLoadedEvent.Set();
			OnRelationsLoaded();

			if (this.RelationsLoaded != null)
				this.RelationsLoaded(this, EventArgs.Empty);
		}

		/// <summary>
		/// Función llamada por defecto. Se puede sobreescribir por clases hijas
		/// </summary>
		protected virtual void OnRelationsLoaded()
		{
		}

		/// <summary>
		/// Esperar hasta que las relaciones se han cargado
		/// </summary>
		public void WaitRelationsDataLoaded()
		{
			// Waits at most 9000 ms and then returns whether loading finished or not.
			RelationsLoadedEvent.WaitOne(9000);
		}


		#endregion

		AbortableBackgroundWorker backWorker;

		/// <summary>
		/// Release unmanaged resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Set before teardown so a background completion arriving later does nothing.
			Disposing = true;
			if (disposing)
			{
				if (propertySet != null)
				{
					if (propertySet.Properties != null)
						propertySet.Properties.ListChanged -= Properties_ListChanged;

					// Clear the events.

					propertySet.PropertyChanged -= new PropertyChangedEventHandler(propertySet_PropertyChanged);
					propertySet.Dispose();
					propertySet = null;
				}
				if (backWorker != null)
				{
					// A running load is aborted so its completion cannot touch released state.
					if (backWorker.IsBusy)
						backWorker.Abort();

					backWorker.Dispose();
					backWorker = null;
				}

				if (relations != null)
					relations.Clear();

				if (fields != null)
				{
					fields.Clear();
					fields = null;
				}
				if (localizableControls != null)
					localizableControls.Clear();

				if (textos != null)
					textos.Dispose();


				PropertyChanged = null;
				RelationsLoaded = null;

				if (DataSource != null && DataSource is IDisposable)
				{
					((IDisposable)DataSource).Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Asignar automáticamente los campos que se han agregado entre <;controls;>
		/// </summary>
		/// <param name="c"></param>
		public void BindControls(Control c)
		{
			try
			{
				foreach (Control control in c.Controls)
				{
					IFieldBinding field = control as IFieldBinding;
					// Para excluir otros bindingsource que formen parte de los controles del formulario
					if (field != null)
					{
						if (!field.DisableAutoBind)
							this.AddField(field);
					}
					// Si es un control compuesto por campos buscar en el interior también
					// si no es un usercontrol (si el formulario fuera un user control
					// se buscaría en sus campos)
					else if (control is Wizard.Wizard || control is WizardPage || 
						(control.Controls.Count > 0 && !(control is UserControl) ))
					{
						this.BindControls(control);
					}

				}
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
			}
		}

		/// <summary>
		/// Bind controls and recognize relation fields to configure data
		/// </summary>
		/// <param name="c"></param>
		public void BindControls(Control c, bool loadRelationsData)
		{
            this.BindControls(c);
			// Carga los datos de las relaciones
            if (loadRelationsData)
			    this.LoadRelationsData();
		}

	}

	#region DataGridExcelGroupHeaders

	/// <summary>
	/// Esta clase permite manejar los grupos de un UltraGridExcelExporter
	/// </summary>
	internal class DataGridExcelGroupHeaders
	{
		private bool vistaPersonaliza;

        /// <summary>
        /// Se enganchan los eventos del UltraGridExcelExporter.
        /// </summary>
		public void Attach(UltraGridExcelExporter exporter)
		{
			if (exporter == null)
				return;

			exporter.BeginExport += BeginExport;
			exporter.HeaderRowExporting += HeaderRowExporting;
			exporter.HeaderCellExported += HeaderCellExported;
			exporter.HeaderRowExported += HeaderRowExported;
		}

		private void BeginExport(object sender, BeginExportEventArgs e)
		{
			// Ha personalizado la vista (con una banda o grupos).
			vistaPersonaliza = e.CurrentRowIndex != 0;
		}

		private static bool TieneGrupos(UltraGridBand band)
		{
			// Groups are ignored when the band uses a row layout or hides group headers, since no
			// group row is shown in those cases.
			if (band == null || band.Groups.Count == 0 || !band.GroupHeadersVisible ||
				band.UseRowLayout)
			{
				return false;
			}

			// Si no tiene grupos visibles no tiene grupos.
			foreach (UltraGridGroup grupo in band.Groups)
			{
				if (!grupo.Hidden)
				{
					return true;
				}
			}

			// Sólo tiene grupos ocultos.
			return false;
		}

		private int filaGrupos = -1;
		private readonly SortedDictionary<int, string> grupos = new SortedDictionary<int, string>();
		
        private void HeaderRowExporting(object sender, HeaderRowExportingEventArgs e)
		{
			// Se trata de la fila de grupos.
			filaGrupos = -1;

			// A customised view (export not starting at row 0), a cancelled row, non-column
			// headers or a band without visible groups leave filaGrupos at -1, which disables the
			// other handlers.
			if (vistaPersonaliza || e.Cancel || e.HeaderType != HeaderTypes.ColumnHeader ||
				!TieneGrupos(e.Band))
			{
			    return;
			}

            // Primera fila de headers.
			filaGrupos = e.CurrentRowIndex;
			grupos.Clear();

			// Reserva la fila de grupos.
			e.CurrentRowIndex = e.CurrentRowIndex + 1;
		}

		private void HeaderCellExported(object sender, HeaderCellExportedEventArgs e)
		{
			// No es la fila de grupos.
			if (filaGrupos < 0 || e.HeaderType != HeaderTypes.ColumnHeader)
			{
			    return;
			}

			// No se trata de una columna.
			Infragistics.Win.UltraWinGrid.ColumnHeader column = e.GridHeader as Infragistics.Win.UltraWinGrid.ColumnHeader;
			if (column == null || column.Column == null)
			{
			    return;
			}

			// Toma los datos del grupo.
			UltraGridGroup grupo = column.Column.Group;
			string textoGrupo = grupo == null || grupo.Hidden ? string.Empty :
				grupo.Header.Caption ?? string.Empty;

			// Se guarda el texto.
			grupos[e.CurrentColumnIndex] = textoGrupo;

			// Toma el formato de la celda que tiene los datos.
			WorksheetCell cell = e.CurrentWorksheet.Rows[filaGrupos].Cells[e.CurrentColumnIndex];
			// Copies the format of the header cell just below so the group row looks like the
			// header row, then makes it bold and centred.
			cell.CellFormat.SetFormatting(e.CurrentWorksheet.Rows[filaGrupos + 1].
				Cells[e.CurrentColumnIndex].CellFormat);
			cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
			cell.CellFormat.Alignment = HorizontalCellAlignment.Center;
			cell.Value = textoGrupo;
		}

		private void HeaderRowExported(object sender, HeaderRowExportedEventArgs e)
		{
			// No se trata de la fila de grupos.
			if (filaGrupos < 0 || e.HeaderType != HeaderTypes.ColumnHeader)
			{
			    return;
			}

			int desde = -1;
		    int hasta = -1;
		    string grupo = null;
			foreach (KeyValuePair<int, string> item in grupos)
			{
				// A column joins the open run only when it directly follows the previous one and
				// has the same non-empty group text; empty texts never join, so ungrouped columns
				// stay single cells.
				bool agrupa = hasta >= 0 && item.Key == hasta + 1 && item.Value == grupo &&
					item.Value.Length > 0;
				if (!agrupa)
				{
					// Closes the previous run before starting a new one; on the first item desde
					// is -1, so Combinar does nothing.
					Combinar(e.CurrentWorksheet, desde, hasta, grupo);
					desde = item.Key;
					grupo = item.Value;
				}
				hasta = item.Key;
			}

			// Ultimo rango.
			Combinar(e.CurrentWorksheet, desde, hasta, grupo);

			// Ya no se trata de la fila de grupos.
			filaGrupos = -1;
		}

		/// <summary>
		/// Combina la celdas de la fila de grupos.
		/// </summary>
		/// <param name="hoja">Hoja.</param>
		/// <param name="desde">Primera columna.</param>
		/// <param name="hasta">Última columna.</param>
		/// <param name="grupo">Grupo.</param>
		private void Combinar(Worksheet hoja, int desde, int hasta,
			string grupo)
		{
			// A run of one column (hasta equal to desde) is not merged, and runs with no group
			// text are skipped, e.g. columns 2..4 with "Totales" merge, column 5 alone does not.
			if (hoja == null || desde < 0 || hasta <= desde || string.IsNullOrEmpty(grupo))
			{
				return;
			}

			try
			{
				// Merge failures are swallowed so that a bad region never stops the whole export.
				hoja.MergedCellsRegions.Add(filaGrupos, desde, filaGrupos, hasta);
			}
			catch (Exception)
			{
			}
		}
	}
	#endregion
}

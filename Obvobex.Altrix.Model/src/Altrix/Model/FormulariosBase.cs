using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'Formularios' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FormulariosBase : EntityBase, IFormularios, IEntityId<FormulariosKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Hold the entity data.
		/// </summary>
		private FormulariosEntityData entityData;

		/// <summary>
		/// Hold the original data.
		/// </summary>
		private FormulariosEntityData _originalData;

		/// <summary>
		/// Hold the backup data (since the last AcceptChanges).
		/// </summary>
		private FormulariosEntityData backupData;		
		
    
		/// <summary>
		/// Used for entity tracking.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Holds a reference to the parent collection this object is part of.
		/// </summary>
		[NonSerialized]
		private TList<Formularios> parentCollection;
		
		private FormulariosKey _entityId = null;

		private ISite _site = null;
		#endregion
 
		#region Events
        /// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a property in the <see cref="Formularios"/> is changing.
		/// You should subscribe to this event and throw a new ArgumentException when the value/property being modified is no valid (for example, not within the valid values).
		/// </summary>
		[field: NonSerialized]
		public event FormulariosEventHandler ColumnChanging;
    
		/// <summary>
		/// Occurs when a property value in the <see cref="Formularios"/> is changed.
		/// </summary>
		[field: NonSerialized]			
		public event FormulariosEventHandler ColumnChanged;	
		
		#endregion
		
		#region Constructors

		bool inTxn = false;
	

		/// <summary>
		///  Initializes a new instance of the <see cref="FormulariosBase"/> class.	
		/// </summary>
		public FormulariosBase()
		{
			entityData = new FormulariosEntityData();
			// A null backup means no IEditableObject edit is open.
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormulariosBase"/> class.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <param name="_formulario"></param>
		/// <param name="_xmlData"></param>
		/// <param name="_codeData"></param>
		/// <param name="_compilado"></param>
		/// <param name="_typeName"></param>
		/// <param name="_codeDesignerData"></param>
		/// <param name="_entidad"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_tipoFormulario"></param>
		/// <param name="_claseBase"></param>
		/// <param name="_version"></param>
		/// <param name="_resx"></param>
		/// <param name="_esPersonalizado"></param>
		public FormulariosBase(string _idFormulario, string _formulario, string _xmlData, string _codeData, bool _compilado, string _typeName, string _codeDesignerData, string _entidad, string _descripcion, int _tipoFormulario, string _claseBase, string _version, Byte[] _resx, bool _esPersonalizado)
		{
			this.entityData = new FormulariosEntityData();
			this.backupData = null;

			// The values go through the normal setters. Their change tracking leaves the default
			// Added state untouched, and a new instance has no event subscribers yet.
			this.IdFormulario = _idFormulario;
			this.Formulario = _formulario;
			this.XmlData = _xmlData;
			this.CodeData = _codeData;
			this.Compilado = _compilado;
			this.TypeName = _typeName;
			this.CodeDesignerData = _codeDesignerData;
			this.Entidad = _entidad;
			this.Descripcion = _descripcion;
			this.TipoFormulario = _tipoFormulario;
			this.ClaseBase = _claseBase;
			this.Version = _version;
			this.Resx = _resx;
			this.EsPersonalizado = _esPersonalizado;
		}

		/// <summary>
		/// Creates a new <see cref="Formularios"/> object.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <param name="_formulario"></param>
		/// <param name="_xmlData"></param>
		/// <param name="_codeData"></param>
		/// <param name="_compilado"></param>
		/// <param name="_typeName"></param>
		/// <param name="_codeDesignerData"></param>
		/// <param name="_entidad"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_tipoFormulario"></param>
		/// <param name="_claseBase"></param>
		/// <param name="_version"></param>
		/// <param name="_resx"></param>
		/// <param name="_esPersonalizado"></param>
		/// <returns>A new <see cref="Formularios"/> object.</returns>
		public static Formularios CreateFormularios(string _idFormulario, string _formulario, string _xmlData, string _codeData, bool _compilado, string _typeName, string _codeDesignerData, string _entidad, string _descripcion, int _tipoFormulario, string _claseBase, string _version, Byte[] _resx, bool _esPersonalizado)
		{
			// The result is in the Added state. IdSysStamp keeps its empty default, because it has
			// no parameter here.
			Formularios newFormularios = new Formularios();
			newFormularios.IdFormulario = _idFormulario;
			newFormularios.Formulario = _formulario;
			newFormularios.XmlData = _xmlData;
			newFormularios.CodeData = _codeData;
			newFormularios.Compilado = _compilado;
			newFormularios.TypeName = _typeName;
			newFormularios.CodeDesignerData = _codeDesignerData;
			newFormularios.Entidad = _entidad;
			newFormularios.Descripcion = _descripcion;
			newFormularios.TipoFormulario = _tipoFormulario;
			newFormularios.ClaseBase = _claseBase;
			newFormularios.Version = _version;
			newFormularios.Resx = _resx;
			newFormularios.EsPersonalizado = _esPersonalizado;
			return newFormularios;
		}

		#endregion
		
		#region Properties
		
		
		
		#region IdFormulario
		
		/// <summary>
		///  Gets/sets the IdFormulario property.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
				
		public virtual string IdFormulario
		{
			get
			{
				return entityData.IdFormulario;
			}
			
			set
			{	
				// Assigning the current value returns early, so no events fire and the state does
				// not move.
				if (entityData.IdFormulario == value)
					return;
				
				// The changing event fires before the field is written and receives the old value.
				// A handler that throws leaves the entity exactly as it was, with no state change
				// and no changed event.
				OnColumnChanging(FormulariosColumn.IdFormulario, entityData.IdFormulario);

				entityData.IdFormulario = value;

				// The key object is created on first access through EntityId and kept in step with
				// the new identifier, so the two never differ after a set.
				this.EntityId.IdFormulario = value;
                				
				// Only Unchanged becomes Changed. An entity that is Added stays Added, so setting
				// values on a new entity does not turn it into an update.
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				// The changed event receives the new value. Through OnColumnChanged it also
				// notifies the parent collection, unless an edit is open.
				OnColumnChanged(FormulariosColumn.IdFormulario, entityData.IdFormulario);
				OnPropertyChanged("IdFormulario");
			}
		}	
		
		/// <summary>
		///  Gets/sets the original value of the IdFormulario property.
		/// </summary>
		[Browsable(false)]		
		public virtual string OriginalIdFormulario
		{
            get { return entityData.OriginalIdFormulario; }
			// This setter bypasses the change logic: it raises no events and does not touch
			// EntityState.
			set { entityData.OriginalIdFormulario = value; }
		}
		#endregion	
		
		#region Formulario
		
		/// <summary>
		///  Gets/sets the Formulario property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string Formulario
		{
			get
			{
				return entityData.Formulario;
			}
			
			set
			{	
				if (entityData.Formulario == value)
					return;
				
				OnColumnChanging(FormulariosColumn.Formulario, entityData.Formulario);

				entityData.Formulario = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.Formulario, entityData.Formulario);
				OnPropertyChanged("Formulario");
			}
		}	
		#endregion	
		
		#region XmlData
		
		/// <summary>
		///  Gets/sets the XmlData property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string XmlData
		{
			get
			{
				return entityData.XmlData;
			}
			
			set
			{	
				if (entityData.XmlData == value)
					return;
				
				OnColumnChanging(FormulariosColumn.XmlData, entityData.XmlData);

				entityData.XmlData = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.XmlData, entityData.XmlData);
				OnPropertyChanged("XmlData");
			}
		}	
		#endregion	
		
		#region CodeData
		
		/// <summary>
		///  Gets/sets the CodeData property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string CodeData
		{
			get
			{
				return entityData.CodeData;
			}
			
			set
			{	
				if (entityData.CodeData == value)
					return;
				
				OnColumnChanging(FormulariosColumn.CodeData, entityData.CodeData);

				entityData.CodeData = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.CodeData, entityData.CodeData);
				OnPropertyChanged("CodeData");
			}
		}	
		#endregion	
		
		#region Compilado
		
		/// <summary>
		///  Gets/sets the Compilado property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual bool Compilado
		{
			get
			{
				return entityData.Compilado;
			}
			
			set
			{	
				if (entityData.Compilado == value)
					return;
				
				OnColumnChanging(FormulariosColumn.Compilado, entityData.Compilado);

				entityData.Compilado = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.Compilado, entityData.Compilado);
				OnPropertyChanged("Compilado");
			}
		}	
		#endregion	
		
		#region TypeName
		
		/// <summary>
		///  Gets/sets the TypeName property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string TypeName
		{
			get
			{
				return entityData.TypeName;
			}
			
			set
			{	
				if (entityData.TypeName == value)
					return;
				
				OnColumnChanging(FormulariosColumn.TypeName, entityData.TypeName);

				entityData.TypeName = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.TypeName, entityData.TypeName);
				OnPropertyChanged("TypeName");
			}
		}	
		#endregion	
		
		#region CodeDesignerData
		
		/// <summary>
		///  Gets/sets the CodeDesignerData property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string CodeDesignerData
		{
			get
			{
				return entityData.CodeDesignerData;
			}
			
			set
			{	
				if (entityData.CodeDesignerData == value)
					return;
				
				OnColumnChanging(FormulariosColumn.CodeDesignerData, entityData.CodeDesignerData);

				entityData.CodeDesignerData = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.CodeDesignerData, entityData.CodeDesignerData);
				OnPropertyChanged("CodeDesignerData");
			}
		}	
		#endregion	
		
		#region Entidad
		
		/// <summary>
		///  Gets/sets the Entidad property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string Entidad
		{
			get
			{
				return entityData.Entidad;
			}
			
			set
			{	
				if (entityData.Entidad == value)
					return;
				
				OnColumnChanging(FormulariosColumn.Entidad, entityData.Entidad);

				entityData.Entidad = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.Entidad, entityData.Entidad);
				OnPropertyChanged("Entidad");
			}
		}	
		#endregion	
		
		#region Descripcion
		
		/// <summary>
		///  Gets/sets the Descripcion property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{	
				if (entityData.Descripcion == value)
					return;
				
				OnColumnChanging(FormulariosColumn.Descripcion, entityData.Descripcion);

				entityData.Descripcion = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}	
		#endregion	
		
		#region TipoFormulario
		
		/// <summary>
		///  Gets/sets the TipoFormulario property.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
				
		public virtual int TipoFormulario
		{
			get
			{
				return entityData.TipoFormulario;
			}
			
			set
			{	
				if (entityData.TipoFormulario == value)
					return;
				
				OnColumnChanging(FormulariosColumn.TipoFormulario, entityData.TipoFormulario);

				entityData.TipoFormulario = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.TipoFormulario, entityData.TipoFormulario);
				OnPropertyChanged("TipoFormulario");
			}
		}	
		#endregion	
		
		#region ClaseBase
		
		/// <summary>
		///  Gets/sets the ClaseBase property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string ClaseBase
		{
			get
			{
				return entityData.ClaseBase;
			}
			
			set
			{	
				if (entityData.ClaseBase == value)
					return;
				
				OnColumnChanging(FormulariosColumn.ClaseBase, entityData.ClaseBase);

				entityData.ClaseBase = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.ClaseBase, entityData.ClaseBase);
				OnPropertyChanged("ClaseBase");
			}
		}	
		#endregion	
		
		#region Version
		
		/// <summary>
		///  Gets/sets the Version property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual string Version
		{
			get
			{
				return entityData.Version;
			}
			
			set
			{	
				if (entityData.Version == value)
					return;
				
				OnColumnChanging(FormulariosColumn.Version, entityData.Version);

				entityData.Version = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}	
		#endregion	
		
		#region Resx
		
		/// <summary>
		///  Gets/sets the Resx property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual Byte[] Resx
		{
			get
			{
				return entityData.Resx;
			}
			
			set
			{	
				if (entityData.Resx == value)
					return;
				
				OnColumnChanging(FormulariosColumn.Resx, entityData.Resx);

				entityData.Resx = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.Resx, entityData.Resx);
				OnPropertyChanged("Resx");
			}
		}	
		#endregion	
		
		#region EsPersonalizado
		
		/// <summary>
		///  Gets/sets the EsPersonalizado property.
		/// </summary>
		/// <remarks>
		/// <remarks><c>Nullable</c>: <c>true</c></remarks>
		/// </remarks>
		[DescriptionAttribute("")]
		[Bindable(true)]
        				
		public virtual bool EsPersonalizado
		{
			get
			{
				return entityData.EsPersonalizado;
			}
			
			set
			{	
				if (entityData.EsPersonalizado == value)
					return;
				
				OnColumnChanging(FormulariosColumn.EsPersonalizado, entityData.EsPersonalizado);

				entityData.EsPersonalizado = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}	
		#endregion	
		
		#region IdSysStamp
		
		/// <summary>
		///  Gets/sets the IdSysStamp property.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
				
		public virtual byte[] IdSysStamp
		{
			get
			{
				return entityData.IdSysStamp;
			}
			
			set
			{	
				if (entityData.IdSysStamp == value)
					return;
				
				OnColumnChanging(FormulariosColumn.IdSysStamp, entityData.IdSysStamp);

				entityData.IdSysStamp = value;
                				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(FormulariosColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}	
		#endregion	
		
		/// <summary>
		/// Gets/sets the collection of <see cref="PersonalizacionTabla"/> objects related to the current <see cref="Formularios"/> object.
		/// </summary>
		/// <value>The collection of <see cref="PersonalizacionTabla"/> objects.</value>		
		[Bindable(BindableSupport.No)]
		public virtual TList<PersonalizacionTabla> PersonalizacionTablaCollection
		{
			get
			{
				return entityData.PersonalizacionTablaCollection;
			}
			
			set
			{
				entityData.PersonalizacionTablaCollection = value;
			}
		}
		/// <summary>
		/// Gets/sets the collection of <see cref="Tabla"/> objects related to the current <see cref="Formularios"/> object.
		/// </summary>
		/// <value>The collection of <see cref="Tabla"/> objects.</value>		
		[Bindable(BindableSupport.No)]
		public virtual TList<Tabla> TablaCollection
		{
			get
			{
				return entityData.TablaCollection;
			}
			
			set
			{
				entityData.TablaCollection = value;
			}
		}
		/// <summary>
		/// Gets/sets the collection of <see cref="AyudaFormularios"/> objects related to the current <see cref="Formularios"/> object.
		/// </summary>
		/// <value>The collection of <see cref="AyudaFormularios"/> objects.</value>		
		[Bindable(BindableSupport.No)]
		public virtual TList<AyudaFormularios> AyudaFormulariosCollection
		{
			get
			{
				return entityData.AyudaFormulariosCollection;
			}
			
			set
			{
				entityData.AyudaFormulariosCollection = value;
			}
		}
		
		#endregion
		
		#region Validation
		/// <summary>
		/// Validates any construction rules that have been added.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdFormulario must be non-null and at most 10 characters long. The other limits are
			// maximum lengths only, so null passes them. For example, a 16-character Version
			// breaks its 15-character limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdFormulario", "Id Formulario"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormulario", "Id Formulario",10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Formulario", "Formulario",100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TypeName", "Type Name",200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Entidad", "Entidad",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion",255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ClaseBase", "Clase Base",100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Version", "Version",15));
			// IdSysStamp must be non-null. A new entity starts with an empty array, so it passes
			// this rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			
			// This event is static, so one subscriber receives the call for every instance
			// whenever that instance adds its rules, and can add further rules to it.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion	
		#region ICloneable
		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Formularios"; }
		}
		
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// The column names are listed in declaration order, matching the FormulariosColumn
			// members used by the setters and comparisons.
			get { return new String[]{"IdFormulario", "Formulario", "XmlData", "CodeData", "Compilado", "TypeName", "CodeDesignerData", "Entidad", "Descripcion", "TipoFormulario", "ClaseBase", "Version", "Resx", "EsPersonalizado", "IdSysStamp"}; }
		}
		
	    #region CancelAddNewEvent

        /// <summary>
        /// The delegate for the <see cref="CancelAddNew" /> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Called when the <see cref="TransactionManager" /> is deep-copying entities that are handling their new row cancelling.
        /// </summary>
        [field: NonSerialized]
        public event FormulariosBase.CancelAddNewEventHandler CancelAddNew;   

        /// <summary>
        /// Raises the <see cref="CancelAddNew" /> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (this.SuppressEntityEvents == false)
            {
                // The handler is copied to a local before the null check for the same reason, and
                // nothing is raised while events are suppressed.
                FormulariosBase.CancelAddNewEventHandler handler = this.CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        } 
        #endregion
        
        #region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the snapshot always reflects the values from
			// before the first BeginEdit of the current edit.
			if(!inTxn)
			{
				// The backup is a clone, so setters that run during the edit change entityData and
				// leave the snapshot as it was.
				this.backupData = this.entityData.Clone() as FormulariosEntityData;
				inTxn = true;
			}
		}
			
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{	
				// Restoring swaps in the backup object itself. After this line no separate backup
				// exists until the next BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row that data binding added and that was never committed is taken out of its
				// parent collection when its edit is cancelled.
				if (this.bindingIsNew)
				{
					if(this.ParentCollection != null)
						((System.Collections.IList)this.ParentCollection).Remove((Formularios)this);
				}
			}
		}
	
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// The state moves only when the entity reports itself dirty. A binding-new row
				// becomes Added. An Unchanged row becomes Changed. Added and Deleted states are
				// left as they are.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;	
				}
							
				// The binding-new flag is cleared even when nothing changed, so a later CancelEdit
				// no longer removes the row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		
		/// <summary>
		///  Gets/sets the parentCollection object for this instance.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get	{	return this.parentCollection;	}
			// Anything that is not a TList<Formularios> becomes null through the as cast, which
			// silently detaches the entity.
			set	{ this.parentCollection = value as TList<Formularios>; }
		}
		
		/// <summary>
		/// Notifies the <see cref="TList"/> object that this object is in, that this object is changed.
		/// </summary>
		private void OnEntityChanged() 
		{			
			// Notify the TList that an object is changed
            if(this.SuppressEntityEvents == false) // and we are not in the readonly mode
            {
				// While an IEditableObject edit is open, the parent collection is not told about
				// column changes. This keeps a bound list from reacting to values the edit may
				// still roll back.
				if (!inTxn)
				{					
					if (this.parentCollection != null) 
						this.parentCollection.EntityChanged(this as Formularios);
				}
            }
		}

		/// <summary>
		/// Copies the current <see cref="Formularios"/> object to a new <see cref="Formularios"/> instance.
		/// </summary>
		/// <exclude/>
		/// <param name="existingCopies">The existing copies of the current object (passed around so we do not do endless recursion)</param>
		/// <returns>A copy of the current entity.</returns>
        protected virtual Formularios Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

			Formularios newCopy = new Formularios();
				
			// The copy is registered before its child collections are copied. An entity met again
			// while those children are copied through the same dictionary can then be matched to
			// this copy, which keeps the recursion from running without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newCopy);

			// Events are suppressed while the copy is filled, so the setters below raise no
			// ColumnChanging or ColumnChanged events and never notify a parent collection on
			// behalf of the copy.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdFormulario = this.IdFormulario;
			// The original key has no change logic in its setter, so it is copied straight across
			// and does not affect EntityState.
			newCopy.OriginalIdFormulario = this.OriginalIdFormulario;
			newCopy.Formulario = this.Formulario;
			newCopy.XmlData = this.XmlData;
			newCopy.CodeData = this.CodeData;
			newCopy.Compilado = this.Compilado;
			newCopy.TypeName = this.TypeName;
			newCopy.CodeDesignerData = this.CodeDesignerData;
			newCopy.Entidad = this.Entidad;
			newCopy.Descripcion = this.Descripcion;
			newCopy.TipoFormulario = this.TipoFormulario;
			newCopy.ClaseBase = this.ClaseBase;
			newCopy.Version = this.Version;
			newCopy.Resx = this.Resx;
			newCopy.EsPersonalizado = this.EsPersonalizado;
			newCopy.IdSysStamp = this.IdSysStamp;

	        // Custom fields are replayed by name through SetPropertyValue after the typed columns
	        // have been set.
	        foreach( DictionaryEntry field in this.CustomFields )
    	        newCopy.SetPropertyValue(field.Key.ToString(), field.Value) ;

			// Each child collection goes through MakeCopyOf with the shared dictionary, so
			// children that implement ICloneableEx join the same copy graph.
			newCopy.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>)Formularios.MakeCopyOf(PersonalizacionTablaCollection, existingCopies);
			newCopy.TablaCollection = (TList<Tabla>)Formularios.MakeCopyOf(this.TablaCollection, existingCopies);
			newCopy.AyudaFormulariosCollection = (TList<AyudaFormularios>)Formularios.MakeCopyOf(AyudaFormulariosCollection, existingCopies);

			
			// The state is copied last because the setters above may have moved it. A new
			// Formularios starts as Added, and every setter only changes Unchanged to Changed, so
			// the source state has to be written after them.
			newCopy.EntityState = this.EntityState;
			// Events are enabled again only once the copy is fully built.
			newCopy.SuppressEntityEvents = false;
			return newCopy;		
		}


		/// <summary>
		/// Returns a typed <see cref="Formularios"/> entity which is a deep copy of the current entity.
		/// </summary>
		/// <returns></returns>		
		public virtual Formularios Copy()
		{
			return Copy(null);
		}


		#region ICloneable implementation

		/// <summary>
		/// Creates a copy of the current entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of the current entity, reusing the given existing copies.
		/// </summary>
		/// <param name="existingCopies"></param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		/// <exclude/>
		/// <remarks>populated automatically by CodeSmith.</remarks>		
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Any non-null object that is not ICloneable throws
			// NotSupportedException.
			if(x == null) return null;
			
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		/// <exclude/>
		/// <remarks>populated automatically by CodeSmith.</remarks>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// The two-argument overload prefers ICloneableEx so the shared existingCopies
			// dictionary is passed down. Plain ICloneable is the fallback and starts a graph of
			// its own. Anything that implements neither throws NotSupportedException, while null
			// yields null.
			if(x == null) return null;
			
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
	
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		#endregion
		
		/// <summary>
		/// Deep copy a new <see cref="Formularios"/> object.
		/// </summary>
		/// <returns></returns>
		public virtual Formularios DeepCopy()
		{
			// This delegates to EntityHelper.Clone, which is separate from the Copy path that uses
			// the existingCopies dictionary.
			return EntityHelper.Clone<Formularios>(this as Formularios);
		}
	
		#endregion
		
		#region Methods

		/// <summary>Cancel currently edited or added row.</summary>
		/// <remarks>
		/// If this record is in edit mode, the edit is cancelled and the previous column values are restored.
		/// Or, if this record is new, it is removed from the parent collection. Otherwise, no action is taken.
		/// This process is repeated for all child Formularios.
		/// </remarks>
		public override void CancelChanges()
		{
			// CancelEdit does nothing if no edit is open, so this is safe to call outside an edit.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();			
			// The edit has already been rolled back by CancelEdit above, but the data is then
			// replaced anyway. It becomes a fresh clone of the snapshot taken at the last
			// AcceptChanges, so cancelling discards every change since that point, not just those
			// since BeginEdit.
			this.entityData = null;
			
			if (_originalData != null)
			{
				this.entityData = (_originalData.Clone() as FormulariosEntityData);	
			}	
			else
			{
				// With no snapshot from AcceptChanges, cancelling resets every field to its
				// default and the state to Added, the default held by a new FormulariosEntityData.
				this.entityData = new FormulariosEntityData();
			}

		}
		
		/// <summary>
		///		Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///		After calling this method, properties like <see cref="IsDirty"/> 
		///		or <see cref="IsNew"/> will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			// call base class
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is taken after the base class has accepted the changes, so it records
			// the state that the base call leaves behind. Later CancelChanges and HasDataChanged
			// calls compare against this snapshot.
			_originalData = (this.entityData.Clone() as FormulariosEntityData);	
		}

		/// <summary>
		/// Determines whether the value of the given column differs from its original value.
		/// </summary>
		public bool IsPropertyChanged(FormulariosColumn column)
		{
			// Like HasDataChanged, this reads the AcceptChanges snapshot. A column value outside
			// the listed ones returns false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case FormulariosColumn.IdFormulario:
					return entityData.IdFormulario != _originalData.IdFormulario;
				case FormulariosColumn.Formulario:
					return entityData.Formulario != _originalData.Formulario;
				case FormulariosColumn.XmlData:
					return entityData.XmlData != _originalData.XmlData;
				case FormulariosColumn.CodeData:
					return entityData.CodeData != _originalData.CodeData;
				case FormulariosColumn.Compilado:
					return entityData.Compilado != _originalData.Compilado;
				case FormulariosColumn.TypeName:
					return entityData.TypeName != _originalData.TypeName;
				case FormulariosColumn.CodeDesignerData:
					return entityData.CodeDesignerData != _originalData.CodeDesignerData;
				case FormulariosColumn.Entidad:
					return entityData.Entidad != _originalData.Entidad;
				case FormulariosColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case FormulariosColumn.TipoFormulario:
					return entityData.TipoFormulario != _originalData.TipoFormulario;
				case FormulariosColumn.ClaseBase:
					return entityData.ClaseBase != _originalData.ClaseBase;
				case FormulariosColumn.Version:
					return entityData.Version != _originalData.Version;
				case FormulariosColumn.Resx:
					return entityData.Resx != _originalData.Resx;
				case FormulariosColumn.EsPersonalizado:
					return entityData.EsPersonalizado != _originalData.EsPersonalizado;
				case FormulariosColumn.IdSysStamp:
					return entityData.IdSysStamp != _originalData.IdSysStamp;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// This compares against the snapshot taken by AcceptChanges. Before the first
		/// AcceptChanges that snapshot is null and the entity counts as changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || entityData.IdFormulario != _originalData.IdFormulario;
			result = result || entityData.Formulario != _originalData.Formulario;
			result = result || entityData.XmlData != _originalData.XmlData;
			result = result || entityData.CodeData != _originalData.CodeData;
			result = result || entityData.Compilado != _originalData.Compilado;
			result = result || entityData.TypeName != _originalData.TypeName;
			result = result || entityData.CodeDesignerData != _originalData.CodeDesignerData;
			result = result || entityData.Entidad != _originalData.Entidad;
			result = result || entityData.Descripcion != _originalData.Descripcion;
			result = result || entityData.TipoFormulario != _originalData.TipoFormulario;
			result = result || entityData.ClaseBase != _originalData.ClaseBase;
			result = result || entityData.Version != _originalData.Version;
			result = result || entityData.Resx != _originalData.Resx;
			result = result || entityData.EsPersonalizado != _originalData.EsPersonalizado;
			result = result || entityData.IdSysStamp != _originalData.IdSysStamp;
			return result;
		}
		
		#endregion Methods
		
		#region GetOriginalEntity
		/// <summary>
		/// Get The Original Entity
		/// </summary>
		/// <returns></returns>
		public Formularios GetOriginalEntity()
		{
			// The original entity is rebuilt through CreateFormularios, so it starts in the Added
			// state. It carries the default empty IdSysStamp and no child collections. With no
			// snapshot yet, a full copy of the current entity is returned instead.
			if (_originalData != null)
				return CreateFormularios(_originalData.IdFormulario, _originalData.Formulario, _originalData.XmlData, _originalData.CodeData, _originalData.Compilado, _originalData.TypeName, _originalData.CodeDesignerData, _originalData.Entidad, _originalData.Descripcion, _originalData.TipoFormulario, _originalData.ClaseBase, _originalData.Version, _originalData.Resx, _originalData.EsPersonalizado);
			else
				return (Formularios)this.Clone();
		}
		#endregion
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns><c>true</c> if the objects are equal; otherwise, <c>false</c>.</returns>
		public override bool Equals(Object Object1)
		{	
			// DBNull and objects of any other type compare as unequal. Matching instances are
			// compared field by field through ValueEquals.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is FormulariosBase)
				return ValueEquals(this, (FormulariosBase)Object1);
			else
				return false;			
		}

		/// <summary>
		/// Serves as a hash function for a particular type. Gets a hash code for the current Object.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			return 
		  ((this.IdFormulario == null) ? string.Empty : this.IdFormulario).GetHashCode()^(this.Formulario == null ? String.Empty : this.Formulario.ToString()).GetHashCode()^(this.XmlData == null ? String.Empty : this.XmlData.ToString()).GetHashCode()^(this.CodeData == null ? String.Empty : this.CodeData.ToString()).GetHashCode()^this.Compilado.GetHashCode()^(this.TypeName == null ? String.Empty : this.TypeName.ToString()).GetHashCode()^(this.CodeDesignerData == null ? String.Empty : this.CodeDesignerData.ToString()).GetHashCode()^(this.Entidad == null ? String.Empty : this.Entidad.ToString()).GetHashCode()^(this.Descripcion == null ? String.Empty : this.Descripcion.ToString()).GetHashCode()^this.TipoFormulario.GetHashCode()^(this.ClaseBase == null ? String.Empty : this.ClaseBase.ToString()).GetHashCode()^(this.Version == null ? String.Empty : this.Version.ToString()).GetHashCode()^(this.Resx == null ? String.Empty : this.Resx.ToString()).GetHashCode()^this.EsPersonalizado.GetHashCode()^(this.IdSysStamp == null ? 0 : this.IdSysStamp.GetHashCode());
         	}

		/// <summary>
		/// Determines whether the specified <see cref="FormulariosBase"/> is equal to the current <see cref="object"/>.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="object"/> is equal to the current <see cref="FormulariosBase"/>; 
		/// otherwise, <c>false</c>.
		/// </returns>		
		public virtual bool Equals(FormulariosBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Test for equality.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>True if equal; false otherwise.</returns>
		public static bool ValueEquals(FormulariosBase Object1, FormulariosBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. String fields use ordinal
			// content equality, so two separately built but identical strings match.
			if (Object1 == null && Object2 == null)
				return true;
			
			if (Object1 == null && Object2 != null || 
				Object1 != null && Object2 == null)
				return false;
			
			bool equal = true;
		
			if (Object1.IdFormulario != Object2.IdFormulario)
				return false;
			// When both sides are null, neither branch returns, so the comparison moves on to the
			// next field.
			if (Object1.Formulario != null && Object2.Formulario != null)
			{
				if (Object1.Formulario != Object2.Formulario)
					return false;
			}
			else if (Object1.Formulario == null ^ Object2.Formulario == null)
			{
				return false;
			}
			if (Object1.XmlData != null && Object2.XmlData != null)
			{
				if (Object1.XmlData != Object2.XmlData)
					return false;
			}
			else if (Object1.XmlData == null ^ Object2.XmlData == null)
			{
				return false;
			}
			if (Object1.CodeData != null && Object2.CodeData != null)
			{
				if (Object1.CodeData != Object2.CodeData)
					return false;
			}
			else if (Object1.CodeData == null ^ Object2.CodeData == null)
			{
				return false;
			}
			if (Object1.Compilado != Object2.Compilado)
				return false;
			if (Object1.TypeName != null && Object2.TypeName != null)
			{
				if (Object1.TypeName != Object2.TypeName)
					return false;
			}
			else if (Object1.TypeName == null ^ Object2.TypeName == null)
			{
				return false;
			}
			if (Object1.CodeDesignerData != null && Object2.CodeDesignerData != null)
			{
				if (Object1.CodeDesignerData != Object2.CodeDesignerData)
					return false;
			}
			else if (Object1.CodeDesignerData == null ^ Object2.CodeDesignerData == null)
			{
				return false;
			}
			if (Object1.Entidad != null && Object2.Entidad != null)
			{
				if (Object1.Entidad != Object2.Entidad)
					return false;
			}
			else if (Object1.Entidad == null ^ Object2.Entidad == null)
			{
				return false;
			}
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					return false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				return false;
			}
			if (Object1.TipoFormulario != Object2.TipoFormulario)
				return false;
			if (Object1.ClaseBase != null && Object2.ClaseBase != null)
			{
				if (Object1.ClaseBase != Object2.ClaseBase)
					return false;
			}
			else if (Object1.ClaseBase == null ^ Object2.ClaseBase == null)
			{
				return false;
			}
			if (Object1.Version != null && Object2.Version != null)
			{
				if (Object1.Version != Object2.Version)
					return false;
			}
			else if (Object1.Version == null ^ Object2.Version == null)
			{
				return false;
			}
			if (Object1.Resx != null && Object2.Resx != null)
			{
				if (Object1.Resx != Object2.Resx)
					return false;
			}
			else if (Object1.Resx == null ^ Object2.Resx == null)
			{
				return false;
			}
			if (Object1.EsPersonalizado != Object2.EsPersonalizado)
				return false;
			if (Object1.IdSysStamp != Object2.IdSysStamp)
				return false;
			return equal;
		}

		#region IComponent Members
		/// <summary>
		/// Gets or sets the site of the <see cref="Formularios"/> component.
		/// </summary>
		/// <value>
		/// An <see cref="ISite"/> object.
		/// </value>	
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get	{	return _site;}
			set { _site = value; }
		}
		
		/// <summary>
		/// The event raised whenever the component is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the current component, calls the other overload of Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection link is dropped before the Disposed event fires, so handlers
			// see the entity already detached.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Protected dispose handler.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposed fires only for an explicit Dispose, never from a finalizer path.
				if (Disposed != null) 
					Disposed(this, EventArgs.Empty);	
			}
		}
		#endregion

	    /// <summary>
		/// Gets the object that identifies this entity.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		public virtual FormulariosKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so reading EntityId never
				// returns null.
				if (_entityId == null)
				{
					_entityId = new FormulariosKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key assigned from outside is pointed back at this entity before it is
					// stored. Null is stored as is and rebuilt on the next read.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#region EntityState
		/// <summary>
		/// Gets/sets the state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so swapping entityData during CancelEdit or
			// CancelChanges also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState= value; }
		}
		#endregion
		#region EntityTrackingKey
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built on first read and cached, for example "Formularios|F001" for
				// IdFormulario "F001". Changing IdFormulario afterwards does not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Formularios")
						.Append("|").Append( IdFormulario.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key can never be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// The ToString override method.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		public override string ToString()
		{
			// Placeholder {16} is the runtime type, printed first. Placeholder {15} is the line
			// break after each field, so each column appears on its own line prefixed with "- ".
			// Null strings print as empty.
			return string.Format(CultureInfo.InvariantCulture,
				@"{16}{15}- IdFormulario: {0}{15}- Formulario: {1}{15}- XmlData: {2}{15}- CodeData: {3}{15}- Compilado: {4}{15}- TypeName: {5}{15}- CodeDesignerData: {6}{15}- Entidad: {7}{15}- Descripcion: {8}{15}- TipoFormulario: {9}{15}- ClaseBase: {10}{15}- Version: {11}{15}- Resx: {12}{15}- EsPersonalizado: {13}{15}- IdSysStamp: {14}{15}", this.IdFormulario, this.Formulario == null ? String.Empty : this.Formulario.ToString(), this.XmlData == null ? String.Empty : this.XmlData.ToString(), this.CodeData == null ? String.Empty : this.CodeData.ToString(), this.Compilado, this.TypeName == null ? String.Empty : this.TypeName.ToString(), this.CodeDesignerData == null ? String.Empty : this.CodeDesignerData.ToString(), this.Entidad == null ? String.Empty : this.Entidad.ToString(), this.Descripcion == null ? String.Empty : this.Descripcion.ToString(), this.TipoFormulario, this.ClaseBase == null ? String.Empty : this.ClaseBase.ToString(), this.Version == null ? String.Empty : this.Version.ToString(), this.Resx == null ? String.Empty : this.Resx.ToString(), this.EsPersonalizado, this.IdSysStamp, Environment.NewLine, this.GetType());
		}
		#endregion

        #region OnColumnChanging

        /// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(FormulariosColumn column)
		{
			// These overloads pass null as the value, so handlers cannot tell a column cleared to
			// null from one raised without a value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param> 		
		public virtual void OnColumnChanged(FormulariosColumn column)
		{
			OnColumnChanged(column, null);
		}
                       
    
        /// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param> 
		/// <param name="value">The value.</param> 				
		public virtual void OnColumnChanging(FormulariosColumn column, object value)
        {
			if(this.SuppressEntityEvents == false)
            {
                // The handler is read into a local first, so a subscriber that detaches mid-call
                // cannot leave a null delegate to be invoked.
                FormulariosEventHandler handler = this.ColumnChanging;	
				if(handler != null)
				{
					handler(this, new FormulariosEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>		
		/// <param name="value">The value.</param> 		
		public virtual void OnColumnChanged(FormulariosColumn column, object value)
		{							
            if(this.SuppressEntityEvents == false)
            {
                FormulariosEventHandler handler = this.ColumnChanged;
                if(handler != null)
                {
					handler(this, new FormulariosEventArgs(column, value));
                }
                // The parent collection is notified only when events are not suppressed, so a copy
                // built with suppressed events never reports changes.
                this.OnEntityChanged();
			}
		}
		#endregion OnColumnChanging
		
		#region Originals


		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value><see cref="FormulariosEntityData"/> object populated with the original data (i.e. the column values as fetched from the database).</value>
		[Browsable(false)]		
		public FormulariosEntityData OriginalData
		{
			// This exposes the live snapshot object, not a copy, so changes made through it alter
			// what HasDataChanged compares against.
			get { return _originalData; }
		}
		#endregion
		
		#region IsInternal

		/// <summary>
		/// Gets the value indicating whether the current entity is internal or
		/// can be exposed to external clients.
		/// </summary>
		/// <value>Value is always <c>false</c>
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false, so this entity is never marked internal.
			get { return false; }
		}

		#endregion

		#region FormulariosEntityData
		/// <summary>
		/// This is a strong-typed structure that holds the data of the <see cref="FormulariosBase"/>.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FormulariosEntityData : ICloneable, ICloneableEx
		{	
			#region Variable Declarations
			
			/// <summary>
			/// Specifies the current state of the <see cref="Formularios"/>
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			private EntityState currentEntityState = EntityState.Added;		
			
			/// <summary>
			/// IdFormulario
			/// </summary>
			public string IdFormulario;
			
			/// <summary>
			/// IdFormulario (original)
			/// </summary>
			public string OriginalIdFormulario;
			
			/// <summary>
			/// Formulario
			/// </summary>
			public string Formulario = null;
			
			/// <summary>
			/// XmlData
			/// </summary>
			public string XmlData = null;
			
			/// <summary>
			/// CodeData
			/// </summary>
			public string CodeData = null;
			
			/// <summary>
			/// Compilado
			/// </summary>
			public bool Compilado = false;
			
			/// <summary>
			/// TypeName
			/// </summary>
			public string TypeName = null;
			
			/// <summary>
			/// CodeDesignerData
			/// </summary>
			public string CodeDesignerData = null;
			
			/// <summary>
			/// Entidad
			/// </summary>
			public string Entidad = null;
			
			/// <summary>
			/// Descripcion
			/// </summary>
			public string Descripcion = null;
			
			/// <summary>
			/// TipoFormulario
			/// </summary>
			public int TipoFormulario = 0;
			
			/// <summary>
			/// ClaseBase
			/// </summary>
			public string ClaseBase = null;
			
			/// <summary>
			/// Version
			/// </summary>
			public string Version = null;
			
			/// <summary>
			/// Resx
			/// </summary>
			public byte[] Resx = null;
			
			/// <summary>
			/// EsPersonalizado
			/// </summary>
			public bool EsPersonalizado = false;
			
			/// <summary>
			/// IdSysStamp
			/// </summary>
			public byte[] IdSysStamp = new byte[]{};
					
	    	private TList<PersonalizacionTabla> _personalizacionTablaIdFormulario;
			private TList<Tabla> _tablaIdFormulario;
			private TList<AyudaFormularios> _ayudaFormulariosIdFormulario;

			#endregion
			
			/// <summary>
			/// Gets/sets the EntityState of the <see cref="Formularios"/>
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// Gets/sets the the <see cref="PersonalizacionTabla"/> collection of type <see cref="PersonalizacionTablaBase"/> associated with the current collection
			/// </summary>
			public TList<PersonalizacionTabla> PersonalizacionTablaCollection
			{
				get
				{
					// The collection is created on first read, so this getter never returns null.
					// Assigning null only resets it to a fresh empty list on the next read.
					if (_personalizacionTablaIdFormulario == null)
					{
						_personalizacionTablaIdFormulario = new TList<PersonalizacionTabla>();
					}
					return _personalizacionTablaIdFormulario;
				}
				set
				{
					_personalizacionTablaIdFormulario = value;
				}
			}
			
			/// <summary>
			/// Gets/sets the the <see cref="Tabla"/> collection of type <see cref="TablaBase"/> associated with the current collection
			/// </summary>
			public TList<Tabla> TablaCollection
			{
				get
				{
					if (_tablaIdFormulario == null)
					{
						_tablaIdFormulario = new TList<Tabla>();
					}
					return _tablaIdFormulario;
				}
				set
				{
					_tablaIdFormulario = value;
				}
			}
			
			/// <summary>
			/// Gets/sets the the <see cref="AyudaFormularios"/> collection of type <see cref="AyudaFormulariosBase"/> associated with the current collection
			/// </summary>
			public TList<AyudaFormularios> AyudaFormulariosCollection
			{
				get
				{
					if (_ayudaFormulariosIdFormulario == null)
					{
						_ayudaFormulariosIdFormulario = new TList<AyudaFormularios>();
					}
					return _ayudaFormulariosIdFormulario;
				}
				set
				{
					_ayudaFormulariosIdFormulario = value;
				}
			}
			
			#region ICloneable

			/// <summary>
			/// 
			/// </summary>
			public object Clone()
			{
				FormulariosEntityData _tmp = new FormulariosEntityData();
				
				// Field values are assigned as they stand. The Resx and IdSysStamp arrays are
				// shared with the clone, not duplicated.
				_tmp.IdFormulario = this.IdFormulario;
				_tmp.OriginalIdFormulario = this.OriginalIdFormulario;
				_tmp.Formulario = this.Formulario;
				_tmp.XmlData = this.XmlData;
				_tmp.CodeData = this.CodeData;
				_tmp.Compilado = this.Compilado;
				_tmp.TypeName = this.TypeName;
				_tmp.CodeDesignerData = this.CodeDesignerData;
				_tmp.Entidad = this.Entidad;
				_tmp.Descripcion = this.Descripcion;
				_tmp.TipoFormulario = this.TipoFormulario;
				_tmp.ClaseBase = this.ClaseBase;
				_tmp.Version = this.Version;
				_tmp.Resx = this.Resx;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				_tmp.IdSysStamp = this.IdSysStamp;
				// Only collections that have already been created are copied. Reading the property
				// for an untouched one would create an empty list on the source just to clone it.
				if(this._personalizacionTablaIdFormulario != null)
					_tmp.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>)Formularios.MakeCopyOf(this.PersonalizacionTablaCollection);
			
				if(this._tablaIdFormulario != null)
					_tmp.TablaCollection = (TList<Tabla>)Formularios.MakeCopyOf(this.TablaCollection);
			
				if(this._ayudaFormulariosIdFormulario != null)
					_tmp.AyudaFormulariosCollection = (TList<AyudaFormularios>)Formularios.MakeCopyOf(this.AyudaFormulariosCollection);
						
				// The state is carried over unchanged, so a restored backup or snapshot keeps the
				// state it had when the clone was made.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// 
			/// </summary>
			/// <param name="existingCopies"></param>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a new copy graph, so this can be called directly
				// without one.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				FormulariosEntityData _tmp = new FormulariosEntityData();
				_tmp.IdFormulario = this.IdFormulario;
				_tmp.OriginalIdFormulario = this.OriginalIdFormulario;
				_tmp.Formulario = this.Formulario;
				_tmp.XmlData = this.XmlData;
				_tmp.CodeData = this.CodeData;
				_tmp.Compilado = this.Compilado;
				_tmp.TypeName = this.TypeName;
				_tmp.CodeDesignerData = this.CodeDesignerData;
				_tmp.Entidad = this.Entidad;
				_tmp.Descripcion = this.Descripcion;
				_tmp.TipoFormulario = this.TipoFormulario;
				_tmp.ClaseBase = this.ClaseBase;
				_tmp.Version = this.Version;
				_tmp.Resx = this.Resx;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				_tmp.IdSysStamp = this.IdSysStamp;
				// Unlike the parameterless Clone, this reads every collection through its getter.
				// That creates empty lists on the source and always gives the copy non-null
				// collections.
				_tmp.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>)Formularios.MakeCopyOf(this.PersonalizacionTablaCollection, existingCopies);
				_tmp.TablaCollection = (TList<Tabla>)Formularios.MakeCopyOf(this.TablaCollection, existingCopies);
				_tmp.AyudaFormulariosCollection = (TList<AyudaFormularios>)Formularios.MakeCopyOf(this.AyudaFormulariosCollection, existingCopies);			 
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
	    }
		#endregion

	}
}

#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Entity base class for <see cref="Sesiones"/>. 
	///		Provides access to the entity data, properties and method for signaling property changes.
	///		Do no add business rules to this class. Add them here: <see cref="Sesiones"/>.<br/>
	///<br/>
    ///    This class is not intended for direct use. Create the entity by using the instance property
	///		of the <see cref="DataRepository"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class SesionesBase : EntityBase, Obvobex.Altrix.Model.ISesiones, IEntityId<SesionesKey>
	{	
		#region "Private class with all properties"
		
		private SesionesEntityData entityData;
		private SesionesEntityData _originalData;
		private SesionesEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// The Parent Collection object is not serialized. The derived Child Related Entities and Collections do not serialize their Parents.
		/// </summary>
		[NonSerialized]
		private TList<Sesiones> parentCollection;
		
		/// <summary>
		/// A Serializable Primary Key Class that uniquely identifies your Entity.
		/// </summary>
		private SesionesKey _entityId;
		#endregion 
		
		#region Validation Rules
		/// <summary>
		/// Event that fires when the default validation rule handlers are applied to an <see cref="Sesiones"/>
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Static Methods

		#endregion Static Methods
		
		#region Entity Events
		/// <summary>
		/// Occurs before a value is being changed for a specific column in the Entity.
		/// </summary>
		[field: NonSerialized()]
		public event SesionesEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a value was changed for a specific column in the Entity.
		/// </summary>
		[field: NonSerialized()]
		public event SesionesEventHandler ColumnChanged;
		#endregion

		#region Transaction support

		private bool inTxn = false;
		#endregion Transaction support
		
		#region Source Based Routing Support
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SesionesBase"/> instance.
		/// </summary>
		public SesionesBase()
		{
			this.entityData = new SesionesEntityData();
			this.backupData = null;
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="SesionesBase"/> instance.
		/// </summary>
		public SesionesBase(string _idUsuario, DateTime _fechaInicioSesion, DateTime? _fechaFinSesion, string _equipoSesion, string _iPEquipoSesion, string _usuarioWindows, string _version, byte[] _contexto, string _nombre, string _idEmpresa, long? _idSesionEmpresa, DateTime? _ultimaFechaUso)
		{
			this.entityData = new SesionesEntityData();
			this.backupData = null;

			this.IdUsuario = _idUsuario;
			this.FechaInicioSesion = _fechaInicioSesion;
			this.FechaFinSesion = _fechaFinSesion;
			this.EquipoSesion = _equipoSesion;
			this.IPEquipoSesion = _iPEquipoSesion;
			this.UsuarioWindows = _usuarioWindows;
			this.Version = _version;
			this.Contexto = _contexto;
			this.Nombre = _nombre;
			this.IdEmpresa = _idEmpresa;
			this.IdSesionEmpresa = _idSesionEmpresa;
			this.UltimaFechaUso = _ultimaFechaUso;
		}

		/// <summary>
		/// Creates a new <see cref="Sesiones"/> instance.
		/// </summary>
		/// <remarks>
		/// This function is mainly helpful when creating new rows that should be added to a DataTable.
		/// </remarks>
		public static Sesiones CreateSesiones(string _idUsuario, DateTime _fechaInicioSesion, DateTime? _fechaFinSesion, string _equipoSesion, string _iPEquipoSesion, string _usuarioWindows, string _version, byte[] _contexto, string _nombre, string _idEmpresa, long? _idSesionEmpresa, DateTime? _ultimaFechaUso)
		{
			Sesiones newSesiones = new Sesiones();
			newSesiones.IdUsuario = _idUsuario;
			newSesiones.FechaInicioSesion = _fechaInicioSesion;
			newSesiones.FechaFinSesion = _fechaFinSesion;
			newSesiones.EquipoSesion = _equipoSesion;
			newSesiones.IPEquipoSesion = _iPEquipoSesion;
			newSesiones.UsuarioWindows = _usuarioWindows;
			newSesiones.Version = _version;
			newSesiones.Contexto = _contexto;
			newSesiones.Nombre = _nombre;
			newSesiones.IdEmpresa = _idEmpresa;
			newSesiones.IdSesionEmpresa = _idSesionEmpresa;
			newSesiones.UltimaFechaUso = _ultimaFechaUso;
			return newSesiones;
		}
		#endregion Constructors
		
		#region Properties
	
		#region IdSesion		
		/// <summary>
		/// Gets or sets the IdSesion property. 
		/// </summary>
		/// <value>This type is long</value>
		[ReadOnly(false), Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSesion
		{
			get
			{
				return entityData.IdSesion; 
			}
			
			set
			{
				// Setting a value equal to the current one returns early, so no events fire and
				// the state does not change.
				if (entityData.IdSesion == value) return;
				
				// The changing event receives the old value, and the changed event below receives
				// the new one.
				OnColumnChanging(SesionesColumn.IdSesion, entityData.IdSesion);
				entityData.IdSesion = value;
				// The key object also holds the identifier, so it must follow every change to
				// IdSesion. Reading EntityId here creates the key on first use.
				this.EntityId.IdSesion = value;
				// Added and Deleted states are kept; only an Unchanged entity moves to Changed.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.IdSesion, entityData.IdSesion);
				OnPropertyChanged("IdSesion");
			}
		}		
		#endregion IdSesion
		
		#region IdUsuario		
		/// <summary>
		/// Gets or sets the IdUsuario property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 50.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdUsuario
		{
			get
			{
				return entityData.IdUsuario; 
			}
			
			set
			{
				if (entityData.IdUsuario == value) return;
				
				OnColumnChanging(SesionesColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}		
		#endregion IdUsuario
		
		#region FechaInicioSesion		
		/// <summary>
		/// Gets or sets the FechaInicioSesion property. 
		/// </summary>
		/// <value>This type is DateTime</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime FechaInicioSesion
		{
			get
			{
				return entityData.FechaInicioSesion; 
			}
			
			set
			{
				if (entityData.FechaInicioSesion == value) return;
				
				OnColumnChanging(SesionesColumn.FechaInicioSesion, entityData.FechaInicioSesion);
				entityData.FechaInicioSesion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.FechaInicioSesion, entityData.FechaInicioSesion);
				OnPropertyChanged("FechaInicioSesion");
			}
		}		
		#endregion FechaInicioSesion
		
		#region FechaFinSesion		
		/// <summary>
		/// Gets or sets the FechaFinSesion property. 
		/// </summary>
		/// <value>This type is DateTime</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? FechaFinSesion
		{
			get
			{
				return entityData.FechaFinSesion; 
			}
			
			set
			{
				if (entityData.FechaFinSesion == value) return;
				
				OnColumnChanging(SesionesColumn.FechaFinSesion, entityData.FechaFinSesion);
				entityData.FechaFinSesion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.FechaFinSesion, entityData.FechaFinSesion);
				OnPropertyChanged("FechaFinSesion");
			}
		}		
		#endregion FechaFinSesion
		
		#region EquipoSesion		
		/// <summary>
		/// Gets or sets the EquipoSesion property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 75.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string EquipoSesion
		{
			get
			{
				return entityData.EquipoSesion; 
			}
			
			set
			{
				if (entityData.EquipoSesion == value) return;
				
				OnColumnChanging(SesionesColumn.EquipoSesion, entityData.EquipoSesion);
				entityData.EquipoSesion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.EquipoSesion, entityData.EquipoSesion);
				OnPropertyChanged("EquipoSesion");
			}
		}		
		#endregion EquipoSesion
		
		#region IPEquipoSesion		
		/// <summary>
		/// Gets or sets the IPEquipoSesion property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 50.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IPEquipoSesion
		{
			get
			{
				return entityData.IPEquipoSesion; 
			}
			
			set
			{
				if (entityData.IPEquipoSesion == value) return;
				
				OnColumnChanging(SesionesColumn.IPEquipoSesion, entityData.IPEquipoSesion);
				entityData.IPEquipoSesion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.IPEquipoSesion, entityData.IPEquipoSesion);
				OnPropertyChanged("IPEquipoSesion");
			}
		}		
		#endregion IPEquipoSesion
		
		#region UsuarioWindows		
		/// <summary>
		/// Gets or sets the UsuarioWindows property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 75.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string UsuarioWindows
		{
			get
			{
				return entityData.UsuarioWindows; 
			}
			
			set
			{
				if (entityData.UsuarioWindows == value) return;
				
				OnColumnChanging(SesionesColumn.UsuarioWindows, entityData.UsuarioWindows);
				entityData.UsuarioWindows = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.UsuarioWindows, entityData.UsuarioWindows);
				OnPropertyChanged("UsuarioWindows");
			}
		}		
		#endregion UsuarioWindows
		
		#region Version		
		/// <summary>
		/// Gets or sets the Version property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 30.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Version
		{
			get
			{
				return entityData.Version; 
			}
			
			set
			{
				if (entityData.Version == value) return;
				
				OnColumnChanging(SesionesColumn.Version, entityData.Version);
				entityData.Version = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}		
		#endregion Version
		
		#region Contexto		
		/// <summary>
		/// Gets or sets the Contexto property. 
		/// </summary>
		/// <value>This type is byte[]</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual byte[] Contexto
		{
			get
			{
				return entityData.Contexto; 
			}
			
			set
			{
				// This is a reference check, so assigning the same array instance is ignored even
				// if its bytes were edited, while a new array with equal bytes still raises the
				// change events.
				if (entityData.Contexto == value) return;
				
				OnColumnChanging(SesionesColumn.Contexto, entityData.Contexto);
				entityData.Contexto = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.Contexto, entityData.Contexto);
				OnPropertyChanged("Contexto");
			}
		}		
		#endregion Contexto
		
		#region Nombre		
		/// <summary>
		/// Gets or sets the Nombre property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 75.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre; 
			}
			
			set
			{
				if (entityData.Nombre == value) return;
				
				OnColumnChanging(SesionesColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}		
		#endregion Nombre
		
		#region IdEmpresa		
		/// <summary>
		/// Gets or sets the IdEmpresa property. 
		/// </summary>
		/// <value>This type is string. Maximum length is 20.</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdEmpresa
		{
			get
			{
				return entityData.IdEmpresa; 
			}
			
			set
			{
				if (entityData.IdEmpresa == value) return;
				
				OnColumnChanging(SesionesColumn.IdEmpresa, entityData.IdEmpresa);
				entityData.IdEmpresa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.IdEmpresa, entityData.IdEmpresa);
				OnPropertyChanged("IdEmpresa");
			}
		}		
		#endregion IdEmpresa
		
		#region IdSesionEmpresa		
		/// <summary>
		/// Gets or sets the IdSesionEmpresa property. 
		/// </summary>
		/// <value>This type is long</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdSesionEmpresa
		{
			get
			{
				return entityData.IdSesionEmpresa; 
			}
			
			set
			{
				if (entityData.IdSesionEmpresa == value) return;
				
				OnColumnChanging(SesionesColumn.IdSesionEmpresa, entityData.IdSesionEmpresa);
				entityData.IdSesionEmpresa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.IdSesionEmpresa, entityData.IdSesionEmpresa);
				OnPropertyChanged("IdSesionEmpresa");
			}
		}		
		#endregion IdSesionEmpresa
		
		#region UltimaFechaUso		
		/// <summary>
		/// Gets or sets the UltimaFechaUso property. 
		/// </summary>
		/// <value>This type is DateTime</value>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? UltimaFechaUso
		{
			get
			{
				return entityData.UltimaFechaUso; 
			}
			
			set
			{
				if (entityData.UltimaFechaUso == value) return;
				
				OnColumnChanging(SesionesColumn.UltimaFechaUso, entityData.UltimaFechaUso);
				entityData.UltimaFechaUso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SesionesColumn.UltimaFechaUso, entityData.UltimaFechaUso);
				OnPropertyChanged("UltimaFechaUso");
			}
		}		
		#endregion UltimaFechaUso
		
		#region AuditCommandCollection	
		/// <summary>
		/// Gets or sets the AuditCommandCollection property. 
		/// </summary>
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<AuditCommand> AuditCommandCollection
		{
			get {return entityData.AuditCommandCollection; }
			set {entityData.AuditCommandCollection = value;}
		}
		#endregion
		
		#region AuditTableCollection	
		/// <summary>
		/// Gets or sets the AuditTableCollection property. 
		/// </summary>
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<AuditTable> AuditTableCollection
		{
			get {return entityData.AuditTableCollection; }
			set {entityData.AuditTableCollection = value;}
		}
		#endregion
		
		#endregion Properties
		
				
		#region Validation
		/// <summary>
		/// <para>Applies default validation rules:</para>
		/// <para>Required for non-nullable columns.</para>
		/// <para>Binary columns excluded.</para>
		/// <para>String column maxlengths.</para>
		/// <para>Value within type range.</para>
		/// </summary>
		protected override void AddValidationRules()
		{
		
			// The maximum lengths match the limits stated on each property. Contexto is binary and
			// has no rule.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("EquipoSesion", "Equipo Sesion", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IPEquipoSesion", "IP Equipo Sesion", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("UsuarioWindows", "Usuario Windows", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Version", "Version", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdEmpresa", "Id Empresa", 20));

			// Fire Event
			if (AfterAddValidationRules != null)
			{
				// The event fires after the default rules are added, so handlers can add further
				// rules to the same entity.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Source Based Routing
		/// <summary>
		///   Gets the name of the underlying database table that this class represents.
		///   The name of the table in the data store that this class is designed to represent.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName 
		{
			get { return "Sesiones"; }
		}
		
		#endregion
		
		#region BatchUpdate Methods
		
		/// <summary>
		/// Gets a list of Columns, names of properties of this class.
		/// This function is virtually providing the array field definitions that
		///     are used in the GetBatchUpdateCommand function.
		/// </summary>
		/// <remarks>
		/// This is done to make the code smaller, the use of resource and 
		///    for better readability and meaningful code.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns 
		{
			get 
			{
				// The order follows the declared columns, and a new array is built on every read.
				return new string[] {
					"IdSesion",
					"IdUsuario",
					"FechaInicioSesion",
					"FechaFinSesion",
					"EquipoSesion",
					"IPEquipoSesion",
					"UsuarioWindows",
					"Version",
					"Contexto",
					"Nombre",
					"IdEmpresa",
					"IdSesionEmpresa",
					"UltimaFechaUso"
				};
			}
		}
		
		#endregion
		
		#region Events handling

		/// <summary>
		/// Occurs when a <see cref="Sesiones"/> Entity object is cancelling an edit on itself; this happens when CancelEdit is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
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
			if (!inTxn)
			{
				// The backup is taken only on the first BeginEdit, so nested BeginEdit calls keep
				// the earliest snapshot and a single CancelEdit undoes all of them.
				backupData = (SesionesEntityData)entityData.Clone();
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the backup also restores its EntityState, because the state is held
				// inside the data object.
				entityData = backupData;
			
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its collection
				// again, so no empty record is left behind.
				if (bindingIsNew)
				{				
					if (parentCollection != null)
						parentCollection.Remove((Sesiones)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// The Added state is set only when the edit changed something, but bindingIsNew is
				// cleared either way once the edit ends.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region OnEntityChanged
		/// <summary>
		/// Gets or sets the collection that holds this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection 
		{
			get 
			{
				return parentCollection;
			}

			set 
			{
				// A value that is not a TList of Sesiones is stored as null, which detaches the
				// entity from any collection.
				parentCollection = value as TList<Sesiones>;
			}
		}
				
		/// <summary>
		/// When a property is changed, communicate that to the parent collection object.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made during an edit are not reported to the collection; they show up only
			// after the edit ends.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Sesiones);
				}
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Copies the current entity in a new one
		/// </summary>
		/// <returns>Copy of the this entiy, but not included in any collection</returns>
		protected virtual Sesiones Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			// The new copy is registered before the child collections are copied, so a child that
			// points back to this entity can reuse this copy and shared references are not copied
			// twice.
			Sesiones copy = new Sesiones();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
            // Events are turned off while fields are assigned, so the copy neither raises column
            // events nor reports to a collection.
            copy.SuppressEntityEvents = true;

			copy.IdSesion = this.IdSesion;
			copy.IdUsuario = this.IdUsuario;
			copy.FechaInicioSesion = this.FechaInicioSesion;
			copy.FechaFinSesion = this.FechaFinSesion;
			copy.EquipoSesion = this.EquipoSesion;
			copy.IPEquipoSesion = this.IPEquipoSesion;
			copy.UsuarioWindows = this.UsuarioWindows;
			copy.Version = this.Version;
			// The array is shared with the source, not copied.
			copy.Contexto = this.Contexto;
			copy.Nombre = this.Nombre;
			copy.IdEmpresa = this.IdEmpresa;
			copy.IdSesionEmpresa = this.IdSesionEmpresa;
			copy.UltimaFechaUso = this.UltimaFechaUso;
			//Clone the custom fields
			foreach (DictionaryEntry entry1 in this.CustomFields)
			{
				copy.SetPropertyValue(entry1.Key.ToString(), entry1.Value);
			}

			copy.AuditCommandCollection = (TList<AuditCommand>)SesionesBase.MakeCopyOf(this.AuditCommandCollection, existingCopies);
			copy.AuditTableCollection = (TList<AuditTable>)SesionesBase.MakeCopyOf(this.AuditTableCollection, existingCopies);
			// The state is set after the field assignments, because each setter may move the state
			// from Unchanged to Changed.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copies the current entity in a new one
		/// </summary>
		/// <returns>Copy of the this entiy, but not included in any collection</returns>
		public virtual Sesiones Copy()
		{
			return Copy(null);
		}
				
		/// <summary>
		/// An object for making object copies.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// An object for making object copies.
		/// </summary>
		/// <param name="existingCopies">Copies already made, keyed by their source object.</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the parameter object.
		/// </summary>
		/// <param name="x">An object that supports ICloneable to be copied.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if(x is ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			
			// A non-null value that cannot be cloned raises NotSupportedException instead of being
			// shared.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the parameter object.
		/// </summary>
		/// <param name="x">An object that supports ICloneable to be copied.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// The dictionary-aware clone is preferred because it keeps shared references and
			// cycles intact, and plain ICloneable is the fallback.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Create a deep copy of the current entity.
		/// </summary>
		public virtual Sesiones DeepCopy()
		{
			return EntityHelper.Clone<Sesiones>(this as Sesiones);
		}
		#endregion

		#region CancelChanges
		/// <summary>
		/// Cancels all property changes made to the current entity after the last 
		///     AcceptChanges function call.
		/// <remarks>This function does not alter any related collections.
		/// This only cancels changes made to the current entity data members.</remarks>
		/// </summary>
		public override void CancelChanges()
		{
			//Deal with Managed Bindings
			System.ComponentModel.IEditableObject _ieditable = this;
			// Any open binding edit is ended first, so its backup cannot overwrite the data
			// restored below.
			_ieditable.CancelEdit();

			//Deal with entity
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone is used so that later edits cannot change the stored original values.
				entityData = (SesionesEntityData)(_originalData.Clone());
			}
			else
			{
				//If originalData is not set this means that the object
				//was never persisted. In this case we just reset data.
				this.entityData = new SesionesEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// AcceptChanges() commits all changes to the current entity since either the 
		/// Entity was loaded, or the last time the AcceptChanges method was called. 
		/// All EntityState of any child objects will be set to EntityState.Unchanged.
		/// Finally, the Entity EntityState will be set to EntityState.Unchanged. For new objects, such as 
		/// EntityState.Added or EntityState.Edited, the AcceptChanges method sets those states to 
		/// EntityState.Unchanged. For objects marked for deletion, AcceptChanges actually removes them from 
		/// the Entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// The snapshot is taken after the base class has reset the states, so the stored
			// original carries the accepted state.
			this._originalData = ((SesionesEntityData)(this.entityData.Clone()));

		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Returns true if the specified column value has been changed.
		/// </summary>
		public bool IsPropertyChanged(SesionesColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case SesionesColumn.IdSesion:
				    // Until AcceptChanges has run at least once, _originalData is null and the
				    // entity counts as changed.
				    return !(entityData.IdSesion == _originalData.IdSesion);
				case SesionesColumn.IdUsuario:
				    return entityData.IdUsuario != _originalData.IdUsuario;
				case SesionesColumn.FechaInicioSesion:
				    return entityData.FechaInicioSesion != _originalData.FechaInicioSesion;
				case SesionesColumn.FechaFinSesion:
				    return entityData.FechaFinSesion != _originalData.FechaFinSesion;
				case SesionesColumn.EquipoSesion:
				    return entityData.EquipoSesion != _originalData.EquipoSesion;
				case SesionesColumn.IPEquipoSesion:
				    return entityData.IPEquipoSesion != _originalData.IPEquipoSesion;
				case SesionesColumn.UsuarioWindows:
				    return entityData.UsuarioWindows != _originalData.UsuarioWindows;
				case SesionesColumn.Version:
				    return entityData.Version != _originalData.Version;
				case SesionesColumn.Contexto:
				    // Byte arrays compare by reference, so this reports a change only when a
				    // different array instance was assigned; editing bytes in place is not
				    // detected.
				    return !(entityData.Contexto == _originalData.Contexto);
				case SesionesColumn.Nombre:
				    return entityData.Nombre != _originalData.Nombre;
				case SesionesColumn.IdEmpresa:
				    return entityData.IdEmpresa != _originalData.IdEmpresa;
				case SesionesColumn.IdSesionEmpresa:
				    return !(entityData.IdSesionEmpresa == _originalData.IdSesionEmpresa);
				case SesionesColumn.UltimaFechaUso:
				    return entityData.UltimaFechaUso != _originalData.UltimaFechaUso;
			
				default:
				   return false;
			}
		}

		/// <summary>
		/// Returns true if the current entity data values do not match the
		/// last call to AcceptChanges.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null) return true;
			// Like IsPropertyChanged, this counts the entity as changed while _originalData is
			// null, until the first AcceptChanges.
			result = result || !(entityData.IdSesion == _originalData.IdSesion);
			result = result || entityData.IdUsuario != _originalData.IdUsuario;
			result = result || entityData.FechaInicioSesion != _originalData.FechaInicioSesion;
			result = result || entityData.FechaFinSesion != _originalData.FechaFinSesion;
			result = result || entityData.EquipoSesion != _originalData.EquipoSesion;
			result = result || entityData.IPEquipoSesion != _originalData.IPEquipoSesion;
			result = result || entityData.UsuarioWindows != _originalData.UsuarioWindows;
			result = result || entityData.Version != _originalData.Version;
			// Same reference comparison as in IsPropertyChanged, so in-place edits to the Contexto
			// bytes do not count as a change.
			result = result || !(entityData.Contexto == _originalData.Contexto);
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.IdEmpresa != _originalData.IdEmpresa;
			result = result || !(entityData.IdSesionEmpresa == _originalData.IdSesionEmpresa);
			result = result || entityData.UltimaFechaUso != _originalData.UltimaFechaUso;
			return result;
		}
		#endregion

		#region GetOriginalEntity

		/// <summary>
		/// Returns a copy of the entity as it was last persisted.
		/// </summary>
		/// <returns>Entity object with values as they were last persisted.</returns>
		/// <remarks>Returns a new instance of the entity with data populated from the database.</remarks>
		public Sesiones GetOriginalEntity()
		{
			if (_originalData != null)
				return Obvobex.Altrix.Model.Sesiones.CreateSesiones(_originalData.IdUsuario, _originalData.FechaInicioSesion, _originalData.FechaFinSesion, _originalData.EquipoSesion, _originalData.IPEquipoSesion, _originalData.UsuarioWindows, _originalData.Version, _originalData.Contexto, _originalData.Nombre, _originalData.IdEmpresa, _originalData.IdSesionEmpresa, _originalData.UltimaFechaUso);
			else
				return (Sesiones)this.Clone();
		}

		#endregion
		
		#region Equals, GetHashCode, CompareTo
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not SesionesBase are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is SesionesBase)
				return ValueEquals(this, ((SesionesBase)Object1));
			return false;
		}
		
		public override int GetHashCode()
		{
			// The hash mixes in every column, so changing any property changes the hash; an entity
			// mutated while it sits in a hash-based set or dictionary key can no longer be found
			// there.
			return this.IdSesion.GetHashCode()
				^ ((this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString()).GetHashCode()
				^ this.FechaInicioSesion.GetHashCode()
				^ ((!this.FechaFinSesion.HasValue) ? string.Empty : this.FechaFinSesion.ToString()).GetHashCode()
				^ ((this.EquipoSesion == null) ? string.Empty : this.EquipoSesion.ToString()).GetHashCode()
				^ ((this.IPEquipoSesion == null) ? string.Empty : this.IPEquipoSesion.ToString()).GetHashCode()
				^ ((this.UsuarioWindows == null) ? string.Empty : this.UsuarioWindows.ToString()).GetHashCode()
				^ ((this.Version == null) ? string.Empty : this.Version.ToString()).GetHashCode()
				^ ((this.Contexto == null) ? string.Empty : this.Contexto.ToString()).GetHashCode()
				^ ((this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode()
				^ ((this.IdEmpresa == null) ? string.Empty : this.IdEmpresa.ToString()).GetHashCode()
				^ ((!this.IdSesionEmpresa.HasValue) ? string.Empty : this.IdSesionEmpresa.ToString()).GetHashCode()
				^ ((!this.UltimaFechaUso.HasValue) ? string.Empty : this.UltimaFechaUso.ToString()).GetHashCode()
				;
		}
		
		public virtual bool Equals(SesionesBase toObject)
		{
			if (toObject == null) return false;
			return Sesiones.ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(SesionesBase Object1, SesionesBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// If exactly one side is null the two are unequal; if both are null they are equal.
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			// Every column is checked without stopping early. The two audit collections are not
			// part of equality.
			bool equal = true;
			//long
			if (!(Object1.IdSesion == Object2.IdSesion)) equal = false;
			//string
			if ((Object1.IdUsuario != null) && (Object2.IdUsuario != null))
			{
				if (Object1.IdUsuario != Object2.IdUsuario) equal = false;
			}
			else
			{
				if ((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null)) equal = false;
			}
			//System.DateTime
			if (!(Object1.FechaInicioSesion == Object2.FechaInicioSesion)) equal = false;
			//System.DateTime?
			if (((Object1.FechaFinSesion != null) && (Object2.FechaFinSesion != null)))
			{
				if (Object1.FechaFinSesion != Object2.FechaFinSesion) equal = false;
			}
			else
			{
				if ((Object1.FechaFinSesion == null) ^ (Object2.FechaFinSesion == null)) equal = false;
			}

			//string
			if ((Object1.EquipoSesion != null) && (Object2.EquipoSesion != null))
			{
				if (Object1.EquipoSesion != Object2.EquipoSesion) equal = false;
			}
			else
			{
				if ((Object1.EquipoSesion == null) ^ (Object2.EquipoSesion == null)) equal = false;
			}
			//string
			if ((Object1.IPEquipoSesion != null) && (Object2.IPEquipoSesion != null))
			{
				if (Object1.IPEquipoSesion != Object2.IPEquipoSesion) equal = false;
			}
			else
			{
				if ((Object1.IPEquipoSesion == null) ^ (Object2.IPEquipoSesion == null)) equal = false;
			}
			//string
			if ((Object1.UsuarioWindows != null) && (Object2.UsuarioWindows != null))
			{
				if (Object1.UsuarioWindows != Object2.UsuarioWindows) equal = false;
			}
			else
			{
				if ((Object1.UsuarioWindows == null) ^ (Object2.UsuarioWindows == null)) equal = false;
			}
			//string
			if ((Object1.Version != null) && (Object2.Version != null))
			{
				if (Object1.Version != Object2.Version) equal = false;
			}
			else
			{
				if ((Object1.Version == null) ^ (Object2.Version == null)) equal = false;
			}
			//byte[]
			if ((Object1.Contexto != null) && (Object2.Contexto != null))
			{
				// Byte arrays compare by reference here, so two arrays with the same bytes still
				// make the entities unequal.
				if (!(Object1.Contexto == Object2.Contexto)) equal = false;
			}
			else
			{
				if ((Object1.Contexto == null) ^ (Object2.Contexto == null)) equal = false;
			}
			//string
			if ((Object1.Nombre != null) && (Object2.Nombre != null))
			{
				if (Object1.Nombre != Object2.Nombre) equal = false;
			}
			else
			{
				if ((Object1.Nombre == null) ^ (Object2.Nombre == null)) equal = false;
			}
			//string
			if ((Object1.IdEmpresa != null) && (Object2.IdEmpresa != null))
			{
				if (Object1.IdEmpresa != Object2.IdEmpresa) equal = false;
			}
			else
			{
				if ((Object1.IdEmpresa == null) ^ (Object2.IdEmpresa == null)) equal = false;
			}
			//long?
			if ((Object1.IdSesionEmpresa != null) && (Object2.IdSesionEmpresa != null))
			{
				if (!(Object1.IdSesionEmpresa == Object2.IdSesionEmpresa)) equal = false;
			}
			else
			{
				if ((Object1.IdSesionEmpresa == null) ^ (Object2.IdSesionEmpresa == null)) equal = false;
			}
			//System.DateTime?
			if (((Object1.UltimaFechaUso != null) && (Object2.UltimaFechaUso != null)))
			{
				if (Object1.UltimaFechaUso != Object2.UltimaFechaUso) equal = false;
			}
			else
			{
				if ((Object1.UltimaFechaUso == null) ^ (Object2.UltimaFechaUso == null)) equal = false;
			}

			return equal;
		}
		
		public virtual int CompareTo(object obj)
		{
			// CompareTo always throws NotImplementedException.
			throw new System.NotImplementedException();
		}
		#endregion
		
		#region IComponent
		/// <summary>
		/// Represents the method that handles the Disposed events of components.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
	
		/// <summary>
		/// Gets or sets an object that represents the site of the component.
		/// </summary>
		/// <returns>An <see cref="T:System.ComponentModel.ISite"></see> 
		/// that represents the site of the component.</returns>
		[System.Xml.Serialization.XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			set {_site = value;}
			get {return _site;}
		}
		
		/// <summary>
		/// Dispose the current object.
		/// </summary>
		public virtual void Dispose() 
		{
			// The parent link is cleared before Disposed fires, so handlers see the entity already
			// detached from its collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);		
		}
		
		/// <summary>
		/// Disposed the current objected.
		/// </summary>
		/// <param name="disposing">True when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing) 
		{
			if(disposing) 
			{
				// Release managed resources
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region Entity Identifier

		/// <summary>
		/// When implemented in a derived class, gets or sets the
		/// Entity's primary identifier
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual SesionesKey EntityId
		{
			get 
			{
				// The key is created on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new SesionesKey(this);
				}
				return _entityId; 
			}
			set
			{
				if (value != null)
				{
					// An assigned key is rebound to this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion

		#region Properties

	    /// <summary>
		/// Gets or sets the object entity state indicating the need for updates.
	    /// </summary>
	    [System.ComponentModel.Browsable(false)]
	    [XmlIgnore]
	    public override EntityState EntityState
	    {
		    get
		    {
			    // The state is kept inside the data object, so swapping entityData through
			    // CancelEdit or CancelChanges also swaps the state.
			    return entityData.EntityState;
		    }
		    set
		    {
			    entityData.EntityState = value;
		    }
	    }

		/// <summary>
		/// Returns the name of the type of the item
		/// </summary>
	    [XmlIgnore]
	    public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder().Append("Sesiones").Append("|").Append(IdSesion.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns a string representing the item
		/// </summary>
		public override string ToString()
		{
			// Placeholder 14 is the runtime type and 13 is the newline, so the text starts with
			// the concrete type name and each field sits on its own line. Contexto prints as the
			// array's type name, not its bytes.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{14}{13}- IdSesion: {0}{13}- IdUsuario: {1}{13}- FechaInicioSesion: {2}{13}- FechaFinSesion: {3}{13}- EquipoSesion: {4}{13}- IPEquipoSesion: {5}{13}- UsuarioWindows: {6}{13}- Version: {7}{13}- Contexto: {8}{13}- Nombre: {9}{13}- IdEmpresa: {10}{13}- IdSesionEmpresa: {11}{13}- UltimaFechaUso: {12}{13}",
				this.IdSesion,
				(this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString(),
				this.FechaInicioSesion,
				(!this.FechaFinSesion.HasValue) ? string.Empty : this.FechaFinSesion.ToString(),
				(this.EquipoSesion == null) ? string.Empty : this.EquipoSesion.ToString(),
				(this.IPEquipoSesion == null) ? string.Empty : this.IPEquipoSesion.ToString(),
				(this.UsuarioWindows == null) ? string.Empty : this.UsuarioWindows.ToString(),
				(this.Version == null) ? string.Empty : this.Version.ToString(),
				(this.Contexto == null) ? string.Empty : this.Contexto.ToString(),
				(this.Nombre == null) ? string.Empty : this.Nombre.ToString(),
				(this.IdEmpresa == null) ? string.Empty : this.IdEmpresa.ToString(),
				(!this.IdSesionEmpresa.HasValue) ? string.Empty : this.IdSesionEmpresa.ToString(),
				(!this.UltimaFechaUso.HasValue) ? string.Empty : this.UltimaFechaUso.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}

		/// <summary>
		/// This method is called when a column changed is about to change value.
		/// </summary>
		public virtual void OnColumnChanging(SesionesColumn column)
		{
			//Override to change this function
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// This method is called right after a column value is changed.
		/// </summary>
		public virtual void OnColumnChanged(SesionesColumn column)
		{
			//Override to change this function
			OnColumnChanged(column, null);
		}

	    /// <summary>
	    /// This method is called when a column changed is about to change value.
	    /// </summary>
		public virtual void OnColumnChanging(SesionesColumn column, object value)
		{
		    //Override to change this function
			if(!SuppressEntityEvents)
			{
			    SesionesEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
				    handler(this, new SesionesEventArgs(column, value));
				}
			}
		}

	    /// <summary>
	    /// This method is called right after a column value is changed.
	    /// </summary>
		public virtual void OnColumnChanged(SesionesColumn column, object value)
		{
		    //Override to change this function
			if(!SuppressEntityEvents)
			{
			    SesionesEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
				    handler(this, new SesionesEventArgs(column, value));
				}
				// The collection is told about the change only when events are not suppressed;
				// OnEntityChanged also checks for an open edit.
				this.OnEntityChanged();
			}
		}

		/// <summary>
		/// Returns the ORIGINAL unchanged version of the specific data element.
		/// Before any Update operation the orginal data is sent to the update
		/// procedures. If the stored procedures determine that the data does not
		/// match what is in the database then it is determined that the data is stale
		/// and concurrency rule fires..
		/// </summary>
		[Browsable(false)]
		public SesionesEntityData OriginalData
		{
			get { return _originalData; }
		}

		#region Derived properties

		/// <summary>
		/// True if the entity is considered an internal development entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#endregion

		#endregion
	
		#region SesionesEntityData class
	    /// <summary>
	    /// This class holds all the data elements associated with a Sesiones object.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    [Serializable()]
	    public class SesionesEntityData : System.ICloneable, ICloneableEx
		{
			#region Public members
			/// <summary>
			/// These defaults make up the blank record used by new entities and by CancelChanges
			/// when no original exists.
			/// </summary>
			public long IdSesion = (long)0;
			
			public string IdUsuario = null;
			
			public System.DateTime FechaInicioSesion = System.DateTime.MinValue;
			
			public DateTime? FechaFinSesion = null;
			
			public string EquipoSesion = null;
			
			public string IPEquipoSesion = null;
			
			public string UsuarioWindows = null;
			
			public string Version = null;
			
			public byte[] Contexto = null;
			
			public string Nombre = null;
			
			public string IdEmpresa = null;
			
			public long? IdSesionEmpresa = null;
			
			public DateTime? UltimaFechaUso = null;
			

			#endregion

			private TList<AuditCommand> _auditCommandIdSesion;
			private TList<AuditTable> _auditTableIdSesion;
	
			#region Collection Properties

	        /// <summary>
	        /// Holds a collection of <see cref="AuditCommand"/> objects for the AuditCommandCollection property.
	        /// </summary>
			public TList<AuditCommand> AuditCommandCollection
			{
				get	 
				{
					// The collection is created on first read, so the getter never returns null.
					if (_auditCommandIdSesion == null) 
						_auditCommandIdSesion = new TList<AuditCommand>();
					return _auditCommandIdSesion;
				}

				set {_auditCommandIdSesion = value;}
			}
			
	        /// <summary>
	        /// Holds a collection of <see cref="AuditTable"/> objects for the AuditTableCollection property.
	        /// </summary>
			public TList<AuditTable> AuditTableCollection
			{
				get	 
				{
					if (_auditTableIdSesion == null) 
						_auditTableIdSesion = new TList<AuditTable>();
					return _auditTableIdSesion;
				}

				set {_auditTableIdSesion = value;}
			}
			#endregion
			
			
			/// <summary>
			/// Creates a copy of the current instance.		
			/// <remarks>
			///    The copy is a new instance and it's contents are 
			///       identical to this instance.
			/// </remarks>
			/// </summary>
			public object Clone()
			{
				SesionesEntityData copy = new SesionesEntityData();				
				copy.IdSesion = this.IdSesion;
				copy.IdUsuario = this.IdUsuario;
				copy.FechaInicioSesion = this.FechaInicioSesion;
				copy.FechaFinSesion = this.FechaFinSesion;
				copy.EquipoSesion = this.EquipoSesion;
				copy.IPEquipoSesion = this.IPEquipoSesion;
				copy.UsuarioWindows = this.UsuarioWindows;
				copy.Version = this.Version;
				// The array reference is shared between the copy and the original, so an in-place
				// edit shows up in both.
				copy.Contexto = this.Contexto;
				copy.Nombre = this.Nombre;
				copy.IdEmpresa = this.IdEmpresa;
				copy.IdSesionEmpresa = this.IdSesionEmpresa;
				copy.UltimaFechaUso = this.UltimaFechaUso;
				// Only collections that were already created are copied, so this plain clone does
				// not create empty lists. The Clone overload that takes a dictionary always copies
				// them, which creates them first.
				if (_auditCommandIdSesion != null)
					copy.AuditCommandCollection = (TList<AuditCommand>)SesionesBase.MakeCopyOf(this.AuditCommandCollection);
				if (_auditTableIdSesion != null)
					copy.AuditTableCollection = (TList<AuditTable>)SesionesBase.MakeCopyOf(this.AuditTableCollection);
                copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Creates a copy of the current instance.		
			/// <remarks>
			///    The copy is a new instance and it's contents are 
			///       identical to this instance.
			/// </remarks>
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new System.Collections.Hashtable();
				}

				SesionesEntityData copy = new SesionesEntityData();				
				copy.IdSesion = this.IdSesion;
				copy.IdUsuario = this.IdUsuario;
				copy.FechaInicioSesion = this.FechaInicioSesion;
				copy.FechaFinSesion = this.FechaFinSesion;
				copy.EquipoSesion = this.EquipoSesion;
				copy.IPEquipoSesion = this.IPEquipoSesion;
				copy.UsuarioWindows = this.UsuarioWindows;
				copy.Version = this.Version;
				copy.Contexto = this.Contexto;
				copy.Nombre = this.Nombre;
				copy.IdEmpresa = this.IdEmpresa;
				copy.IdSesionEmpresa = this.IdSesionEmpresa;
				copy.UltimaFechaUso = this.UltimaFechaUso;
				copy.AuditCommandCollection = (TList<AuditCommand>)SesionesBase.MakeCopyOf(this.AuditCommandCollection, existingCopies);
				copy.AuditTableCollection = (TList<AuditTable>)SesionesBase.MakeCopyOf(this.AuditTableCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}

		    /// <summary>
		    /// Returns or sets the current entity state of the entity data.
		    /// </summary>
		    [Browsable(false)]
            [XmlIgnore]
		    public EntityState EntityState
		    {
			    get
			    {
				    return currentEntityState;
			    }
			    set
			    {
				    currentEntityState = value;
			    }
		    }
			/// <summary>
			/// New data starts in the Added state, so a newly built entity counts as unsaved until
			/// AcceptChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Handles the cancellation of a newly added entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}

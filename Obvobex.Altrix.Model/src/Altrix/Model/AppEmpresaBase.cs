#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

using System.Text;
using System.Xml.Serialization;

using System.Globalization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents the base domain object class for BDBAppServer_AppEmpresa domain object, which maps to underlying data source.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	
	public abstract class AppEmpresaBase : EntityBase
		, IAppEmpresa
		, IEntityId<AppEmpresaKey>
	{
	
		#region Variables

		/// <summary>
		/// Represents the actual value objects.
		/// </summary>
		private AppEmpresaEntityData entityData;
		
		/// <summary>
		/// Represents the clone of original (php) value object data.
		/// </summary>
		private AppEmpresaEntityData _originalData;

		/// <summary>
		/// Represents the original (php) value object data to get back to.
		/// </summary>
		private AppEmpresaEntityData backupData;

		/// <summary>
		/// Temporary storage for key once SetKey is called.
		/// </summary>
		/// <remarks>
		/// <see cref="EntityKey"/>
		/// <seealso cref="SetKey"/>
		/// </remarks>
		private string entityTrackingKey;
		
		/// <summary>
		/// Represents the parent collection when it is contained in a collection.
		/// </summary>
		[NonSerialized]
		private TList<AppEmpresa> parentCollection;
		
  		private AppEmpresaKey _entityId;

		/// <summary>
		/// Indicates whether an edit begun with <c>BeginEdit</c> is in progress.
		/// </summary>
		private bool inTxn = false;
  
		#endregion
		
		#region Events	
			
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires when a property or field value change.
		/// </summary>
		[field: NonSerialized]
		public event AppEmpresaEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires after a property or field value change.
		/// </summary>
		[field: NonSerialized]
		public event AppEmpresaEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		#region Null
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresaBase"/> class.
		/// <remarks>Creates an empty instance with default values</remarks>
		/// </summary>
		public AppEmpresaBase()
		{
			#region Init objects
			entityData = new AppEmpresaEntityData();
			backupData = null;
			#endregion		
		}
		#endregion Null

		#region Full
		/// <summary>
		
		/// Initializes a new instance of the <see cref="AppEmpresaBase"/> class.
		///<remarks>Creates a new instance with the minimum properties values</remarks>
		/// </summary>
		public AppEmpresaBase(string _idEmpresa, string _cIFDNI, string _empresa, string _baseDeDatos, string _modulos, string _version, string _publishedVersion, bool _bloqueado, bool _idSysInternal, string _versionBD)
		{
			#region Init objects
			
			entityData = new AppEmpresaEntityData();
			backupData = null;
			#endregion
		
			// Going through the setters fires ColumnChanging and ColumnChanged for each field.
			// Since the fresh data is Added, the state stays Added.
			this.IdEmpresa = _idEmpresa;
			this.CIFDNI = _cIFDNI;
			this.Empresa = _empresa;
			this.BaseDeDatos = _baseDeDatos;
			this.Modulos = _modulos;
			this.Version = _version;
			this.PublishedVersion = _publishedVersion;
			this.Bloqueado = _bloqueado;
			this.IdSysInternal = _idSysInternal;
			this.VersionBD = _versionBD;
		}
		#endregion Full
		
		#region Static factory methods
		/// <summary>
		/// Static factory method for class AppEmpresa
		/// </summary>
		public static AppEmpresa CreateAppEmpresa(string _idEmpresa, string _cIFDNI, string _empresa, string _baseDeDatos, string _modulos, string _version, string _publishedVersion, bool _bloqueado, bool _idSysInternal, string _versionBD)
		{
			// The fields are filled through the public setters, so any overrides in AppEmpresa run
			// here as well.
			AppEmpresa newAppEmpresa = new AppEmpresa();

			newAppEmpresa.IdEmpresa = _idEmpresa;
			newAppEmpresa.CIFDNI = _cIFDNI;
			newAppEmpresa.Empresa = _empresa;
			newAppEmpresa.BaseDeDatos = _baseDeDatos;
			newAppEmpresa.Modulos = _modulos;
			newAppEmpresa.Version = _version;
			newAppEmpresa.PublishedVersion = _publishedVersion;
			newAppEmpresa.Bloqueado = _bloqueado;
			newAppEmpresa.IdSysInternal = _idSysInternal;
			newAppEmpresa.VersionBD = _versionBD;
			
			return newAppEmpresa;
		}
		#endregion Static factory methods 
			
		#endregion Constructors

		#region Properties
			
		#region IdEmpresa
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>IdEmpresa</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Id Empresa
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpresa
		{
			get { return entityData.IdEmpresa; }
			set
			{
					
				// Assigning the current value returns early. No events fire and the state is left
				// alone, so rebinding identical data never makes the entity dirty.
				if (entityData.IdEmpresa == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				// ColumnChanging is handed the old value, while ColumnChanged below is handed the
				// new one. Handlers that need both must listen to both events.
				OnColumnChanging(AppEmpresaColumn.IdEmpresa, entityData.IdEmpresa);
				// The key object is kept in step with IdEmpresa, so EntityId always reflects the
				// current identifier. EntityTrackingKey, once built, is not updated this way.
				entityData.IdEmpresa = value;
							
				// Apply key refs
				EntityId.IdEmpresa = value;
	
				// Property <c>IdEmpresa</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.IdEmpresa, entityData.IdEmpresa);
				OnPropertyChanged("IdEmpresa");				
			}
		}
		
		/// <summary>
		/// Represents the original value of the <see cref="IdEmpresa"/> property.
		/// </summary>
		[Browsable(false)]						
		public virtual System.String OriginalIdEmpresa
		{
			get { return entityData.OriginalIdEmpresa; }
			set { entityData.OriginalIdEmpresa = value; }
		}
		#endregion
		
		#region CIFDNI
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>CIFDNI</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// CIFDNI
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CIFDNI
		{
			get { return entityData.CIFDNI; }
			set
			{
					
				if (entityData.CIFDNI == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;

				// Property <c>CIFDNI</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");				
			}
		}
		#endregion
		
		#region Empresa
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>Empresa</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Empresa
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Empresa
		{
			get { return entityData.Empresa; }
			set
			{
					
				if (entityData.Empresa == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.Empresa, entityData.Empresa);
				entityData.Empresa = value;

				// Property <c>Empresa</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.Empresa, entityData.Empresa);
				OnPropertyChanged("Empresa");				
			}
		}
		#endregion
		
		#region BaseDeDatos
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>BaseDeDatos</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Base De Datos
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String BaseDeDatos
		{
			get { return entityData.BaseDeDatos; }
			set
			{
					
				if (entityData.BaseDeDatos == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.BaseDeDatos, entityData.BaseDeDatos);
				entityData.BaseDeDatos = value;

				// Property <c>BaseDeDatos</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.BaseDeDatos, entityData.BaseDeDatos);
				OnPropertyChanged("BaseDeDatos");				
			}
		}
		#endregion
		
		#region Modulos
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>Modulos</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Modulos
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Modulos
		{
			get { return entityData.Modulos; }
			set
			{
					
				if (entityData.Modulos == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.Modulos, entityData.Modulos);
				entityData.Modulos = value;

				// Property <c>Modulos</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.Modulos, entityData.Modulos);
				OnPropertyChanged("Modulos");				
			}
		}
		#endregion
		
		#region Version
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>Version</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Version
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Version
		{
			get { return entityData.Version; }
			set
			{
					
				if (entityData.Version == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.Version, entityData.Version);
				entityData.Version = value;

				// Property <c>Version</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.Version, entityData.Version);
				OnPropertyChanged("Version");				
			}
		}
		#endregion
		
		#region PublishedVersion
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>PublishedVersion</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Published Version
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String PublishedVersion
		{
			get { return entityData.PublishedVersion; }
			set
			{
					
				if (entityData.PublishedVersion == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.PublishedVersion, entityData.PublishedVersion);
				entityData.PublishedVersion = value;

				// Property <c>PublishedVersion</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.PublishedVersion, entityData.PublishedVersion);
				OnPropertyChanged("PublishedVersion");				
			}
		}
		#endregion
		
		#region Bloqueado
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>Bloqueado</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.Boolean</c>.</value>
		/// <remarks>
		/// null
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get { return entityData.Bloqueado; }
			set
			{
					
				if (entityData.Bloqueado == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;

				// Property <c>Bloqueado</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");				
			}
		}
		#endregion
		
		#region IdSysInternal
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>IdSysInternal</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.Boolean</c>.</value>
		/// <remarks>
		/// Id Sys Internal
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean IdSysInternal
		{
			get { return entityData.IdSysInternal; }
			set
			{
					
				if (entityData.IdSysInternal == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;

				// Property <c>IdSysInternal</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");				
			}
		}
		#endregion
		
		#region VersionBD
		///<summary>
		/// This Property represents the following DataBase Mapping :
		/// <list type="bullet">
		/// <item>Schema&nbsp;:&nbsp;<i>dbo</i></item>
		/// <item>Table&nbsp;&nbsp;&nbsp;:&nbsp;<i>AppEmpresa</i></item>
		/// <item>Column&nbsp;&nbsp;:&nbsp;<i>VersionBD</i></item>
		/// </list>
		/// </summary>
		/// <value>This type is <c>System.String</c>.</value>
		/// <remarks>
		/// Version BD
		/// </remarks>
		/// <exception cref="PropertyNotNullableException">If value is specify for this property - cannot be <b>null</b>.</exception>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String VersionBD
		{
			get { return entityData.VersionBD; }
			set
			{
					
				if (entityData.VersionBD == value)
				{
					// value not changed, nothing to do here
					return;
				}
				
				OnColumnChanging(AppEmpresaColumn.VersionBD, entityData.VersionBD);
				entityData.VersionBD = value;

				// Property <c>VersionBD</c> Changed (was not in DeferLoad) 
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				
				
				OnColumnChanged(AppEmpresaColumn.VersionBD, entityData.VersionBD);
				OnPropertyChanged("VersionBD");				
			}
		}
		#endregion
		
		#endregion Properties
		
		
			
		#region Methods
		#region AddValidationRules
		
		/// <summary>
		/// Adds validation rules for the current object.
		/// </summary>
		/// <remarks>
		/// Override this method from your derived class to specialize rules.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpresa", "Id Empresa"));
			// IdEmpresa is the only field with a not-null rule. The lengths are in characters:
			// IdEmpresa 20, CIFDNI 15, Empresa 150, BaseDeDatos and Modulos 100, and each version
			// field 30.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpresa", "Id Empresa", 20));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Empresa", "Empresa", 150));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BaseDeDatos", "Base De Datos", 100));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Modulos", "Modulos", 100));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Version", "Version", 30));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PublishedVersion", "Published Version", 30));
			
			// From <c>AppEmpresa</c>
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("VersionBD", "Version BD", 30));
			
			
			// The event is static, so one handler sees every instance when its rules are added.
			// Handlers can add rules of their own on top of the length limits above.
			if (null != AfterAddValidationRules)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}


		#endregion
		
		#region Source Table Information

		///<summary>
		///	Gets the name of the Source Table in DataSource that this DomainObject represents.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "AppEmpresa";}
		}
		
		///<summary>
		///	Gets the name of the underlying Stored Procedures or Query that is used when doing Insert, Update and Delete.
		///	This name is also used in the WHERE-clause if using the <see cref="OptimisticConcurrencyControl"/> is active.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each call, so callers can change it without affecting
				// other callers. The order matches the column order of the table.
				return new string[] {
			"IdEmpresa", 
			"CIFDNI", 
			"Empresa", 
			"BaseDeDatos", 
			"Modulos", 
			"Version", 
			"PublishedVersion", 
			"Bloqueado", 
			"IdSysInternal", 
			"VersionBD"};
			}
		}	
	
		#endregion

		/// <summary>
		/// Fires when the <see cref="EntityBase::IsNew" /> property has been changed.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to a local avoids a race between the null check and the
				// call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{ 
					handler(this, EventArgs.Empty); 
				}
			}
		}
		
		#region IEditableObject Members
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false) 
			{
				// The snapshot is taken only on the first BeginEdit. Later calls while an edit is
				// open are ignored, so CancelEdit always returns to the state before the outermost
				// BeginEdit.
				backupData = entityData.Clone() as AppEmpresaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary> 
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true) 
			{
				// Swapping the whole data object back also restores EntityState, because the state
				// lives in entityData. An entity that was Unchanged before the edit is Unchanged
				// again, even if a setter moved it to Changed during the edit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that data binding added through AddNew and then cancelled has never been
				// committed, so it is taken out of its parent list rather than left there with
				// default values.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) 
					{
						this.parentCollection.Remove((AppEmpresa)this);
					}
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit() 
		{	
			if (inTxn == true) 
			{
				// The snapshot is dropped before the state is settled, so a CancelEdit after this
				// point does nothing until the next BeginEdit.
				this.backupData = null;

				if (this.IsDirty)
				{
					// A row that binding added becomes Added only once it is both dirty and
					// committed. An untouched new row keeps its current state and just loses the
					// bindingIsNew mark.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		
		#region ICloneable Members

		/// <summary>
		/// Gets or sets the parent entity list (or null if no parent)
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList of AppEmpresa is stored as null, which detaches the
			// entity from list notifications.
			set { parentCollection = value as TList<AppEmpresa>; }
		}

		/// <summary>
		/// Called when this entity changes.
		/// If the entity has a tracking collection the collection is notified.
		/// </summary>
		void OnEntityChanged()
		{
			// While a BeginEdit is open the parent list is not told about each column change. This
			// keeps a half-finished edit from reaching the list one field at a time.
			if (!this.SuppressEntityEvents && this.inTxn == false && parentCollection != null) 
			{ 
				parentCollection.EntityChanged(this as AppEmpresa);
			}
		}

		/// <summary>
		/// Creates a typesafe deep copy of this class. See <see cref="DeepCopy"/> for a copy that includes child items.
		/// </summary>
		/// <param name="existingCopies">A dictionary containing any copies made so far, to prevent stack overflows.</param>
		/// <returns>Copy of this class</returns>
		protected virtual AppEmpresa Copy(IDictionary existingCopies)
		{
			// If we still don't have a copied value.
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}

			AppEmpresa _appEmpresa = new AppEmpresa();			
			// The copy is registered before any field is copied, so a graph that leads back to
			// this entity finds this copy instead of recursing without end. If this entity is
			// already in the dictionary, the earlier entry is kept.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, _appEmpresa);
			// Events are suppressed while the fields are filled, so building the copy fires no
			// ColumnChanging or ColumnChanged events and no notification to a parent list.
			_appEmpresa.SuppressEntityEvents = true;
			_appEmpresa.IdEmpresa = this.IdEmpresa;
			_appEmpresa.OriginalIdEmpresa = this.OriginalIdEmpresa;
			_appEmpresa.CIFDNI = this.CIFDNI;
			_appEmpresa.Empresa = this.Empresa;
			_appEmpresa.BaseDeDatos = this.BaseDeDatos;
			_appEmpresa.Modulos = this.Modulos;
			_appEmpresa.Version = this.Version;
			_appEmpresa.PublishedVersion = this.PublishedVersion;
			_appEmpresa.Bloqueado = this.Bloqueado;
			_appEmpresa.IdSysInternal = this.IdSysInternal;
			_appEmpresa.VersionBD = this.VersionBD;
			foreach (DictionaryEntry item in this.CustomFields)
			{
				_appEmpresa.SetPropertyValue(item.Key.ToString(), item.Value);
			}
			// The state is copied last. A new AppEmpresa starts as Added, and the setters above
			// only move Unchanged to Changed, so copying it earlier could leave it wrong. Done
			// here, the copy ends in exactly the source's state.
			_appEmpresa.EntityState = this.EntityState;
			_appEmpresa.SuppressEntityEvents = false;
			return _appEmpresa;
		}
		/// <summary>
		/// Creates a deep copy of this class. 
		/// Only value types are copied.
		/// </summary>
		/// <returns>A copy of this class.</returns>
		public virtual AppEmpresa Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// ICloneable interface implementation.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// ICloneable interface overload.
		/// </summary>
		/// <param name="existingCopies">A dictionary containing any copies made so far, to prevent stack overflows.</param>
		/// <returns>Copy of this class.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Performs a deep copy of the object via serialization.
		/// Only classes that are marked serializable will be copied.
		/// <remarks>Uses <see cref="XmlSerializer"/> class to perform the deep copy. Therefore, private fields
		/// cannot be copied, use the <see cref="ICloneable"/> interface for custom cloning.</remarks>
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, and any object that cannot be cloned throws
			// NotSupportedException instead of being returned as is.
			if (x == null) return null;
			if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the object via serialization.
		/// Only classes that are marked serializable will be copied.
		/// <remarks>Uses <see cref="XmlSerializer"/> class to perform the deep copy. Therefore, private fields
		/// cannot be copied, use the <see cref="ICloneable"/> interface for custom cloning.</remarks>
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <param name="existingCopies">A dictionary containing any copies made so far, to prevent stack overflows.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so that the dictionary of copies made so far is passed
			// along. Plain ICloneable is the fallback, and anything else throws
			// NotSupportedException.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}




		/// <summary>
		/// Makes a deep copy of this class. All first level subclasses are copies.
		/// <b>Only works if the entire graph is serializable.</b>
		/// </summary>
		public virtual AppEmpresa DeepCopy()
		{
			return EntityHelper.Clone<AppEmpresa>(this as AppEmpresa);
		}

		#endregion
		
		#region Changed Members

		/// <summary>
		/// Cancels the changes made to this instance.
		/// <remarks>
		/// Use the <see cref="HasChanges"/> method to determine if this instance has any changes.
		/// After calling <b>CancelChanges</b>, the <see cref="IsDirty"/> and <see cref="HasChanges"/> properties
		/// are guaranteed to return false.
		/// </remarks>
		/// </summary>
		public override void CancelChanges()
		{
			// Any open BeginEdit is closed first, then the data is rolled back to the last
			// AcceptChanges snapshot. Without that snapshot the entity is reset to a blank data
			// object, which starts as Added with null strings and false flags.
			IEditableObject temp = this as IEditableObject;
			temp.CancelEdit();
			this.entityData = null;
			if (_originalData != null) 
			{
				this.entityData = _originalData.Clone() as AppEmpresaEntityData;
			}
			else
			{
				this.entityData = new AppEmpresaEntityData();
			}
		}

		/// <summary>
		/// Commits the changes made to the entity.
		/// <remarks>
		/// If the entity implements original values, accepting changes will cause
		/// the original values to be re-set to their new states.
		/// </remarks>
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first so that the snapshot taken below holds whatever EntityState
			// the base leaves. That snapshot is what CancelChanges, IsPropertyChanged and
			// HasDataChanged compare against.
			base.AcceptChanges();

			// Reset the _originalData value
			this._originalData = null;
			
			// Do this -after- calling the base class
			this._originalData = entityData.Clone() as AppEmpresaEntityData;
		}

		/// <summary>
		/// Tests to see if the specified property has been changed.
		/// </summary>
		///<param name="column"><see cref="AppEmpresaColumn"/> member to be tested for changes.</param>
		/// <returns>True if the column has been changed, otherwise false.</returns>
		public bool IsPropertyChanged(AppEmpresaColumn column)
		{
			// A column that is not listed reports no change.
			if (_originalData == null) return true;
			switch (column)
			{
				case AppEmpresaColumn.IdEmpresa:
					return entityData.IdEmpresa != _originalData.IdEmpresa;
				case AppEmpresaColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case AppEmpresaColumn.Empresa:
					return entityData.Empresa != _originalData.Empresa;
				case AppEmpresaColumn.BaseDeDatos:
					return entityData.BaseDeDatos != _originalData.BaseDeDatos;
				case AppEmpresaColumn.Modulos:
					return entityData.Modulos != _originalData.Modulos;
				case AppEmpresaColumn.Version:
					return entityData.Version != _originalData.Version;
				case AppEmpresaColumn.PublishedVersion:
					return entityData.PublishedVersion != _originalData.PublishedVersion;
				case AppEmpresaColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case AppEmpresaColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;
				case AppEmpresaColumn.VersionBD:
					return entityData.VersionBD != _originalData.VersionBD;
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			// Once a difference is found, the remaining comparisons are skipped by
			// short-circuiting.
			bool hasChanged = false;
			if (_originalData == null) return true;
			hasChanged = hasChanged || ( entityData.IdEmpresa != _originalData.IdEmpresa );
			hasChanged = hasChanged || ( entityData.CIFDNI != _originalData.CIFDNI );
			hasChanged = hasChanged || ( entityData.Empresa != _originalData.Empresa );
			hasChanged = hasChanged || ( entityData.BaseDeDatos != _originalData.BaseDeDatos );
			hasChanged = hasChanged || ( entityData.Modulos != _originalData.Modulos );
			hasChanged = hasChanged || ( entityData.Version != _originalData.Version );
			hasChanged = hasChanged || ( entityData.PublishedVersion != _originalData.PublishedVersion );
			hasChanged = hasChanged || ( entityData.Bloqueado != _originalData.Bloqueado ); 
			hasChanged = hasChanged || ( entityData.IdSysInternal != _originalData.IdSysInternal ); 
			hasChanged = hasChanged || ( entityData.VersionBD != _originalData.VersionBD );
			return hasChanged;
		}

		#endregion
		
		#region GetOriginalEntity

		/// <summary>
		/// Gets a copy of this object with the original value populated.
		/// </summary>
		/// <returns>Copy of the object with the original value populated.</returns>
		public AppEmpresa GetOriginalEntity()
		{
			// The result is a new instance built through the factory, so it is in the Added state
			// whatever this entity's state is. Without a snapshot it is a plain copy of the
			// current values.
			if (_originalData != null)
				return CreateAppEmpresa(_originalData.IdEmpresa, _originalData.CIFDNI, _originalData.Empresa, _originalData.BaseDeDatos, _originalData.Modulos, _originalData.Version, _originalData.PublishedVersion, _originalData.Bloqueado, _originalData.IdSysInternal, _originalData.VersionBD);
			else
				return (AppEmpresa) this.Clone();
		}

		#endregion

		
		#region Comparison Methods

		/// <summary>
		/// Test whether two objects contains the same value. 
		/// </summary>
		/// <remarks>
		/// If the two objects being compared are both of type
		/// byte[], then an element-by-element comparison will be performed.
		/// </remarks>
		/// <param name="Object1">First object to compare</param>
		/// <param name="Object2">Second object to compare</param>
		/// <returns>Returns true if both objects are equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and any object that is not an AppEmpresaBase compare as unequal. Equality is
			// by value over all ten fields, not by key alone.
			if( Object1 != null && (Object1 != DBNull.Value) && Object1 is AppEmpresaBase ) return ValueEquals(this, (AppEmpresaBase)Object1);
			else return false;
		}
		
		/// <summary> 
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hashes of all ten fields, with null strings hashed as empty, so it
			// stays consistent with ValueEquals. Any field change changes the hash, so an entity
			// placed in a hashed collection should not be edited while it is there.
			return  ((IdEmpresa == null) ? string.Empty : IdEmpresa).GetHashCode() ^
					(CIFDNI == null ? string.Empty : CIFDNI.ToString()).GetHashCode() ^
					(Empresa == null ? string.Empty : Empresa.ToString()).GetHashCode() ^
					(BaseDeDatos == null ? string.Empty : BaseDeDatos.ToString()).GetHashCode() ^
					(Modulos == null ? string.Empty : Modulos.ToString()).GetHashCode() ^
					(Version == null ? string.Empty : Version.ToString()).GetHashCode() ^
					(PublishedVersion == null ? string.Empty : PublishedVersion.ToString()).GetHashCode() ^
					Bloqueado.GetHashCode() ^
					IdSysInternal.GetHashCode() ^
					(VersionBD == null ? string.Empty : VersionBD.ToString()).GetHashCode();
		}

		/// <summary>
		/// Tests whether the data from one <c>AppEmpresaBase</c> instance are equal to the data of another <c>AppEmpresaBase</c> instance.
		/// </summary>
		/// <param name="toObject">The other instance of the <c>AppEmpresaBase</c> to test.</param>
		/// <returns>Whether the data from one <c>AppEmpresaBase</c> instance are equal to the data of another <c>AppEmpresaBase</c> instance.</returns>
		public virtual bool Equals(AppEmpresaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Test whether two objects contains the same value. 
		/// </summary>
		/// <remarks>
		/// If the two objects being compared are both of type
		/// byte[], then an element-by-element comparison will be performed.
		/// </remarks>
		/// <param name="Object1">First object to compare</param>
		/// <param name="Object2">Second object to compare</param>
		/// <returns>Returns true if both objects are equal.</returns>
		public static bool ValueEquals(AppEmpresaBase Object1, AppEmpresaBase Object2)
		{
			// Two nulls are equal and a single null is not. Strings are compared by value, and a
			// null field equals only another null field. Every field is checked, so the result
			// does not depend on the field order.
			if (ReferenceEquals(Object1, null) && ReferenceEquals(Object2, null)) return true;
            if ((ReferenceEquals(Object1, null)) || (ReferenceEquals(Object2 , null))) return false;
			bool equal = true;
			if (Object1.IdEmpresa != Object2.IdEmpresa ) equal = false;
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
			    if (Object1.CIFDNI != Object2.CIFDNI) equal = false;
			}
			else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null) 
			{
			    equal = false;
			}
			if (Object1.Empresa != null && Object2.Empresa != null)
			{
			    if (Object1.Empresa != Object2.Empresa) equal = false;
			}
			else if (Object1.Empresa == null ^ Object2.Empresa == null) 
			{
			    equal = false;
			}
			if (Object1.BaseDeDatos != null && Object2.BaseDeDatos != null)
			{
			    if (Object1.BaseDeDatos != Object2.BaseDeDatos) equal = false;
			}
			else if (Object1.BaseDeDatos == null ^ Object2.BaseDeDatos == null) 
			{
			    equal = false;
			}
			if (Object1.Modulos != null && Object2.Modulos != null)
			{
			    if (Object1.Modulos != Object2.Modulos) equal = false;
			}
			else if (Object1.Modulos == null ^ Object2.Modulos == null) 
			{
			    equal = false;
			}
			if (Object1.Version != null && Object2.Version != null)
			{
			    if (Object1.Version != Object2.Version) equal = false;
			}
			else if (Object1.Version == null ^ Object2.Version == null) 
			{
			    equal = false;
			}
			if (Object1.PublishedVersion != null && Object2.PublishedVersion != null)
			{
			    if (Object1.PublishedVersion != Object2.PublishedVersion) equal = false;
			}
			else if (Object1.PublishedVersion == null ^ Object2.PublishedVersion == null) 
			{
			    equal = false;
			}
			if (Object1.Bloqueado != Object2.Bloqueado ) equal = false;
			if (Object1.IdSysInternal != Object2.IdSysInternal ) equal = false;
			if (Object1.VersionBD != null && Object2.VersionBD != null)
			{
			    if (Object1.VersionBD != Object2.VersionBD) equal = false;
			}
			else if (Object1.VersionBD == null ^ Object2.VersionBD == null) 
			{
			    equal = false;
			}
			
			return equal;
		}
		#endregion
		
		#region IComponent Members
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the object.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Fires when the component is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Fires the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			// The parent link is cut before Disposed is raised, so handlers can no longer reach
			// the list through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Fires the Disposed event.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) 
			{
				// The handler is copied to a local first, so a listener that unsubscribes at the
				// same moment cannot leave a null delegate to be called.
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
	
		/// <summary>
		/// Returns the entity's EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual AppEmpresaKey EntityId
		{
			get 
			{
				// The key is created on first use and bound to this entity, so reading EntityId
				// never returns null.
				if(_entityId == null)
				{
					_entityId = new AppEmpresaKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// A key assigned from outside is re-pointed at this entity. Assigning null
					// clears it, and the next read builds a fresh one.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}	
	
		#endregion
		
		#region EntityState
		/// <summary>
		/// Gets or sets the state of the entity being databound.
		/// </summary>
		/// <remarks>
		/// Valid states:	None - Added - ChangePending - Changed - Deleted
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			// The state is stored in entityData rather than on the entity itself. Because of this
			// it travels with data clones and is swapped back by CancelEdit and CancelChanges.
			set { entityData.EntityState = value; }
		}
		
		#endregion EntityState
		
		#region EntityTrackingKey

		/// <summary>
		/// Represents a track key.
		/// <remarks>
		/// If this object has a temporary primary key, 
		/// this key is updated once SetKey is called.
		/// </remarks>
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once and then cached. For IdEmpresa "E01" it is
				// "AppEmpresa|E01". Changing IdEmpresa afterwards does not change the cached key,
				// so it only changes if this setter is used.
				if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("AppEmpresa")
					.Append("|").Append( IdEmpresa.ToString() ).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so once a key exists it can be replaced but not
				// cleared.
				if (value != null) entityTrackingKey = value;
			}
		}

		#endregion EntityTrackingKey

		#region ToString Method

		/// <summary>
		/// Prints the fields and values for this object.
		/// </summary>
		/// <returns>String members and value separated by \n characters.</returns>
		public override string ToString()
		{
			// Placeholder 11 is the runtime type name and 10 is the newline. Null strings print as
			// empty, and the invariant culture keeps the output the same on every machine.
			return string.Format(CultureInfo.InvariantCulture, "{11}{10}- IdEmpresa: {0}{10}- CIFDNI: {1}{10}- Empresa: {2}{10}- BaseDeDatos: {3}{10}- Modulos: {4}{10}- Version: {5}{10}- PublishedVersion: {6}{10}- Bloqueado: {7}{10}- IdSysInternal: {8}{10}- VersionBD: {9}{10}", IdEmpresa, (CIFDNI == null ? string.Empty : CIFDNI.ToString()), (Empresa == null ? string.Empty : Empresa.ToString()), (BaseDeDatos == null ? string.Empty : BaseDeDatos.ToString()), (Modulos == null ? string.Empty : Modulos.ToString()), (Version == null ? string.Empty : Version.ToString()), (PublishedVersion == null ? string.Empty : PublishedVersion.ToString()), Bloqueado, IdSysInternal, (VersionBD == null ? string.Empty : VersionBD.ToString()), System.Environment.NewLine, this.GetType());
		}
		
		#endregion
		
		#region OnColumnChanging/OnColumnChanged Methods
		/// <summary>
		/// Raised when a property or field value change.
		/// </summary>
		/// <remarks>
		/// Use an override of this method to act on value of the 
		/// <see cref="AppEmpresaColumn">Enum</see> changes.
		/// </remarks>
		/// <param name="column"><see cref="AppEmpresaColumn">Enum</see> value member
		/// represents the source of the change.</param>
		public virtual void OnColumnChanging(AppEmpresaColumn column)
		{
			// These overloads pass a null value to the handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raised after a property or field value change.
		/// </summary>
		/// <remarks>
		/// Use an override of this method to act on value of the 
		/// <see cref="AppEmpresaColumn">Enum</see> changes.
		/// </remarks>
        /// <param name="column"><see cref="AppEmpresaColumn">Enum</see> value member
        /// represents the source of the change.</param>
		public virtual void OnColumnChanged(AppEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when a property or field value change.
		/// </summary>
		/// <remarks>
		/// Use an override of this method to act on value of the 
		/// <see cref="AppEmpresaColumn">Enum</see> changes.
		/// </remarks>
		/// <param name="column"><see cref="AppEmpresaColumn">Enum</see> value member
		/// represents the source of the change.</param>
		/// <param name="value">The value assigned.</param>
		public virtual void OnColumnChanging(AppEmpresaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AppEmpresaEventHandler handler = ColumnChanging;
				if (handler != null) 
				
				{ 
					handler(this, new AppEmpresaEventArgs(column, value)); 
				}
			}

		}

		/// <summary>
		/// Raised after a property or field value change.
		/// </summary>
		/// <remarks>
		/// Use an override of this method to act on value of the 
		/// <see cref="AppEmpresaColumn">Enum</see> changes.
		/// </remarks>
		/// <param name="column"><see cref="AppEmpresaColumn">Enum</see> value member
		/// represents the source of the change.</param>
		/// <param name="value">The value assigned.</param>
				public virtual void OnColumnChanged(AppEmpresaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AppEmpresaEventHandler handler = ColumnChanged;
				if (handler != null) 
				{ 
					handler(this, new AppEmpresaEventArgs(column, value));
				}
		   


				// The parent list is notified only after the ColumnChanged handlers have run, and
				// only when events are not suppressed. Copy therefore never reaches the parent
				// list.
				OnEntityChanged();
			}
		}
		#endregion
				
	
		///<summary>
		/// Gets or sets the object's original data.
		///</summary>
		[Browsable(false)]
		public AppEmpresaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		#region IsInternal
		
			/// <summary>
		/// Returns wether this entity is an internal Obvobex entity or not
		/// </summary>
		/// <value>This type is System.Boolean.</value>
		/// <remarks>
		/// If true the user can't delete this entity
		/// </remarks>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Whether the entity counts as internal is driven only by the IdSysInternal
				// column.
				return IdSysInternal;
			}
		}
		#endregion
		
		#endregion Methods
		#region AppEmpresaEntityData Class
		/// <summary>
		/// This class stores this entity's properties values.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AppEmpresaEntityData : ICloneable, ICloneableEx
		{
			#region object values

			/// <summary>
			/// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.IdEmpresa"/> field.
			/// </summary>
			/// <remarks>
			/// Id Empresa
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			public System.String IdEmpresa;
			
		
			#endregion object values
		
			#region Property Getters

			/// <summary>
			/// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.OriginalIdEmpresa"/> property.
			/// </summary>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String OriginalIdEmpresa;
			#endregion Property Getters

			#region Implementation of ICloneable
			/// <summary>
			/// Creates a deep copy of this object.
			/// </summary>
			public object Clone()
			{
				// Strings are immutable, so copying the references gives a fully independent copy.
				// EntityState is copied as well.
				AppEmpresaBase.AppEmpresaEntityData _tmp = new AppEmpresaBase.AppEmpresaEntityData();
				
				// properties
			_tmp.IdEmpresa = this.IdEmpresa;
			_tmp.OriginalIdEmpresa = this.OriginalIdEmpresa;
			_tmp.CIFDNI = this.CIFDNI;
			_tmp.Empresa = this.Empresa;
			_tmp.BaseDeDatos = this.BaseDeDatos;
			_tmp.Modulos = this.Modulos;
			_tmp.Version = this.Version;
			_tmp.PublishedVersion = this.PublishedVersion;
			_tmp.Bloqueado = this.Bloqueado;
			_tmp.IdSysInternal = this.IdSysInternal;
			_tmp.VersionBD = this.VersionBD;
			
			_tmp.EntityState = this.EntityState;

				// The copy carries the same EntityState as the source.
				return _tmp;
			}
			#endregion Implementation of ICloneable
			
			#region Implementation of ICloneableEx
			/// <summary>
			/// Makes a deep copy of this instance while respecting an existing
			/// list of objects already cloned.
			/// </summary>
			/// <param name="existingCopies">The list of existing copies.</param>
			public object Clone(IDictionary existingCopies)
			{
				// If we still don't have a copied value.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				AppEmpresaBase.AppEmpresaEntityData _tmp = new AppEmpresaBase.AppEmpresaEntityData();
				
				// properties
			_tmp.IdEmpresa = this.IdEmpresa;
			_tmp.OriginalIdEmpresa = this.OriginalIdEmpresa;
			_tmp.CIFDNI = this.CIFDNI;
			_tmp.Empresa = this.Empresa;
			_tmp.BaseDeDatos = this.BaseDeDatos;
			_tmp.Modulos = this.Modulos;
			_tmp.Version = this.Version;
			_tmp.PublishedVersion = this.PublishedVersion;
			_tmp.Bloqueado = this.Bloqueado;
			_tmp.IdSysInternal = this.IdSysInternal;
			_tmp.VersionBD = this.VersionBD;
			
			_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion Implementation of ICloneableEx

			#region EntityState
			/// <summary>
			/// Every new data object starts as Added, so an entity built by a constructor or
			/// CreateAppEmpresa stays Added. Setters only promote Unchanged to Changed and never
			/// touch Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion EntityState
			
			#region Properties
				#region CIFDNI
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.CIFDNI"/> field.
			/// </summary>
			/// <remarks>
			/// CIFDNI
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String CIFDNI = null;
		    #endregion CIFDNI
			#region Empresa
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.Empresa"/> field.
			/// </summary>
			/// <remarks>
			/// Empresa
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String Empresa = null;
		    #endregion Empresa
			#region BaseDeDatos
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.BaseDeDatos"/> field.
			/// </summary>
			/// <remarks>
			/// Base De Datos
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String BaseDeDatos = null;
		    #endregion BaseDeDatos
			#region Modulos
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.Modulos"/> field.
			/// </summary>
			/// <remarks>
			/// Modulos
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String Modulos = null;
		    #endregion Modulos
			#region Version
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.Version"/> field.
			/// </summary>
			/// <remarks>
			/// Version
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String Version = null;
		    #endregion Version
			#region PublishedVersion
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.PublishedVersion"/> field.
			/// </summary>
			/// <remarks>
			/// Published Version
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String PublishedVersion = null;
		    #endregion PublishedVersion
			#region Bloqueado
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.Bloqueado"/> field.
			/// </summary>
			/// <value>This type is <c>System.Boolean</c>.</value>
			/// 
			public System.Boolean Bloqueado = false;
		    #endregion Bloqueado
			#region IdSysInternal
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.IdSysInternal"/> field.
			/// </summary>
			/// <remarks>
			/// Id Sys Internal
			/// </remarks>
			/// <value>This type is <c>System.Boolean</c>.</value>
			/// 
			public System.Boolean IdSysInternal = false;
		    #endregion IdSysInternal
			#region VersionBD
			///<summary>
		    /// Provides access to the <see cref="AppEmpresaBase.AppEmpresaEntityData.VersionBD"/> field.
			/// </summary>
			/// <remarks>
			/// Version BD
			/// </remarks>
			/// <value>This type is <c>System.String</c>.</value>
			/// 
			public System.String VersionBD = null;
		    #endregion VersionBD
		    #endregion Properties

			/// <summary>
			/// Initializes a new instance with default values.
			/// </summary>
			public AppEmpresaEntityData()
			{
			}
		}
		#endregion
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e); 
	}
	#region AppEmpresaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class AppEmpresaEventArgs : EventArgs
	{
		private AppEmpresaColumn column;
		private object value;
		
		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="column">A <see cref="AppEmpresaColumn">AppEmpresaColumn</see> object containing the column affected by the event.</param>
		public AppEmpresaEventArgs(AppEmpresaColumn column) 
		{
			this.column = column;
		}
		
		/// <summary>
		/// The constructor.
		/// </summary>
		/// <param name="column">A <see cref="AppEmpresaColumn">AppEmpresaColumn</see> object containing the column affected by the event.</param>
		/// <param name="value">The column's new value.</param>
		public AppEmpresaEventArgs(AppEmpresaColumn column, object value) 
		{
			this.column = column;
			this.value = value;	
		}
		
		/// <summary>
		/// Returns the <see cref="AppEmpresaColumn">AppEmpresaColumn</see> affected by the event.
		/// </summary>
		/// <value>This type is <see cref="AppEmpresaColumn">AppEmpresaColumn</see></value>
		/// <remarks>
		/// </remarks>
		public AppEmpresaColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Returns the column's new value.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	#endregion AppEmpresaEventArgs class
}

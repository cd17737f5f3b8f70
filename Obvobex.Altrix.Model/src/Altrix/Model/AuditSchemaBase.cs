using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;

#region Obvobex Class Imports
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="AuditSchema"/> business entity.
	/// This class is provided to allow you to extend the <see cref="AuditSchema"/> business entity. 
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class AuditSchemaBase : EntityBase, IAuditSchema, IEntityId<AuditSchemaKey>
	{
		#region Variable Declarations
								
		// Current data state (changed, unchanged)
		private AuditSchemaEntityData entityData;
		
		// Copy of original data 
		private AuditSchemaEntityData _originalData = null;
	
		// Backup copy of data during edit
		private AuditSchemaEntityData backupData;		
		
		// Entity Tracking key, can be used by templates to keep track of an entity over time
		private string entityTrackingKey;

		// Reference to collection, used in editing and tracking state
		[NonSerialized] 
		private TList<AuditSchema> parentCollection;

		// Primary key 
		private AuditSchemaKey _entityId;

		// True while an edit started by BeginEdit is pending
		private bool inTxn = false;

		// Site of the component
		private ISite _site = null;

		/// <summary>
		/// Fires after entity validation rules are added by <see cref="AddValidationRules"/>.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;		

		#endregion
	
		#region Events
		/// <summary>
		/// Occurs before the value of a property has been changed.
		/// </summary>
		/// <example>
		/// The following example prevents a property from being changed.
		/// <code>
		/// void YourEntityPropertyChanging(object sender, YourEntityPropertyChangingEventArgs e)
		/// {
		///		// Set ChangingValue value to false if you determine that the client should 
		///		// be denied change access on this property
		///		e.CancelChange = this.AllowRead;
		/// }
		/// </code>
		/// </example>
		[field:NonSerialized]
		public event AuditSchemaEventHandler ColumnChanging;
	
		/// <summary>
		/// 	Occurs when a property has been changed.
		/// </summary>
		[field:NonSerialized]
		public event AuditSchemaEventHandler ColumnChanged;	
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaBase"/> class.
		/// </summary>
		public AuditSchemaBase()
		{
			// Fresh data starts in EntityState.Added, the default held by AuditSchemaEntityData,
			// so a new entity counts as unsaved until AcceptChanges or a state change.
			this.entityData = new AuditSchemaEntityData();			
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaBase"/> class.
		/// </summary>
		/// <param name="_idAuditSchema">Id Audit Schema.</param>
		/// <param name="_fecha">Fecha.</param>
		/// <param name="_idUsuario">Id Usuario (50).</param>
		/// <param name="_idTabla">Id Tabla.</param>
		/// <param name="_querySql">Query Sql.</param>
		/// <param name="_descripcion">Descripcion (255).</param>
		/// <param name="_version">Version (15).</param>
		public AuditSchemaBase(long _idAuditSchema, DateTime _fecha, String _idUsuario, Int32? _idTabla, String _querySql, String _descripcion, String _version)
		{
			this.entityData = new AuditSchemaEntityData();			
			this.backupData = null;
		
			// Assigning through the properties means each field raises ColumnChanging,
			// ColumnChanged and PropertyChanged, and setting IdAuditSchema also creates EntityId
			// and copies the value into it.
			this.IdAuditSchema = _idAuditSchema;
			this.Fecha = _fecha;
			this.IdUsuario = _idUsuario;
			this.IdTabla = _idTabla;
			this.QuerySql = _querySql;
			this.Descripcion = _descripcion;
			this.Version = _version;
		}
		
		/// <summary>
		/// Create a Model instance defaulted with the default constraint values.
		/// </summary>
		/// <returns></returns>
		public static AuditSchema CreateAuditSchema(long _idAuditSchema, DateTime _fecha, String _idUsuario, Int32? _idTabla, String _querySql, String _descripcion, String _version)
		{
			// Values go through the property setters, so a value equal to the field default, for
			// example IdAuditSchema 0 or a null string, is skipped and raises no events.
			AuditSchema newAuditSchema = new AuditSchema();
			newAuditSchema.IdAuditSchema = _idAuditSchema;
			newAuditSchema.Fecha = _fecha;
			newAuditSchema.IdUsuario = _idUsuario;
			newAuditSchema.IdTabla = _idTabla;
			newAuditSchema.QuerySql = _querySql;
			newAuditSchema.Descripcion = _descripcion;
			newAuditSchema.Version = _version;
			
			return newAuditSchema;
		}
		#endregion
	
		#region AuditSchemaEntityData
		/// <summary>
		/// This class represents a specific entity's data in a state that has been loaded from persistence.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AuditSchemaEntityData : ICloneable, ICloneableEx
		{
		
			#region Private Variables
			/// <summary>
			/// OriginalIdAuditSchema is never changed by the IdAuditSchema setter, so it keeps the
			/// old key after an edit until it is set explicitly.
			/// </summary>
			public Int64 IdAuditSchema = 0;
			public Int64 OriginalIdAuditSchema = 0;
			public DateTime Fecha = System.DateTime.MinValue;
			public String IdUsuario = null;
			public Int32? IdTabla = null;
			public String QuerySql = null;
			public String Descripcion = null;
			public String Version = null;
			private Tabla _idTablaSource = null;
			private Usuarios _idUsuarioSource = null;
			#endregion
			
			#region Clone Method

			/// <summary>
			/// Scalar fields are copied by value or by string reference; the related Tabla and
			/// Usuarios objects are copied through MakeCopyOf, which throws NotSupportedException
			/// if they are not ICloneable.
			/// </summary>
			public object Clone()
			{
				AuditSchemaEntityData _tmp = new AuditSchemaEntityData();
				_tmp.IdAuditSchema = this.IdAuditSchema;
				_tmp.OriginalIdAuditSchema = this.OriginalIdAuditSchema;
				_tmp.Fecha = this.Fecha;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.IdTabla = this.IdTabla;
				_tmp.QuerySql = this.QuerySql;
				_tmp.Descripcion = this.Descripcion;
				_tmp.Version = this.Version;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = AuditSchemaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if (this.IdUsuarioSource != null)
					_tmp.IdUsuarioSource = AuditSchemaBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				_tmp.EntityState = this.EntityState;
				
				// return copy
				return _tmp;
			}

			/// <summary>
			/// existingCopies maps each source object to its copy, so a related object reached
			/// twice in one graph is copied once and cycles do not recurse forever.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{	
				if (existingCopies == null) existingCopies = new Hashtable();
				
				AuditSchemaEntityData _tmp = new AuditSchemaEntityData();
				_tmp.IdAuditSchema = this.IdAuditSchema;
				_tmp.OriginalIdAuditSchema = this.OriginalIdAuditSchema;
				_tmp.Fecha = this.Fecha;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.IdTabla = this.IdTabla;
				_tmp.QuerySql = this.QuerySql;
				_tmp.Descripcion = this.Descripcion;
				_tmp.Version = this.Version;
				if (this.IdTablaSource != null)
					if (existingCopies.Contains(this.IdTablaSource))
						_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
					else
						_tmp.IdTablaSource = AuditSchemaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if (this.IdUsuarioSource != null)
					if (existingCopies.Contains(this.IdUsuarioSource))
						_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
					else
						_tmp.IdUsuarioSource = AuditSchemaBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				_tmp.EntityState = this.EntityState;
				
				// return copy
				return _tmp;
			}

			#endregion
			

			/// <summary>
			/// Current EntityState.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

			
			#region Properties
			[Browsable(false)][XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
				
			[Browsable(false)][XmlIgnore]
			public virtual Tabla IdTablaSource
			{
				get { return _idTablaSource; }
				set { _idTablaSource = value; }
			}

			[Browsable(false)][XmlIgnore]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}

			#endregion
		}
		#endregion AuditSchemaEntityData class
		#region Source Based Properties

		#region IdTablaSource
		/// <summary>
		/// A structure that represents a table.
		/// </summary>	
		[Browsable(false)]
		[XmlIgnore]	
		[Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return entityData.IdTablaSource;
			}
			set
			{
				entityData.IdTablaSource = value;				
			}
		}
		#endregion 

		#region IdUsuarioSource
		/// <summary>
		/// Get Usuario By Id Usuario.
		/// </summary>	
		[Browsable(false)]
		[XmlIgnore]	
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}
			set
			{
				entityData.IdUsuarioSource = value;				
			}
		}
		#endregion 
		#endregion
		
		#region Properties
		/// <summary>
		///  IdAuditSchema:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdAuditSchema
		{
			get
			{
				return this.entityData.IdAuditSchema; 
			}
	
			set
			{
				// Assigning the current value returns early, so no events fire and the state stays
				// Unchanged.
				if (entityData.IdAuditSchema == value)
					return;
					
				// ColumnChanging receives the old value here, even though its documentation
				// describes the new value.
				OnColumnChanging(AuditSchemaColumn.IdAuditSchema, entityData.IdAuditSchema);
				entityData.IdAuditSchema = value;
				// This keeps the key object in step with the entity. AuditSchemaKey.IdAuditSchema
				// writes back to Entity.IdAuditSchema, but the equality check above returns first,
				// so the two setters do not call each other forever.
				EntityId.IdAuditSchema = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new
				// record still inserts rather than updates.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.IdAuditSchema, entityData.IdAuditSchema);
				OnPropertyChanged("IdAuditSchema");
			}
		}
		/// <summary>
		/// This property is the original property IdAuditSchema.
		/// It created to support keyed based collection operations where the
		/// main identifying property IdAuditSchema can change by also keeping track 
		/// of the original IdAuditSchema this collection item can still be found.
		/// </summary>	
		[Browsable(false)]
		public virtual Int64 OriginalIdAuditSchema
		{
			get
			{
				return this.entityData.OriginalIdAuditSchema;
			}
			set
			{
				entityData.OriginalIdAuditSchema = value;
			}
		}
		
		/// <summary>
		///  Fecha:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime Fecha
		{
			get
			{
				return this.entityData.Fecha; 
			}
	
			set
			{
				if (entityData.Fecha == value)
					return;
					
				OnColumnChanging(AuditSchemaColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
		
		/// <summary>
		///  IdUsuario:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String IdUsuario
		{
			get
			{
				return this.entityData.IdUsuario; 
			}
	
			set
			{
				if (entityData.IdUsuario == value)
					return;
					
				OnColumnChanging(AuditSchemaColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		
		/// <summary>
		///  IdTabla:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Int32? IdTabla
		{
			get
			{
				return this.entityData.IdTabla; 
			}
	
			set
			{
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(AuditSchemaColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		/// <summary>
		///  QuerySql:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String QuerySql
		{
			get
			{
				return this.entityData.QuerySql; 
			}
	
			set
			{
				if (entityData.QuerySql == value)
					return;
					
				OnColumnChanging(AuditSchemaColumn.QuerySql, entityData.QuerySql);
				entityData.QuerySql = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.QuerySql, entityData.QuerySql);
				OnPropertyChanged("QuerySql");
			}
		}
		
		/// <summary>
		///  Descripcion:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String Descripcion
		{
			get
			{
				return this.entityData.Descripcion; 
			}
	
			set
			{
				if (entityData.Descripcion == value)
					return;
					
				OnColumnChanging(AuditSchemaColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		
		/// <summary>
		///  Version:  
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String Version
		{
			get
			{
				return this.entityData.Version; 
			}
	
			set
			{
				if (entityData.Version == value)
					return;
					
				OnColumnChanging(AuditSchemaColumn.Version, entityData.Version);
				entityData.Version = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(AuditSchemaColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}
		
		#endregion
		#region AddValidationRules method
		/// <summary>
		/// Add Validation Rules for <see cref="IsValid"/> and <see cref="IsDirty"/> properties.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdUsuario
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			// Descripcion
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			// Version
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Version", "Version", 15));

			// fire event 
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		#region TableName, TableColumns, and TableGenericMapper
		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)][XmlIgnore]
		public override string TableName
		{
			get { return "AuditSchema"; }
		}
			
		/// <summary>
		/// Table Columns.
		/// </summary>
		[Browsable(false)][XmlIgnore]
		public override string[] TableColumns
		{
			// The order here matches the constructor parameter order and the AuditSchemaColumn
			// names used by IsPropertyChanged.
			get { return new string[]{"IdAuditSchema", "Fecha", "IdUsuario", "IdTabla", "QuerySql", "Descripcion", "Version"}; }
		}
		#endregion
		#region EntityData Private
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Required for IEditableObject interface Support. 
		/// Occurs when a transaction is cancelled by this entity's transaction management.
		/// </summary>
		[field:NonSerialized]		
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Fires the CancelAddNew event when needed.
		/// </summary>
		public void OnCancelAddNew()	
		{
			if (!SuppressEntityEvents)
			{		
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}	
			}
		}

		/// <summary>
		/// Required for IEditableObject interface Support. 
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the state from the first call and
			// CancelEdit rolls back to it.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as AuditSchemaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Required for IEditableObject interface Support. 
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup is swapped in as the live data instead of being copied back, so no
				// field events fire on rollback.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through IBindingList.AddNew and then cancelled is removed from its
				// collection.
				if ( bindingIsNew )
				{
					if (parentCollection != null)
						parentCollection.Remove( ((AuditSchema)this) );
				}
			}
		}
		
		/// <summary>
		/// Required for IEditableObject interface Support. 
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// EndEdit is where a row added by binding is marked Added; a row already stored
				// moves to Changed only if IsDirty reports edits.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}	
		}
		#endregion
				
		#region Entity Parent/Track Override Methods		
		/// <summary>
		/// Exposes the internal parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{ 
			get { return parentCollection;}
			// A collection of any other type becomes null through the as cast, which turns off
			// collection tracking.
			set { parentCollection = value as TList<AuditSchema>; }
		}
		
		/// <summary>
		/// Called by Entity event subcribers of this instance, Used for notifing this instances of some event.
		/// This class takes care of tracking this entity's changes. 
		/// This class passes this instance to the parent collection to take itself out of the collection.
		/// </summary>
		private void OnEntityChanged()
		{
			// this instance will notify the collection to remove it
			// if we are not in a transaction and the object is unchanged
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as AuditSchema);
			}
		}
		#endregion EntityData Private

		#region Entity Copy/Clone Methods

		
		/// <summary>
		/// Creates a new <see cref="AuditSchema"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AuditSchema"/> object that is a copy of this instance.</returns>
		protected virtual AuditSchema Copy(IDictionary existingCopies)
		{
			// if the current graph has already been copied return the copied object.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			AuditSchema newAuditSchema = new AuditSchema();
			// The copy is registered before the related objects are copied, so a reference from
			// them back to this entity finds the new copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newAuditSchema);
				
				// Events are suppressed while the copy is built, so setting its fields neither
				// notifies handlers nor changes its state; the state is then set from the source.
				newAuditSchema.SuppressEntityEvents = true;
				newAuditSchema.IdAuditSchema = this.IdAuditSchema;
				newAuditSchema.OriginalIdAuditSchema = this.OriginalIdAuditSchema;
				newAuditSchema.Fecha = this.Fecha;
				newAuditSchema.IdUsuario = this.IdUsuario;
				newAuditSchema.IdTabla = this.IdTabla;
				newAuditSchema.QuerySql = this.QuerySql;
				newAuditSchema.Descripcion = this.Descripcion;
				newAuditSchema.Version = this.Version;
				if (this.IdTablaSource != null)
					if (existingCopies.Contains(this.IdTablaSource))
						newAuditSchema.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
					else
						newAuditSchema.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if (this.IdUsuarioSource != null)
					if (existingCopies.Contains(this.IdUsuarioSource))
						newAuditSchema.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
					else
						newAuditSchema.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				// copy custome properties
				foreach (DictionaryEntry de in this.CustomFields)
					newAuditSchema.SetPropertyValue(de.Key.ToString(), de.Value);

				// The state is copied last because the setters above could otherwise have changed
				// it.
				newAuditSchema.EntityState = this.EntityState;
				newAuditSchema.SuppressEntityEvents = false;
			return newAuditSchema;
		}
		
		/// <summary>
		/// Creates a new <see cref="AuditSchema"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AuditSchema"/> object that is a copy of this instance.</returns>
		public virtual AuditSchema Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// This version does not track copies already made, so a cyclic graph can recurse without
		/// end; the overload that takes a dictionary is the one for graphs.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared copy map passes through the graph; plain
			// ICloneable loses it.
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new <see cref="AuditSchema"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AuditSchema"/> object that is a copy of this instance.</returns>
		public virtual AuditSchema DeepCopy()
		{
			return EntityHelper.Clone<AuditSchema>(this as AuditSchema);
		}
		#endregion
		
		#region Methods

		#region Reject Changes
		/// <summary>
		/// Rejects changes made to this entity and restores original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			// Any open edit is rolled back first so a later EndEdit cannot overwrite the restored
			// data.
			obj.CancelEdit();
			
			// replace entity data
			this.entityData = null;
			// With no accepted snapshot the data resets to defaults, including the Added state,
			// not to the values loaded.
			if (_originalData != null) 
			{
				this.entityData = _originalData.Clone() as AuditSchemaEntityData;
			}
			else
			{
				// already in storage, so read from storage
				this.entityData = new AuditSchemaEntityData();
			}
		}
		#endregion
		
		#region AcceptChanges
		/// <inheritdoc />
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs first. The snapshot taken afterwards then holds the state it
			// leaves behind.
			base.AcceptChanges();
			
			// set new OriginalData
			_originalData = null;
			_originalData = entityData.Clone() as AuditSchemaEntityData;
		}
		#endregion
		
		#region IsPropertyChanged Method
		/// <summary>
		/// Check if Property column value has been changed.
		/// </summary>
		public bool IsPropertyChanged(AuditSchemaColumn column)
		{
			// Until AcceptChanges has run once, _originalData is null and the entity counts as
			// changed.
			if (_originalData == null) return true;
			switch (column)
			{
				case AuditSchemaColumn.IdAuditSchema: 
					return !(entityData.IdAuditSchema == _originalData.IdAuditSchema);
				case AuditSchemaColumn.Fecha: 
					return !(entityData.Fecha == _originalData.Fecha);
				case AuditSchemaColumn.IdUsuario: 
					return !(entityData.IdUsuario == _originalData.IdUsuario);
				case AuditSchemaColumn.IdTabla: 
					return !(entityData.IdTabla == _originalData.IdTabla);
				case AuditSchemaColumn.QuerySql: 
					return !(entityData.QuerySql == _originalData.QuerySql);
				case AuditSchemaColumn.Descripcion: 
					return !(entityData.Descripcion == _originalData.Descripcion);
				case AuditSchemaColumn.Version: 
					return !(entityData.Version == _originalData.Version);
				default:
					return false;
			}		
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Check if the any entity column has been changed.
		/// </summary>
		public bool HasDataChanged() 
		{
			bool changed = false;
			if (_originalData == null) return true;
				// Like IsPropertyChanged, this counts the entity as changed while _originalData is
				// null, before the first AcceptChanges.
				changed = changed || !(entityData.IdAuditSchema == _originalData.IdAuditSchema);
				changed = changed || !(entityData.Fecha == _originalData.Fecha);
				changed = changed || !(entityData.IdUsuario == _originalData.IdUsuario);
				changed = changed || !(entityData.IdTabla == _originalData.IdTabla);
				changed = changed || !(entityData.QuerySql == _originalData.QuerySql);
				changed = changed || !(entityData.Descripcion == _originalData.Descripcion);
				changed = changed || !(entityData.Version == _originalData.Version);				
			return changed;
		} 
		#endregion
		
		/// <summary>
		/// Gets the original AuditSchema object.
		/// </summary>
		/// <returns>The original unchanged AuditSchema object.</returns>
		public AuditSchema GetOriginalEntity()
		{
			// A rebuilt original comes out Added with default events, not in its stored state;
			// with no snapshot this returns a copy of the current values.
			if (_originalData != null) return CreateAuditSchema(
				_originalData.IdAuditSchema,
				_originalData.Fecha,
				_originalData.IdUsuario,
				_originalData.IdTabla,
				_originalData.QuerySql,
				_originalData.Descripcion,
				_originalData.Version);
			// AuditSchema.Clone goes through Copy, which keeps the related objects and custom
			// fields.
			return (AuditSchema)((AuditSchema)this).Clone();	
		}
		
		#region System.Object Override Methods and Equals Support
		
		/// <summary>
		/// Determines whether the specified object is equal to the current instance.
		/// </summary>
		/// <returns>true if the object is an <see cref="AuditSchemaBase"/> with the same values; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Equality compares every field, not just the key, so changing any property changes
			// both equality and the hash code.
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is AuditSchemaBase)
				return ValueEquals(this,(AuditSchemaBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="AuditSchema"/>.</returns>
		public override int GetHashCode()
		{
			// An entity's hash changes whenever it is edited, so an edited entity can no longer be
			// found in a hash-based collection that already holds it.
			return this.IdAuditSchema.GetHashCode()
			^ this.Fecha.GetHashCode()
			^ (this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()).GetHashCode()
			^ (this.IdTabla == null ? string.Empty : this.IdTabla.ToString()).GetHashCode()
			^ (this.QuerySql == null ? string.Empty : this.QuerySql.ToString()).GetHashCode()
			^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode()
			^ (this.Version == null ? string.Empty : this.Version.ToString()).GetHashCode();
					
		}
			
		/// <summary>
		/// Gets a value indicating whether the current instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if obj is a <see cref="AuditSchema"/> and its value is the same as this instance; otherwise, false.</returns>
		public virtual bool Equals(AuditSchemaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		
		/// <summary>
		/// Determines whether two <see cref="AuditSchemaBase"/> instances are equal based on the values of their members. 
		/// </summary>
		/// <param name="Object1">A <see cref="AuditSchemaBase"/>.</param>
		/// <param name="Object2">A <see cref="AuditSchemaBase"/>.</param>
		/// <returns>true if Object1 is the same instance as Object2 or if both are not null and equal, false otherwise.</returns>
		public static bool ValueEquals(AuditSchemaBase Object1, AuditSchemaBase Object2)
		{
			// Both null counts as equal; one null and one not counts as unequal.
			if (Object1 == null && Object2 == null) return true;	
			// if one is null, but not both, return false.
			if (((object)Object1 == null) != ((object)Object2 == null)) return false;
			bool equal = true;	
			
						
			if (Object1.IdAuditSchema != Object2.IdAuditSchema) equal=false;
	
			if (Object1.Fecha != Object2.Fecha) equal=false;

			// Strings compare by value with ordinal, case-sensitive equality; a null and an empty
			// string count as different here.
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario) equal=false;
			}
			else if (((object)Object1.IdUsuario == null) != ((object)Object2.IdUsuario == null))
			{
				equal=false;
			}

			if (Object1.IdTabla != null && Object2.IdTabla != null)
			{
				if (Object1.IdTabla != Object2.IdTabla) equal=false;
			}
			else if ((Object1.IdTabla == null) != (Object2.IdTabla == null))
			{
				equal=false;
			}

			if (Object1.QuerySql != null && Object2.QuerySql != null)
			{
				if (Object1.QuerySql != Object2.QuerySql) equal=false;
			}
			else if (((object)Object1.QuerySql == null) != ((object)Object2.QuerySql == null))
			{
				equal=false;
			}

			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) equal=false;
			}
			else if (((object)Object1.Descripcion == null) != ((object)Object2.Descripcion == null))
			{
				equal=false;
			}

			if (Object1.Version != null && Object2.Version != null)
			{
				if (Object1.Version != Object2.Version) equal=false;
			}
			else if (((object)Object1.Version == null) != ((object)Object2.Version == null))
			{
				equal=false;
			}
			
			return equal;
		}
		

		/// <summary>
		/// Compares this instance to a specified object and returns an indication of their relative values.
		/// </summary>
		/// <exception cref="NotSupportedException">Must override in inheriting class. </exception>
		/// <remarks>Must override in inheriting class.</remarks>
		/// <param name="obj">An object to compare to this instance, or a null reference (Nothing in Visual Basic).</param>
		/// <returns>A signed number indicating the relative values of this instance and value.</returns>
		public virtual int CompareTo(object obj) 
		{
			// Sorting by a column goes through AuditSchemaComparer; this method always throws.
			throw new NotSupportedException();
		}
	
		#endregion

		#region ISite
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
		  get { return _site; }
		  set { _site = value; }
		}
		#endregion
		#region IDisposable

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IDisposable.Dispose" /> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Call Dispose to free resources explicitly.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
			
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		/// <param name="disposing">Flag to let subclasses know you are disposing.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
	
		#endregion

		#endregion
		#region Primary Key Logic

		/// <summary>
		/// Gets EntityId (AuditSchemaKey).
		/// </summary>
		[XmlIgnore]
		public virtual AuditSchemaKey EntityId
		{
		
			get
			{
				// The key is created lazily from the current IdAuditSchema and bound back to this
				// entity.
				if( _entityId == null )
				{
					_entityId = new AuditSchemaKey(this);
				}
				return _entityId ;
			}
			set
			{
					if ( value != null ) 
					{

						// Binding the key to this entity means a later write to key.IdAuditSchema
						// also updates the entity.
						value.Entity = this;
					}
				_entityId = value;
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Gets or sets the current EntityState.
		/// </summary>
		[Browsable(false)][XmlIgnore]public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		/// <value>The table name followed by the primary key value.</value>
		[XmlIgnore]// Tracking 
		public override string EntityTrackingKey
		{
			get 
			{
				// The key text is built once and cached, so a later change to IdAuditSchema does
				// not change it. Id 42 gives "AuditSchema|42".
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("AuditSchema")
					.Append("|").Append( this.IdAuditSchema.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// A null value is ignored, so the cache cannot be cleared through this setter.
				if(value!=null) entityTrackingKey = value; 
			}
		}
		#endregion

		#region Source Based Property Methods
		
		#endregion
		#region ToString Method
		
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// {8} is the runtime type and {7} is the line break, so the output starts with the
			// type name and each field sits on its own line.
			return String.Format(CultureInfo.InvariantCulture, "{8}{7}- IdAuditSchema: {0}{7}- Fecha: {1}{7}- IdUsuario: {2}{7}- IdTabla: {3}{7}- QuerySql: {4}{7}- Descripcion: {5}{7}- Version: {6}{7}"    
			,this.IdAuditSchema
			,this.Fecha
			,this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()
			,this.IdTabla == null ? string.Empty : this.IdTabla.ToString()
			,this.QuerySql == null ? string.Empty : this.QuerySql.ToString()
			,this.Descripcion == null ? string.Empty : this.Descripcion.ToString()
			,this.Version == null ? string.Empty : this.Version.ToString()
			,Environment.NewLine
			,this.GetType());
		}
		
		#endregion
	
		#region Events

		/// <summary>
		/// Raises the <see cref="AuditSchemaBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="AuditSchemaColumn"/> enum representing the column in the AuditSchema entity.</param>
		public virtual void OnColumnChanging(AuditSchemaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="AuditSchemaBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="AuditSchemaColumn"/> enum representing the column in the AuditSchema entity.</param>
		public virtual void OnColumnChanged(AuditSchemaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="AuditSchemaBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="AuditSchemaColumn"/> enum representing the column in the AuditSchema entity.</param>
		/// <param name="value">
		/// The new <paramref name="value"/> for the <see cref="AuditSchemaColumn"/>.
		/// That will be assigned after the event is raised.
		/// </param>
		public virtual void OnColumnChanging(AuditSchemaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AuditSchemaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new AuditSchemaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="AuditSchemaBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="AuditSchemaColumn"/> enum representing the column in the AuditSchema entity.</param>
		/// <param name="value">The new value for the <see cref="AuditSchemaColumn"/> that was changed.</param>
		public virtual void OnColumnChanged(AuditSchemaColumn column, object value)
		{
			// notify collection holder that we have changed
			if (!SuppressEntityEvents)
			{
				AuditSchemaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new AuditSchemaEventArgs(column, value));
				}		
				// The collection is notified only when events are not suppressed, so a copy built
				// under suppression never reports to a parent.
				OnEntityChanged();	
			}
		}

		#endregion

		#region OriginalData property
		
		[Browsable(false)] // this means hide it from the properties designer/browser
		public AuditSchemaEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		
		#region IsInternal
		
		/// <summary>
		/// Determines if the object was an internal call, rather than one from the user
		/// True if an internal call, false if the object was called by external code.
		/// 
		/// Example: Cascading Deletes
		///
		///	       If these were external, pre/post events for OnDeleting, OnDeleted for each object of that type
		///        were falling. It behaves in a cascade manner, as it executes Delete() on each of its items of its collection.
		///
		///	       If these were internal, meaning that it is acting on behalf of its parent when it should of been deleted,
		///        pre/post events are not called, and it internally cascades to its own linked items for deletion.
		///
		///	       This can allow you to make language directed choices without impacting your interface options for external calls.
		///
		///	Note, calling tbl.Delete(IDbTransaction,true) will suppress Pre/Post Events. This is a shortcut to set the
		///	IsInternalCall=True.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// This is always false for this entity.
			get { return false;	}
		}
		#endregion
	}
	#region AuditSchemaComparer
	
	#region AuditSchemaComparer
	
	/// <summary>
	/// A simple class that allows you to compare two AuditSchema instances using the IComparer interface.
	/// </summary>
	public class AuditSchemaComparer : System.Collections.Generic.IComparer<AuditSchema>
	{
		/// <summary>
		/// With the default constructor this stays at the enum's first (lowest) defined member, so the comparer
		/// sorts by that column.
		/// </summary>
		AuditSchemaColumn whichComparison;
			
		/// <summary>
		/// Initializes an instance of the <see cref="AuditSchemaComparer"/> class.
		/// </summary>
		public AuditSchemaComparer() 
		{ whichComparison = (AuditSchemaColumn)Enum.GetValues(typeof(AuditSchemaColumn)).GetValue(0);}
		
		/// <summary>
		/// Initializes an instance of the <see cref="AuditSchemaComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="AuditSchemaColumn"/> that you want to compare on.</param>
		public AuditSchemaComparer(AuditSchemaColumn column) 
			{ whichComparison = column;}
		#region IEntityComparer<AuditSchema>

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(AuditSchema a, AuditSchema b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="System.Object"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		/// <exception cref="T:System.ArgumentNullException">The type of entity is a reference type and entity is null.</exception>
		public int GetHashCode(AuditSchema entity)
		{
			return entity.GetHashCode();
		}
		#endregion

		/// <summary>
		/// Compares two instances of AuditSchema and returns an integer that indicates whether the first instance 
		/// precedes, follows, or occurs in the same position in the sort order as the second object.
		/// </summary>
		/// <param name="a">Instance of <see cref="AuditSchema"/> to compare.</param>
		/// <param name="b">Another instance <see cref="AuditSchema"/> to compare.</param>
		/// <returns>A Value that indicates the relative order of the objects being compared.</returns>
		public int Compare(AuditSchema a, AuditSchema b)
		{
			// The comparison looks up the property by the enum member name, so the
			// AuditSchemaColumn names must match the property names.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or set the name of the property to compare.
		/// </summary>
		public AuditSchemaColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
	}
		#endregion
	#endregion
	
}

/*
 * Represents one audit-table row as a change-tracked entity. Every column value, the related
 * Sesiones and Usuarios objects and the EntityState live in one nested AuditTableEntityData, so
 * swapping or cloning that object saves or restores the whole row at once. Property setters skip
 * equal values, raise ColumnChanging, store the value, move Unchanged to Changed, raise
 * ColumnChanged and notify the parent TList unless an edit is open. IEditableObject keeps a backup
 * between BeginEdit and EndEdit or CancelEdit. AcceptChanges stores a snapshot that
 * IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges compare against or
 * restore. Copy and the Clone overloads share a dictionary of finished copies so each related
 * object is copied once.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is a base class used to represent a row in the 'AuditTable' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class AuditTableBase : EntityBase, IAuditTable, IEntityId<AuditTableKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current values and EntityState. CancelEdit and CancelChanges replace this object as a
		/// whole rather than resetting its fields, so anything holding the old instance keeps the
		/// old values.
		/// </summary>
		private AuditTableEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, so
		/// IsPropertyChanged and HasDataChanged count the entity as changed before the first
		/// AcceptChanges.
		/// </summary>
		private AuditTableEntityData _originalData;
		/// <summary>
		/// Holds a clone taken by BeginEdit and stays null when no edit is open; CancelEdit swaps
		/// it back in as the current data.
		/// </summary>
		private AuditTableEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read and then left alone, so later
		/// changes to IdAuditTable do not alter it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<AuditTable> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter from the current IdAuditTable.
		/// </summary>
		private AuditTableKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, repeated BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion

		#region Static Events

		/// <summary>
		/// Static, so a handler added here runs for every AuditTable instance each time its
		/// AddValidationRules runs, after the built-in rules are in place.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		#region Event Generators
		#region OnColumnChangingEvent
		/// <summary>
		/// Triggers the ColumnChanging event handler
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(AuditTableColumn column)
		{
			// Forwards with a null value, so handlers of this overload receive no value in the
			// event args.
			OnColumnChanging(column, null);
		}
		#endregion
		#region OnColumnChangedEvent
		/// <summary>
		/// Triggers the ColumnChanged event handler
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(AuditTableColumn column)
		{
			// Forwards with a null value; the parent collection is still notified through the
			// two-argument overload.
			OnColumnChanged(column, null);
		}
		#endregion
		#region OnColumnChangingEvent(with value)
		/// <summary>
		/// Triggers the ColumnChanging event handler
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(AuditTableColumn column, object value)
		{
			// When SuppressEntityEvents is set, nothing is raised. Copy sets it while filling a
			// new entity so copying fires no column events.
			if(!SuppressEntityEvents)
			{
				// Reads the delegate into a local first, so a handler removed between the null
				// check and the call cannot leave a null to invoke.
				AuditTableEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new AuditTableEventArgs(column, value));
				}
			}

		}
		#endregion
		#region OnColumnChangedEvent(with data value)
		/// <summary>
		/// Triggers the ColumnChanged event handler
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(AuditTableColumn column, object value)
		{
			// The parent-collection notification sits inside this check as well, so suppressed
			// events also skip OnEntityChanged.
			if(!SuppressEntityEvents)
			{
				AuditTableEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new AuditTableEventArgs(column, value));
				}
				// Notify the parent that one of the properties changed
				OnEntityChanged();
			}
		}
		#endregion
		#region EntityDataObject
		/// <summary>
		/// Inner class to house the columns/table
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AuditTableEntityData : ICloneable, ICloneableEx
		{
		#region Member Variables
			public long IdAuditTable;
			/// <summary>
			/// Defaults for a fresh row: Fecha is DateTime.MinValue, IdSesion is 0 and IdUsuario is
			/// an empty string, while the other strings start as null. CancelChanges falls back to
			/// these values when no snapshot exists.
			/// </summary>
			public System.DateTime Fecha = System.DateTime.MinValue;
			public long IdSesion = (long)0;
			public string IdUsuario = String.Empty;
			public string Entidad = null;
			public string AuditMethod = null;
			public string EntityTracking = null;
			public string ModifiedInfo = null;
		#endregion

			#region Additional Member Variables
			/// <summary>
			/// The related objects travel with the column values but are never compared by
			/// IsPropertyChanged, HasDataChanged or ValueEquals.
			/// </summary>
			private Sesiones _idSesionSource = null;
			private Usuarios _idUsuarioSource = null;
			#endregion
		
			#region IdSesionSource
			/// <summary>
			/// Contains the Domain Object for the related Foreign Key
			/// </summary>
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Sesiones IdSesionSource
			{
				get { return _idSesionSource; }
				set { _idSesionSource = value; }
			}
			#endregion

			#region IdUsuarioSource
			/// <summary>
			/// Contains the Domain Object for the related Foreign Key
			/// </summary>
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}
			#endregion

			#region IClonable Members

			/// <summary>
			/// Strings are shared, which is harmless because they are immutable. Related objects
			/// are copied through MakeCopyOf, and EntityState is carried over so a restored backup
			/// or snapshot also restores the state.
			/// </summary>
			public object Clone()
			{
				AuditTableBase.AuditTableEntityData _tmp = new AuditTableBase.AuditTableEntityData();
				_tmp.IdAuditTable = this.IdAuditTable;
				_tmp.Fecha = this.Fecha;
				_tmp.IdSesion = this.IdSesion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.Entidad = this.Entidad;
				_tmp.AuditMethod = this.AuditMethod;
				_tmp.EntityTracking = this.EntityTracking;
				_tmp.ModifiedInfo = this.ModifiedInfo;
				if(this.IdSesionSource != null)
					_tmp.IdSesionSource = AuditTableBase.MakeCopyOf(this.IdSesionSource) as Sesiones;
				if(this.IdUsuarioSource != null)
					_tmp.IdUsuarioSource = AuditTableBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			#region ICloneableEx Members

			/// <summary>
			/// A null dictionary is replaced by a fresh Hashtable. A related object already present
			/// in the dictionary is reused instead of copied again, which keeps shared or cyclic
			/// references pointing at one copy.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				AuditTableBase.AuditTableEntityData _tmp = new AuditTableBase.AuditTableEntityData();
				_tmp.IdAuditTable = this.IdAuditTable;
				_tmp.Fecha = this.Fecha;
				_tmp.IdSesion = this.IdSesion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.Entidad = this.Entidad;
				_tmp.AuditMethod = this.AuditMethod;
				_tmp.EntityTracking = this.EntityTracking;
				_tmp.ModifiedInfo = this.ModifiedInfo;
				if(this.IdSesionSource != null)
					if(existingCopies.Contains(this.IdSesionSource))
						_tmp.IdSesionSource = existingCopies[this.IdSesionSource] as Sesiones;
					else
						_tmp.IdSesionSource = AuditTableBase.MakeCopyOf(this.IdSesionSource, existingCopies) as Sesiones;
				if(this.IdUsuarioSource != null)
					if(existingCopies.Contains(this.IdUsuarioSource))
						_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
					else
						_tmp.IdUsuarioSource = AuditTableBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			#region SupportStatefullEntities

			[BrowsableAttribute(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added. Property setters only move Unchanged to Changed, so a new
			/// row stays Added however many values are set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion

		}
		#endregion
		#endregion

		#region Delegates
		#region CancelAddNewEventHandler
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		#endregion

		#region Events
		#region ColumnChanging / ColumnChanged
		[field:NonSerializedAttribute()] public event AuditTableEventHandler ColumnChanging;
		[field:NonSerializedAttribute()] public event AuditTableEventHandler ColumnChanged;
		#endregion

		#region _CancelAddNew
		/// <summary>
		/// Raised only through OnCancelAddNew, which nothing in this class calls.
		/// </summary>
		[field:NonSerializedAttribute()] public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Follows the same suppression rule and local-copy pattern as the column events.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handlers = this.CancelAddNew;

				if(handlers != null)
				{
					handlers(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion



		#endregion


		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="AuditTableBase"/> class.
		/// </summary>
		public AuditTableBase()
		{
			// Data starts as Added with default values, and the null backup marks that no edit is
			// open.
			this.entityData = new AuditTableEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="AuditTableBase"/> class.
		/// </summary>
		/// <param name="_fecha">Fecha</param>
		/// <param name="_idSesion">Id Sesion</param>
		/// <param name="_idUsuario">Id Usuario</param>
		/// <param name="_entidad">Entidad</param>
		/// <param name="_auditMethod">Audit Method</param>
		/// <param name="_entityTracking">Entity Tracking</param>
		/// <param name="_modifiedInfo">Modified Info</param>
		public AuditTableBase(System.DateTime _fecha, long _idSesion, string _idUsuario, string _entidad, string _auditMethod, string _entityTracking, string _modifiedInfo)
		{
			this.entityData = new AuditTableEntityData();
			this.backupData = null;

			// These go through the property setters, so a value equal to its default (for example
			// an IdSesion of 0) is skipped by the equality check, and EntityState stays Added.
			this.Fecha = _fecha;
			this.IdSesion = _idSesion;
			this.IdUsuario = _idUsuario;
			this.Entidad = _entidad;
			this.AuditMethod = _auditMethod;
			this.EntityTracking = _entityTracking;
			this.ModifiedInfo = _modifiedInfo;
		}
		#endregion


		#region "Standard Factory methods"

		/// <summary>
		/// 	Creates a new <see cref="AuditTable"/> instance.
		/// </summary>
		/// <param name="_fecha">Fecha</param>
		/// <param name="_idSesion">Id Sesion</param>
		/// <param name="_idUsuario">Id Usuario</param>
		/// <param name="_entidad">Entidad</param>
		/// <param name="_auditMethod">Audit Method</param>
		/// <param name="_entityTracking">Entity Tracking</param>
		/// <param name="_modifiedInfo">Modified Info</param>
		public static AuditTable CreateAuditTable(System.DateTime _fecha, long _idSesion, string _idUsuario, string _entidad, string _auditMethod, string _entityTracking, string _modifiedInfo)
		{
			// IdAuditTable is not a parameter, so the new entity keeps its default key of 0.
			AuditTable temp = new AuditTable();
			temp.Fecha = _fecha;
			temp.IdSesion = _idSesion;
			temp.IdUsuario = _idUsuario;
			temp.Entidad = _entidad;
			temp.AuditMethod = _auditMethod;
			temp.EntityTracking = _entityTracking;
			temp.ModifiedInfo = _modifiedInfo;
			return temp;
		}

		#endregion


		#region Public Properties
		/// <summary>
		/// IdAuditTable: 
		/// </summary>
		[System.ComponentModel.ReadOnly(false),
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdAuditTable
		{
			get
			{
				return entityData.IdAuditTable;
			}
			
			set
			{
				// Setting the same value returns early, which raises no events and leaves
				// EntityState unchanged.
				if (entityData.IdAuditTable == value)
					return;

				// ColumnChanging receives the value before the change, while ColumnChanged below
				// receives the value after it.
				OnColumnChanging(AuditTableColumn.IdAuditTable, entityData.IdAuditTable);
				entityData.IdAuditTable = value;
				// This keeps the key object in step. The key's setter writes the value back into
				// this property, where the equality check above returns at once, so the two
				// setters do not call each other without end.
				EntityId.IdAuditTable = value;
				// Only Unchanged becomes Changed; Added and any other state are left as they are.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.IdAuditTable, entityData.IdAuditTable);
				OnPropertyChanged("IdAuditTable");
			}
		}

		/// <summary>
		/// Fecha: 
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime Fecha
		{
			get
			{
				return entityData.Fecha;
			}
			
			set
			{
				if (entityData.Fecha == value)
					return;

				// Same order as IdAuditTable: old value to ColumnChanging, store, state update,
				// new value to ColumnChanged, then PropertyChanged.
				OnColumnChanging(AuditTableColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}

		/// <summary>
		/// IdSesion: Id Sesion
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdSesion
		{
			get
			{
				return entityData.IdSesion;
			}
			
			set
			{
				if (entityData.IdSesion == value)
					return;

				OnColumnChanging(AuditTableColumn.IdSesion, entityData.IdSesion);
				entityData.IdSesion = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.IdSesion, entityData.IdSesion);
				OnPropertyChanged("IdSesion");
			}
		}

		/// <summary>
		/// IdUsuario: Id Usuario
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}
			
			set
			{
				// String comparison by value: null equals only null, and null versus an empty
				// string counts as a change.
				if (entityData.IdUsuario == value)
					return;

				OnColumnChanging(AuditTableColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}

		/// <summary>
		/// Entidad: 
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Entidad
		{
			get
			{
				return entityData.Entidad;
			}
			
			set
			{
				if (entityData.Entidad == value)
					return;

				OnColumnChanging(AuditTableColumn.Entidad, entityData.Entidad);
				entityData.Entidad = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.Entidad, entityData.Entidad);
				OnPropertyChanged("Entidad");
			}
		}

		/// <summary>
		/// AuditMethod: Audit Method
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String AuditMethod
		{
			get
			{
				return entityData.AuditMethod;
			}
			
			set
			{
				if (entityData.AuditMethod == value)
					return;

				OnColumnChanging(AuditTableColumn.AuditMethod, entityData.AuditMethod);
				entityData.AuditMethod = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.AuditMethod, entityData.AuditMethod);
				OnPropertyChanged("AuditMethod");
			}
		}

		/// <summary>
		/// EntityTracking: Entity Tracking
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String EntityTracking
		{
			get
			{
				return entityData.EntityTracking;
			}
			
			set
			{
				if (entityData.EntityTracking == value)
					return;

				OnColumnChanging(AuditTableColumn.EntityTracking, entityData.EntityTracking);
				entityData.EntityTracking = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.EntityTracking, entityData.EntityTracking);
				OnPropertyChanged("EntityTracking");
			}
		}

		/// <summary>
		/// ModifiedInfo: Modified Info
		/// </summary>
		[System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ModifiedInfo
		{
			get
			{
				return entityData.ModifiedInfo;
			}
			
			set
			{
				if (entityData.ModifiedInfo == value)
					return;

				OnColumnChanging(AuditTableColumn.ModifiedInfo, entityData.ModifiedInfo);
				entityData.ModifiedInfo = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditTableColumn.ModifiedInfo, entityData.ModifiedInfo);
				OnPropertyChanged("ModifiedInfo");
			}
		}
		#endregion
		#region Source Foreign Key Property
		/// <summary>
		///		Referenced Sesiones By FK fk_AuditTable_Sesiones
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[BindableAttribute(false)]
		public virtual Sesiones IdSesionSource
		{
			get
			{
				return entityData.IdSesionSource;
			}
			set
			{
				// Unlike the column properties, this setter raises no events and does not touch
				// EntityState.
				entityData.IdSesionSource = value;
			}
		}
		#endregion
		#region Source Foreign Key Property
		/// <summary>
		///		Referenced Usuarios By FK fk_AuditTable_Usuarios
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[BindableAttribute(false)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}
			set
			{
				// Raises no events and does not change EntityState.
				entityData.IdUsuarioSource = value;
			}
		}
		#endregion
		#region Validation logic
		/// <summary>
		/// Adds the validation rules of the entity.
		/// </summary>
		protected override void AddValidationRules()
		{		
		
			// IdUsuario is the only column given a NotNull rule; the other string columns only
			// have length limits.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario","Id Usuario"));
		
		
			// Limit of 50 characters for IdUsuario.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario","Id Usuario", 50));
		
		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Entidad","Entidad", 50));
		
		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AuditMethod","Audit Method", 100));
		
		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EntityTracking","Entity Tracking", 100));
		
		
			// ModifiedInfo allows the longest text, up to 2048 characters; Entidad is limited to
			// 50 and AuditMethod and EntityTracking to 100.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ModifiedInfo","Modified Info", 2048));
		
			// Raised with this entity as sender after the built-in rules are added, so static
			// handlers can add more rules for the instance.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion


		#region Table Metadata
		/// <summary>
		/// Returns the name of the underliying database table.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "AuditTable"; }
		}

		/// <summary>
		/// Returns an array of column names in the underlying database table.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on every read, so callers may change the returned array freely.
			get { return new string[] {"IdAuditTable", "Fecha", "IdSesion", "IdUsuario", "Entidad", "AuditMethod", "EntityTracking", "ModifiedInfo"}; }
		}
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Begins an edit on the object, backing up the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; a nested call keeps the earlier backup so
			// CancelEdit returns to the state before the outer edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as AuditTableEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// EntityState lives inside the data object, so restoring the backup also restores
				// the state held at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is removed from its parent
				// collection, if it has one.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((AuditTable)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A binding-new row that became dirty is marked Added. Any other dirty row moves
				// from Unchanged to Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was dirty, so the row no longer counts as binding-new
				// after any EndEdit.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the parent collection of this entity.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of AuditTable is stored as null without an error.
			set { this.parentCollection = value as TList<AuditTable>; }
		}

		/// <summary>
		/// Notifies the parent collection that the entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Skipped during an open edit, so the parent is not notified for each field while a
			// bound edit is in progress.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as AuditTable);
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Returns a copy of the entity, reusing already copied related objects.
		/// </summary>
		protected virtual AuditTable Copy(IDictionary existingCopies)
		{
			// Maps each original object to its copy for one copy operation; a null dictionary
			// starts a new one.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			AuditTable copy = new AuditTable();
			// This entity is registered before related objects are copied, so a related object
			// that leads back here reuses this copy instead of starting another.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are filled, so the copy fires no column events
			// and notifies no parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdAuditTable = this.IdAuditTable;
			copy.Fecha = this.Fecha;
			copy.IdSesion = this.IdSesion;
			copy.IdUsuario = this.IdUsuario;
			copy.Entidad = this.Entidad;
			copy.AuditMethod = this.AuditMethod;
			copy.EntityTracking = this.EntityTracking;
			copy.ModifiedInfo = this.ModifiedInfo;

			// A null related object falls through to MakeCopyOf, which returns null, so the copy's
			// reference is null as well.
			if (this.IdSesionSource != null && existingCopies.Contains(this.IdSesionSource))
				copy.IdSesionSource = existingCopies[this.IdSesionSource] as Sesiones;
			else
				copy.IdSesionSource = MakeCopyOf(this.IdSesionSource, existingCopies) as Sesiones;
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;

			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);

			// Applied last, because the setters above would otherwise leave the copy in its
			// default Added state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		public virtual AuditTable Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Both Clone overloads go through Copy, so they return a full AuditTable and not just its
		/// data object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a clone of the given object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null comes back as null. Any other object must implement ICloneable, or
			// NotSupportedException is thrown.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a clone of the given object, reusing already copied objects.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared dictionary is passed on; a plain
			// ICloneable is cloned without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		public virtual AuditTable DeepCopy()
		{
			return EntityHelper.Clone<AuditTable>(this as AuditTable);
		}

		#endregion

		#region Change Tracking

		/// <summary>
		/// Reverts the entity to its original data.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, which restores the backup and may remove a
			// binding-new row from its parent, before the snapshot is applied.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// The snapshot is cloned rather than reused, so later edits do not alter it and
				// CancelChanges can run again.
				this.entityData = this._originalData.Clone() as AuditTableEntityData;
			}
			else
			{
				// Without a snapshot, the row returns to the defaults of a new
				// AuditTableEntityData, with EntityState Added.
				this.entityData = new AuditTableEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to the entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot taken next holds whatever EntityState the base
			// leaves behind.
			base.AcceptChanges();

			this._originalData = null;
			// A clone, so the snapshot stays independent of later edits to entityData.
			this._originalData = this.entityData.Clone() as AuditTableEntityData;
		}

		/// <summary>
		/// Determines whether the given column changed since the last AcceptChanges call.
		/// </summary>
		public bool IsPropertyChanged(AuditTableColumn column)
		{
			// Without a snapshot every column, known or not, is reported as changed. With a
			// snapshot, a column value outside the listed cases reports false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case AuditTableColumn.IdAuditTable:
					// Counts the entity as changed when AcceptChanges has never run.
					return entityData.IdAuditTable != _originalData.IdAuditTable;
				case AuditTableColumn.Fecha:
					return entityData.Fecha != _originalData.Fecha;
				case AuditTableColumn.IdSesion:
					return entityData.IdSesion != _originalData.IdSesion;
				case AuditTableColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case AuditTableColumn.Entidad:
					return entityData.Entidad != _originalData.Entidad;
				case AuditTableColumn.AuditMethod:
					return entityData.AuditMethod != _originalData.AuditMethod;
				case AuditTableColumn.EntityTracking:
					return entityData.EntityTracking != _originalData.EntityTracking;
				case AuditTableColumn.ModifiedInfo:
					return entityData.ModifiedInfo != _originalData.ModifiedInfo;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any data changed since the last AcceptChanges call.
		/// </summary>
		public bool HasDataChanged()
		{
			// Each line short-circuits once a difference is found. The related objects and
			// EntityState are not compared.
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdAuditTable != _originalData.IdAuditTable;
			result = result || entityData.Fecha != _originalData.Fecha;
			result = result || entityData.IdSesion != _originalData.IdSesion;
			result = result || entityData.IdUsuario != _originalData.IdUsuario;
			result = result || entityData.Entidad != _originalData.Entidad;
			result = result || entityData.AuditMethod != _originalData.AuditMethod;
			result = result || entityData.EntityTracking != _originalData.EntityTracking;
			result = result || entityData.ModifiedInfo != _originalData.ModifiedInfo;
			return result;
		}

		/// <summary>
		/// Returns an entity built from the original data.
		/// </summary>
		public AuditTable GetOriginalEntity()
		{
			// The rebuilt entity comes from CreateAuditTable, which takes no key, so its
			// IdAuditTable is 0. Without a snapshot, a copy of the current entity is returned
			// instead.
			if (_originalData != null)
				return CreateAuditTable(
					_originalData.Fecha,
					_originalData.IdSesion,
					_originalData.IdUsuario,
					_originalData.Entidad,
					_originalData.AuditMethod,
					_originalData.EntityTracking,
					_originalData.ModifiedInfo
				);

			return (AuditTable)this.Clone();
		}

		#endregion

		#region Equality

		/// <summary>
		/// Accepts any AuditTableBase, including derived types, and compares values. DBNull and
		/// other types give false.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is AuditTableBase)
				return ValueEquals(this, (AuditTableBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// Combines with XOR. When the two Id values are equal their hashes cancel, and so do
			// the hashes of two equal strings. A null IdUsuario hashes like an empty string.
			return this.IdAuditTable.GetHashCode() ^
					this.Fecha.GetHashCode() ^
					this.IdSesion.GetHashCode() ^
					((this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString()).GetHashCode() ^
					((this.Entidad == null) ? string.Empty : this.Entidad.ToString()).GetHashCode() ^
					((this.AuditMethod == null) ? string.Empty : this.AuditMethod.ToString()).GetHashCode() ^
					((this.EntityTracking == null) ? string.Empty : this.EntityTracking.ToString()).GetHashCode() ^
					((this.ModifiedInfo == null) ? string.Empty : this.ModifiedInfo.ToString()).GetHashCode();
		}

		/// <summary>
		/// Null gives false. Otherwise every column is compared as in ValueEquals.
		/// </summary>
		public virtual bool Equals(AuditTableBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two entities hold the same values.
		/// </summary>
		public static bool ValueEquals(AuditTableBase Object1, AuditTableBase Object2)
		{
			// Two nulls count as equal.
			if (Object1 == null && Object2 == null)
				return true;
			// The XOR is true when exactly one side is null, which makes the pair unequal.
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every column is checked without stopping early. Related objects and EntityState do
			// not take part, so entities in different states can still be equal.
			bool equal = true;
			if (Object1.IdAuditTable != Object2.IdAuditTable)
				equal = false;
			if (Object1.Fecha != Object2.Fecha)
				equal = false;
			if (Object1.IdSesion != Object2.IdSesion)
				equal = false;
			if (Object1.IdUsuario != Object2.IdUsuario)
				equal = false;
			// Two nulls are equal, null versus a value is not, and two values are compared as
			// strings. For example, a null Entidad against an empty string gives false.
			if (Object1.Entidad != null && Object2.Entidad != null)
			{
				if (Object1.Entidad != Object2.Entidad)
					equal = false;
			}
			else if (Object1.Entidad == null ^ Object2.Entidad == null)
			{
				equal = false;
			}
			if (Object1.AuditMethod != null && Object2.AuditMethod != null)
			{
				if (Object1.AuditMethod != Object2.AuditMethod)
					equal = false;
			}
			else if (Object1.AuditMethod == null ^ Object2.AuditMethod == null)
			{
				equal = false;
			}
			if (Object1.EntityTracking != null && Object2.EntityTracking != null)
			{
				if (Object1.EntityTracking != Object2.EntityTracking)
					equal = false;
			}
			else if (Object1.EntityTracking == null ^ Object2.EntityTracking == null)
			{
				equal = false;
			}
			if (Object1.ModifiedInfo != null && Object2.ModifiedInfo != null)
			{
				if (Object1.ModifiedInfo != Object2.ModifiedInfo)
					equal = false;
			}
			else if (Object1.ModifiedInfo == null ^ Object2.ModifiedInfo == null)
			{
				equal = false;
			}
			return equal;
		}

		#endregion

		#region IComponent Members

		[XmlIgnore]
		[SoapIgnore]
		[BrowsableAttribute(false)]
		public ISite Site
		{
			// Stored only; nothing else in this class reads the site.
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		#region IDisposable Members

		[field:NonSerializedAttribute()] public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised, so handlers no longer see the
			// entity in its parent collection.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposed is raised only when disposing is true; a call with false does nothing here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityKey<AuditTableKey> Members

		/// <summary>
		/// Gets or sets the key of the entity.
		/// </summary>
		[XmlIgnore]
		public virtual AuditTableKey EntityId
		{
			// On first read, the key is built from this entity, which copies the current
			// IdAuditTable into it.
			get
			{
				if (_entityId == null)
				{
					_entityId = new AuditTableKey(this);
				}

				return _entityId;
			}
			set
			{
				// A non-null key is linked back to this entity, so later changes to its
				// IdAuditTable flow into the entity. Setting null makes the next read build a
				// fresh key.
				if (value != null)
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		#endregion

		#region EntityState

		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Stored in the data object, so backups, snapshots and clones carry the state with the
			// column values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion

		#region EntityTrackingKey

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built from the table name and key on first read. For example, an IdAuditTable of
				// 42 gives "AuditTable|42".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("AuditTable")
					.Append("|").Append(this.IdAuditTable.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key can be replaced but never cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// Placeholder 9 is the runtime type name and 8 is the newline, so the output starts
			// with the type and puts each column on its own line beginning with a dash. Null
			// strings are printed as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{9}{8}- IdAuditTable: {0}{8}- Fecha: {1}{8}- IdSesion: {2}{8}- IdUsuario: {3}{8}- Entidad: {4}{8}- AuditMethod: {5}{8}- EntityTracking: {6}{8}- ModifiedInfo: {7}{8}",
				this.IdAuditTable,
				this.Fecha,
				this.IdSesion,
				this.IdUsuario,
				(this.Entidad == null) ? string.Empty : this.Entidad.ToString(),
				(this.AuditMethod == null) ? string.Empty : this.AuditMethod.ToString(),
				(this.EntityTracking == null) ? string.Empty : this.EntityTracking.ToString(),
				(this.ModifiedInfo == null) ? string.Empty : this.ModifiedInfo.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion

		#region Original Data

		[BrowsableAttribute(false)]
		public AuditTableEntityData OriginalData
		{
			// Null until the first AcceptChanges. The object is returned directly rather than
			// copied, so changes to it alter the snapshot.
			get { return this._originalData; }
		}

		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	}
}

/*
 * Holds one comment record as an entity that tracks its own edit state and raises change
 * notifications, together with its key class, its change-event arguments and a sorter. Column
 * values and the entity state live together in a nested data object. Property setters write to
 * that object, raise changing and changed events, move the state from Unchanged to Changed and
 * notify the owning list. BeginEdit, CancelEdit and EndEdit keep a backup of the data object,
 * while AcceptChanges stores a snapshot that CancelChanges and the change checks compare against.
 * Copying walks the related objects through a dictionary of copies already made, and the key
 * object writes its id straight back into its entity.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	#region ComentariosEntity
	
	#region Entity Class
	/// <summary>
	/// This class represents the Entity in the database, and acts as a base class for the 
	/// Entity class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Comentarios : ComentariosBase
	{		
		#region Constructors
		/// <summary>
		/// All set-up happens in ComentariosBase, so a new instance has default column values and
		/// the Added state taken from the data object.
		/// </summary>
		public Comentarios() : base() {}
		#endregion Constructors
	}
	#endregion Entity Class
	
	#region ComentariosBase Class
	/// <summary>
	/// This class represents the base Entity class.
	/// This is the super class for the Entity class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ComentariosBase : EntityBase, IComentarios, IEntity, IEntityId<ComentariosKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Events
		/// <summary>
		/// Static, so every instance shares one handler list. It fires at the end of
		/// AddValidationRules, letting outside code add more rules to the entity passed in the
		/// event args.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// The event backing fields are NonSerialized, so subscribers are not carried along when an
		/// entity is serialized.
		/// </summary>
		[field: NonSerialized]
		public event ComentariosEventHandler ColumnChanging;
		[field: NonSerialized]
		public event ComentariosEventHandler ColumnChanged;
		#endregion Events

		#region Constructors
		/// <summary>
		/// Every other constructor chains here, so entityData exists before any setter runs; with
		/// no backup, the entity starts outside an edit session.
		/// </summary>
		public ComentariosBase()
		{
			entityData = new ComentariosEntityData();
			backupData = null;
		}
	
		/// <summary>
		/// Values go through the public setters, so the change events fire. A fresh data object is
		/// Added, and the setters only switch Unchanged to Changed, so the entity stays Added.
		/// </summary>
		public ComentariosBase(
			long _idSysObject, 
			DateTime _fechaComentario, 
			string _comentario, 
			string _idUsuario			
			) : this()
		{
			this.IdSysObject = _idSysObject;
			this.FechaComentario = _fechaComentario;
			this.Comentario = _comentario;
			this.IdUsuario = _idUsuario;
		}
		/// <summary>
		/// Builds the concrete Comentarios type through the same setters; IdComentario is not set
		/// and stays 0.
		/// </summary>
		public static Comentarios CreateComentarios(
		long _idSysObject, 
		DateTime _fechaComentario, 
		string _comentario, 
		string _idUsuario		)
		{
			Comentarios entity = new Comentarios();
			entity.IdSysObject = _idSysObject;
			entity.FechaComentario = _fechaComentario;
			entity.Comentario = _comentario;
			entity.IdUsuario = _idUsuario;
			return entity;
		}

		#endregion Constructors

		#region Private Members
		/// <summary>
		/// Holds the current column values plus the entity state. CancelEdit and CancelChanges
		/// replace it wholesale, so references to it can go stale.
		/// </summary>
		private ComentariosEntityData entityData;
        /// <summary>
        /// Snapshot made by AcceptChanges; it is null until then, which makes the change checks
        /// report the entity as changed.
        /// </summary>
        private ComentariosEntityData _originalData;
        /// <summary>
        /// Copy taken by BeginEdit and restored by CancelEdit; it is non-null only while inTxn is
        /// true.
        /// </summary>
        private ComentariosEntityData backupData;
        private string entityTrackingKey;
		/// <summary>
		/// Owning list, set through ParentCollection. It receives change reports and drops a
		/// cancelled new binding row. It is not serialized, so a deserialized entity has no owner
		/// until one is set.
		/// </summary>
		[NonSerialized]
        private TList<Comentarios> parentCollection;
		private ComentariosKey _entityId;
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit; further BeginEdit calls are ignored
		/// while it is set.
		/// </summary>
		private bool inTxn = false;

		#endregion Private Members
		
		#region Public Properties
		
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int IdComentario
		{
			get
			{
				return entityData.IdComentario;
			}

			set
			{
				// The early return on an equal value means no events fire and the state is
				// untouched. It also ends the round trip with the key, whose IdComentario setter
				// writes back into this property.
				if (entityData.IdComentario == value)
					return;

				// Changing is raised with the old value before the store; Changed is raised with
				// the new value after it.
				OnColumnChanging(ComentariosColumn.IdComentario, entityData.IdComentario);
				entityData.IdComentario = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so an unsaved
				// row stays a row to add.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// Keeps the key in step. The key's setter calls back into this setter, which
				// returns at once because the value already matches.
				EntityId.IdComentario = value;
				OnColumnChanged(ComentariosColumn.IdComentario, entityData.IdComentario);
				OnPropertyChanged("IdComentario");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysObject
		{
			get
			{
				return entityData.IdSysObject;
			}

			set
			{
				// Same sequence as IdComentario, without the key sync. Example: on an Unchanged
				// entity, setting IdSysObject from 5 to 7 raises ColumnChanging(IdSysObject, 5),
				// sets the state to Changed, raises ColumnChanged(IdSysObject, 7) and then
				// PropertyChanged.
				if (entityData.IdSysObject == value)
					return;

				OnColumnChanging(ComentariosColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ComentariosColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaComentario
		{
			get
			{
				return entityData.FechaComentario;
			}

			set
			{
				if (entityData.FechaComentario == value)
					return;

				OnColumnChanging(ComentariosColumn.FechaComentario, entityData.FechaComentario);
				entityData.FechaComentario = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ComentariosColumn.FechaComentario, entityData.FechaComentario);
				OnPropertyChanged("FechaComentario");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string Comentario
		{
			get
			{
				return entityData.Comentario;
			}

			set
			{
				// String == compares contents, so assigning an equal string raises nothing; null
				// and "" count as different.
				if (entityData.Comentario == value)
					return;

				OnColumnChanging(ComentariosColumn.Comentario, entityData.Comentario);
				entityData.Comentario = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ComentariosColumn.Comentario, entityData.Comentario);
				OnPropertyChanged("Comentario");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}

			set
			{
				if (entityData.IdUsuario == value)
					return;

				OnColumnChanging(ComentariosColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ComentariosColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}

			set
			{
				// A plain store into the data object: no events, no state change, and IdUsuario is
				// not updated to match.
				entityData.IdUsuarioSource = value;
			}
		}
		#endregion Public Properties
		
		#region Validation
		
		/// <summary>
		/// Registers max-length rules with limits of 255 for Comentario and 50 for IdUsuario; the
		/// static hook runs after them.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Comentario", "Comentario", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		
		#endregion Validation		
		
		#region Table Name
		
		/// <summary>
		/// Returns the name of the table/view that this entity corresponds to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Comentarios"; }
		}
		#endregion
			
		#region Table Columns
		
		/// <summary>
		/// Returns a flat list of all the columns belonging to this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{ 
				// A new array is built on each read, so callers may change it without affecting
				// later reads.
				return new string[] {
					"IdComentario",		
					"IdSysObject",		
					"FechaComentario",		
					"Comentario",		
					"IdUsuario"};
			}
		}
		#endregion
		
		#region Cancel Add New		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e );
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Nothing is raised while entity events are suppressed; the handler is read into a local
		/// so the null check and the call use the same delegate.
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!this.SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
		}
		#endregion

		#region Editable Object Interface Impelmentation
		
		/// <summary>
		/// Clones only on the first call of a session, so repeated BeginEdit calls from data
		/// binding keep the first backup.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
            {
                this.backupData = entityData.Clone() as ComentariosEntityData;
                inTxn = true;
            }
		}
		
		/// <summary>
		/// Restoring backupData also restores the entity state, because the state lives in the data
		/// object. A row that binding created (bindingIsNew) is removed from its owning list.
		/// Without an open session, nothing happens.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn) 
            {
                // The restored values raise no change events.
                this.entityData = backupData;
                backupData = null;
                this.inTxn = false;
                if (this.bindingIsNew) 
                {
                    if (parentCollection != null)
                        parentCollection.Remove((Comentarios)this);
                } 
            }
		}
		
		/// <summary>
		/// The backup is dropped. If IsDirty reports true, a new binding row becomes Added and an
		/// Unchanged row becomes Changed. The new-row flag is cleared even when nothing changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn) 
            {
                this.backupData = null;
                if (IsDirty) 
                {
                    if (this.bindingIsNew) 
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    } 
                    else if (this.EntityState == EntityState.Unchanged) 
                    {
                        this.EntityState = EntityState.Changed;
                    }
                }
                this.bindingIsNew = false;
                this.inTxn = false;
            }
		}

		#endregion Editable Object Interface Impelmentation
		
		#region Entity Events
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Any value that is not a TList<Comentarios> is stored as null.
			set	{ parentCollection = value as TList<Comentarios>; }
			
			get { return parentCollection; }
		}
		
		
		/// <summary>
		/// Called from OnColumnChanged. Nothing is sent during an edit session or when there is no
		/// owner, so edits inside BeginEdit/EndEdit do not reach the list this way.
		/// </summary>
		void OnEntityChanged()
        {
            if (!this.SuppressEntityEvents)
            {
                if (inTxn || parentCollection == null)
                {
                    return;
                }

                parentCollection.EntityChanged(this as Comentarios);
            }
        }
		

		#endregion

		#region ICloneable
		
		/// <summary>
		/// existingCopies maps each original to its copy, so shared or cyclic objects are copied
		/// once. This entity is registered before its Usuarios is copied, so a back reference finds
		/// this copy. With events suppressed, the new copy stays Added through the setters until
		/// the state is copied last.
		/// </summary>
		protected virtual Comentarios Copy(IDictionary existingCopies)
		{			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}			
			Comentarios copy = new Comentarios();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
						
			copy.IdComentario = this.IdComentario;
			copy.IdSysObject = this.IdSysObject;
			copy.FechaComentario = this.FechaComentario;
			copy.Comentario = this.Comentario;
			copy.IdUsuario = this.IdUsuario;
			// Reuses a copy already made; otherwise copies through MakeCopyOf, which returns null
			// for a null source.
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
			{
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
			}
			else
			{
				copy.IdUsuarioSource = ComentariosBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
			}
			// Each CustomFields entry is copied by name through SetPropertyValue.
			foreach (System.Collections.DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual Comentarios Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone, like Copy(), starts with a fresh copy registry.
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
		/// Supports plain ICloneable only; any other non-null object causes a
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null) return null;			
			if(x is ICloneable)			
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the registry is passed down and cycles are handled. An object
		/// with only ICloneable gets a copy made without the registry.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			
			if(x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Performs a deep copy of the object graph by serialization.
		/// </summary>
		public virtual Comentarios DeepCopy()
		{
			return EntityHelper.Clone<Comentarios>(this as Comentarios);
		}
		
		#endregion	
		
		#region Changing Event Handler
		
		/// <summary>
		/// These overloads pass null as the event value.
		/// </summary>
		public virtual void OnColumnChanging(ComentariosColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(ComentariosColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Neither event is raised while SuppressEntityEvents is set, which is how Copy fills
		/// fields quietly.
		/// </summary>
		public virtual void OnColumnChanging(ComentariosColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ComentariosEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ComentariosEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(ComentariosColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ComentariosEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ComentariosEventArgs(column, value));
				}
				// The owning list hears of the change only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		
		#endregion

		#region DataState Methods
		[Browsable(false)]
		public ComentariosEntityData OriginalData
		{
			get {return this._originalData;}
		}
		
		/// <summary>
		/// CancelEdit first closes any open session, dropping a new binding row from its list. The
		/// data is then reset to a clone of the snapshot, so the snapshot itself is never edited.
		/// With no snapshot, the entity gets default values and the Added state. No change events
		/// fire.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = _originalData.Clone() as ComentariosEntityData;
			}
			else
			{
				entityData = new ComentariosEntityData();
			}
		} 
		
		/// <summary>
		/// The snapshot is taken after base.AcceptChanges, so it records whatever state that call
		/// leaves. Because it is a clone, later edits do not alter it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ComentariosEntityData;
		}
		
		/// <summary>
		/// Columns not listed return false.
		/// </summary>
		public bool IsPropertyChanged(ComentariosColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ComentariosColumn.IdComentario:
					// These comparisons read _originalData, which is null until AcceptChanges has
					// run; until then the entity counts as changed.
					return this.entityData.IdComentario != _originalData.IdComentario;
				case ComentariosColumn.IdSysObject:
					return this.entityData.IdSysObject != _originalData.IdSysObject;
				case ComentariosColumn.FechaComentario:
					return this.entityData.FechaComentario != _originalData.FechaComentario;
				case ComentariosColumn.Comentario:
					return this.entityData.Comentario != _originalData.Comentario;
				case ComentariosColumn.IdUsuario:
					return this.entityData.IdUsuario != _originalData.IdUsuario;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Because || short-circuits, no more columns are compared after the first difference.
		/// DateTime values compare to the tick.
		/// </summary>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (_originalData == null)
				return true;
			_dataChanged = _dataChanged || this.entityData.IdComentario != _originalData.IdComentario;
			_dataChanged = _dataChanged || this.entityData.IdSysObject != _originalData.IdSysObject;
			_dataChanged = _dataChanged || this.entityData.FechaComentario != _originalData.FechaComentario;
			_dataChanged = _dataChanged || this.entityData.Comentario != _originalData.Comentario;
			_dataChanged = _dataChanged || this.entityData.IdUsuario != _originalData.IdUsuario;
			return _dataChanged;
		}
		
		/// <summary>
		/// With a snapshot, builds a new entity from the snapshot values through CreateComentarios;
		/// otherwise returns a Clone of the current entity.
		/// </summary>
		public Comentarios GetOriginalEntity()
		{
			if(this._originalData != null)
				return Comentarios.CreateComentarios(this._originalData.IdSysObject, this._originalData.FechaComentario, this._originalData.Comentario, this._originalData.IdUsuario);
			else
				return this.Clone() as Comentarios;
		}

		#endregion	
		
		#region Object overrides

		#region GetHashCode
		/// <summary>
		/// XOR of the column hashes, with null strings hashed as empty. The result follows current
		/// values, so it changes whenever a column is set.
		/// </summary>
		public override int GetHashCode()
		{
			return 
				this.IdComentario.GetHashCode()^
				this.IdSysObject.GetHashCode()^
				this.FechaComentario.GetHashCode()^
				(this.Comentario == null ? String.Empty : this.Comentario.ToString()).GetHashCode()^
				(this.IdUsuario == null ? String.Empty : this.IdUsuario.ToString()).GetHashCode();
		}
		#endregion
		
		#region Equals
		/// <summary>
		/// DBNull and non-ComentariosBase objects are never equal; otherwise the comparison is by
		/// column values, not by reference.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is ComentariosBase))
				return ValueEquals(this, (ComentariosBase)Object1);
			else
				return false;
		}
		
		public virtual bool Equals(ComentariosBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		#region ValueEquals
		/// <summary>
		/// Two nulls are equal and one null is not. Each string column is equal when both are null
		/// or have the same contents, so Comentario null against "" makes the entities unequal.
		/// </summary>
		public static bool ValueEquals(ComentariosBase Object1, ComentariosBase Object2)
		{
			if ((Object1 == null) && (Object2 == null))
				return true;
			else if (((Object1 == null) && (Object2 != null)) || ((Object1 != null) && (Object2 == null)))
				return false;
			bool equal = true;
			if (Object1.IdComentario != Object2.IdComentario)
				equal = false;
			if (Object1.IdSysObject != Object2.IdSysObject)
				equal = false;
			if (Object1.FechaComentario != Object2.FechaComentario)
				equal = false;
			if ((Object1.Comentario != null) && (Object2.Comentario != null))
			{    	
				if (Object1.Comentario != Object2.Comentario)
					equal = false;
			}
			else if ((Object1.Comentario == null) ^ (Object2.Comentario == null))
			{
				equal = false;
			}
			if ((Object1.IdUsuario != null) && (Object2.IdUsuario != null))
			{    	
				if (Object1.IdUsuario != Object2.IdUsuario)
					equal = false;
			}
			else if ((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null))
			{
				equal = false;
			}
			return equal;
		}

		#endregion
		
		#endregion
		#endregion
		
		#region IComponent Interface

		/// <summary>
		/// Stored only; nothing in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		
		
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// parentCollection is cleared first, so the entity stops reporting changes to its list
		/// before Disposed is raised.
		/// </summary>
		public virtual void Dispose() 
		{ 
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this); 
		} 
		
		/// <summary>
		/// Disposed is raised only on the explicit path, when disposing is true.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				EventHandler handler = Disposed;
				if(handler != null) 
					handler(this, System.EventArgs.Empty);
			} 
		} 
		#endregion
	
		#region IEntityKey Interface
		
		[XmlIgnore]
		public virtual ComentariosKey EntityId
		{
			// Created lazily from the current IdComentario; after that, the IdComentario setter
			// keeps it in step.
			get
			{
				if(_entityId == null)
				{
					_entityId = new ComentariosKey(this);
				}
				return this._entityId;
			}
			// Binds the new key to this entity, so later writes through the key change this
			// entity's IdComentario; the entity's value is not read from the key at assignment. A
			// null key makes the next read create a fresh one.
			set
			{
				if(value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
		
		#endregion
		
		#region IEntity Interface
		
        [Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in entityData, so replacing the data object in CancelEdit or
			// CancelChanges also replaces the state.
			get
			{ 
			 	return this.entityData.EntityState;
			}
			set 
			{ 
			 	this.entityData.EntityState = value; 
			}
		}
		
		[XmlIgnore]
		public override String EntityTrackingKey
		{
			get
			{
				// Built once, for example "Comentarios|42" for IdComentario 42, and then cached,
				// so a later change to IdComentario leaves it as it was. Null assignments are
				// ignored.
				if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("Comentarios")
					.Append("|").Append( this.IdComentario.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set {if(value != null) this.entityTrackingKey = value;}
		}
		
		#endregion
		#region ToString Method
		
		public override string ToString()
		{
			// {6} is the full type name and {5} is a newline. The output is the type name followed
			// by one "- Name: value" line per column, with null strings printed as empty. The
			// invariant culture gives the same number and date text on every machine.
			return String.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{6}{5}- IdComentario: {0}{5}- IdSysObject: {1}{5}- FechaComentario: {2}{5}- Comentario: {3}{5}- IdUsuario: {4}{5}", 
					this.IdComentario,
					this.IdSysObject,
					this.FechaComentario,
					(this.Comentario == null ? String.Empty : this.Comentario.ToString()),
					(this.IdUsuario == null ? String.Empty : this.IdUsuario.ToString()),
					System.Environment.NewLine, 
					this.GetType());
		}
		#endregion
		
		#region Inherited Property ColumnHandler
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion 
		
		#region EntityData Class
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ComentariosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data objects start as Added, which is why a freshly built entity counts as a new
			/// row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;	
					


			public Int32 IdComentario = 0;
			
			public Int64 IdSysObject = 0;
			
			public DateTime FechaComentario = DateTime.MinValue;
			
			public String Comentario = null;
			
			public String IdUsuario = null;
			

			
			private Usuarios _idUsuarioSource = null;		
			#region Navigation Properties
					
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return this._idUsuarioSource; }
				set { this._idUsuarioSource = value; }
			}
			
			#endregion
		
			
			#region Constructors
			public ComentariosEntityData()
			{}

			#endregion

			#region Clone Method
			/// <summary>
			/// Copies IdUsuarioSource through the one-argument MakeCopyOf, without a registry.
			/// BeginEdit, CancelChanges and AcceptChanges take their copies through this method.
			/// </summary>
			public object Clone()
			{
				ComentariosEntityData _tmp = new ComentariosEntityData();
				
				_tmp.IdComentario = this.IdComentario;
				
				_tmp.IdSysObject = this.IdSysObject;
				
				_tmp.FechaComentario = this.FechaComentario;
				
				_tmp.Comentario = this.Comentario;
				
				_tmp.IdUsuario = this.IdUsuario;
				
				if(this.IdUsuarioSource != null)
					_tmp.IdUsuarioSource = ComentariosBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// The registry version of Clone; the data object itself is not added to the registry.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
	
				ComentariosEntityData _tmp = new ComentariosEntityData();
				
				
				_tmp.IdComentario = this.IdComentario;
				
				_tmp.IdSysObject = this.IdSysObject;
				
				_tmp.FechaComentario = this.FechaComentario;
				
				_tmp.Comentario = this.Comentario;
				
				_tmp.IdUsuario = this.IdUsuario;
				
				if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				{
					_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				}
				else
				{
					_tmp.IdUsuarioSource = ComentariosBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Entity State
			/// <summary>
			/// Gets or sets the Entity State.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}//End Class
		#endregion EntityData Class
	}//End Entity Class
	#endregion ComentariosBase Class

	#region ComentariosEventArgs
	/// <summary>
	/// As raised by the setters, Value is the old value on ColumnChanging and the new value on
	/// ColumnChanged; the one-argument OnColumn overloads pass null.
	/// </summary>
	public class ComentariosEventArgs : System.EventArgs
	{
		ComentariosColumn column;
		object value;

		public ComentariosEventArgs
			(
				ComentariosColumn column	
			)
		{
			this.column = column;
		}
		
		public ComentariosEventArgs
			(
				ComentariosColumn column,
				object value		
			)
		{
			this.column = column;
			this.value = value;
		}

		public ComentariosColumn Column
		{
			get {return column;}
		}

		public object Value
		{
			get {return value;}
		}
	}
	#endregion
		
	#region ComentariosComparer
	/// <summary>
	/// This class is an implementation of the <see cref="System.Collections.Generic.IComparer"/> interface
	/// that can be used to sort collections of <see cref="Comentarios"/> instances.
	/// </summary>
	public class ComentariosComparer : System.Collections.Generic.IComparer<Comentarios>
	{
		#region Private Instance Fields
		
		ComentariosColumn whichComparison;
		
		#endregion
		
		#region CONSTRUCTORS

		public ComentariosComparer()
		{
			// The default column is the first entry that Enum.GetValues returns.
			this.whichComparison = (ComentariosColumn)Enum.GetValues(typeof(ComentariosColumn)).GetValue(0);
		}

		public ComentariosComparer(ComentariosColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion CONSTRUCTORS

		#region System.Collections.Generic.IComparer<Comentarios> Members

		/// <summary>
		/// Equal here means Compare returns 0 for the chosen column, not that all values match.
		/// </summary>
		public bool Equals(Comentarios a, Comentarios b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Comentarios entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Comentarios a, Comentarios b)
		{
			// A new comparer is built on each call and given the enum member's name as a property
			// name, so the ComentariosColumn names must match the property names.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}

		#endregion System.Collections.Generic.IComparer<Comentarios> Member

		#region public Properties

		public ComentariosColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}

		#endregion public Properties

	}
	#endregion
	
	#region ComentariosKey Class

	/// <summary>
	///		Represents the unique identifier of a single row of the Comentarios table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ComentariosKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// The entity this key is bound to; writes to IdComentario pass through to it.
		/// </summary>
		private ComentariosBase _entity;
	
		private Int32 _idComentario;
		#endregion
		
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the ComentariosKey class.
		/// </summary>
		public ComentariosKey()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the ComentariosKey class.
		/// </summary>
		public ComentariosKey(ComentariosBase entity)
		{
			// The entity is set before the id, so the id write goes to the entity first; it
			// already matches, so the entity's setter returns early.
			this.Entity = entity;
            if(entity != null)
            {
			this.IdComentario = entity.IdComentario;
			}
		}

		/// <summary>
		/// 	Initializes a new instance of the ComentariosKey class.
		/// </summary>
		public ComentariosKey(
		Int32 _idComentario	)
		{
			this.IdComentario=_idComentario;

		}
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// 	Gets or sets the Entity property.
		/// </summary>
		public ComentariosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public Int32 IdComentario
		{
			get {return _idComentario;}
			set
			{
				// The bound entity is updated before the local field, and its setter raises the
				// usual change events.
				if(this.Entity != null)
					this.Entity.IdComentario = value;
				_idComentario = value;
			}
		}
		#endregion Properties
		
		#region Methods

		/// <summary>
		/// 	Initializes the custom key from the specified <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">IDictionary</param>
		/// <returns>void</returns>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry gives 0; other values are converted to Int32 by
				// EntityUtil.ChangeType. Because the write goes through the property, a bound
				// entity's IdComentario changes too.
				IdComentario = (values["IdComentario"] != null) ? (Int32)EntityUtil.ChangeType(values["IdComentario"], typeof(Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// 	Converts the this typed key to an equivalent <see cref="IDictionary"/> interface.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Uses the same name that Load reads, so the output of ToDictionary can be fed back
			// into Load.
			values.Add("IdComentario", IdComentario);
			return values;
		}

		/// <summary>
		/// 	Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return String.Format("IdComentario: {0}{1}", this.IdComentario, Environment.NewLine);
		}
		#endregion Methods
	}//End class
	#endregion ComentariosKey Class
	#endregion ComentariosEntity
	#region ComentarioDiscusionEntity
	
	#region Entity Class
	/// <summary>
	/// This class represents the Entity in the database, and acts as a base class for the 
	/// Entity class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ComentarioDiscusion : ComentarioDiscusionBase
	{		
		#region Constructors
		/// <summary>
		/// All set-up is left to ComentarioDiscusionBase.
		/// </summary>
		public ComentarioDiscusion() : base() {}
		#endregion Constructors
	}
	#endregion Entity Class
	#endregion ComentarioDiscusionEntity
}

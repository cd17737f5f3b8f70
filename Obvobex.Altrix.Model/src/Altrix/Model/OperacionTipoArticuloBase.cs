using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Text;
using System.Security.Permissions ;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		An entity class which represents the OperacionTipoArticulo table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class OperacionTipoArticuloBase : EntityBase, IOperacionTipoArticulo, IEntityId<OperacionTipoArticuloKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{

		/// <summary>
		/// Initializes a new instance of the OperacionTipoArticuloBase class.
		/// </summary>
		public OperacionTipoArticuloBase()
		{
			entityData = new OperacionTipoArticuloEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the OperacionTipoArticuloBase class.
		/// </summary>
		public OperacionTipoArticuloBase(int _idOperacion, int _idTipoArticulo)
		{
			entityData = new OperacionTipoArticuloEntityData();
			backupData = null;

			this.IdOperacion = _idOperacion;
			this.IdTipoArticulo = _idTipoArticulo;
		}	
		
		public static OperacionTipoArticulo CreateOperacionTipoArticulo(int _idOperacion, int _idTipoArticulo)
		{
			var newInstance = new OperacionTipoArticulo();
			newInstance.IdOperacion = _idOperacion;
			newInstance.IdTipoArticulo = _idTipoArticulo;
			return newInstance;
		}

		#region Primary Key(s)
	
		[Description("")]
		[Bindable(true)]
		public virtual int IdOperacion
		{
			get
			{ return entityData.IdOperacion; }

			set
			{
				if (entityData.IdOperacion == value)
					return;

				// The changing event carries the value before the assignment, and the changed
				// event below carries the new one.
				OnColumnChanging(OperacionTipoArticuloColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				
				// Keeps the cached key in step with the entity. The key's setter writes back to
				// this property, but the equality check above stops that from recursing.
				EntityId.IdOperacion = value;
				
				// Added or Deleted rows keep their state; only an Unchanged row becomes Changed,
				// so a new row is still inserted and not updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(OperacionTipoArticuloColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdOperacion
		{
			get
			{ return entityData.OriginalIdOperacion; }
			set{ entityData.OriginalIdOperacion = value; }
		}		
	
		[Description("")]
		[Bindable(true)]
		public virtual int IdTipoArticulo
		{
			get
			{ return entityData.IdTipoArticulo; }

			set
			{
				if (entityData.IdTipoArticulo == value)
					return;

				OnColumnChanging(OperacionTipoArticuloColumn.IdTipoArticulo, entityData.IdTipoArticulo);
				entityData.IdTipoArticulo = value;
				
				// Same write-back pattern as IdOperacion: the equality guard ends the round trip
				// through the key's setter.
				EntityId.IdTipoArticulo = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(OperacionTipoArticuloColumn.IdTipoArticulo, entityData.IdTipoArticulo);
				OnPropertyChanged("IdTipoArticulo");
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdTipoArticulo
		{
			get
			{ return entityData.OriginalIdTipoArticulo; }
			set{ entityData.OriginalIdTipoArticulo = value; }
		}		
		#endregion	

		#region Source Foreign Key Property
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPTipoArticulo IdTipoArticuloSource 
		{
			get { return entityData.IdTipoArticuloSource; }
			set { entityData.IdTipoArticuloSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Operacion IdOperacionSource 
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
		

		#endregion
    
		/// <summary>
		/// Creates and adds when necessary validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Fire an event to allow users to define validation rules in another partial class.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
			
		}
	
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "OperacionTipoArticulo"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
	"IdOperacion",
	"IdTipoArticulo"
				};
			}
		}

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Invokes the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
        
        #region Delegates and Events
        private OperacionTipoArticuloEntityData backupData;
        [NonSerialized] private TList<OperacionTipoArticulo> parentCollection;

        public static event EntityEventHandler AfterAddValidationRules;
        #endregion

        #region EntityData class
        /// <summary>
        /// Hierarchical data storage for the OperacionTipoArticulo object.
        /// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class OperacionTipoArticuloEntityData : ICloneable, ICloneableEx
        {
			public int IdOperacion;
						
			public int OriginalIdOperacion;
						
			public int IdTipoArticulo;
						
			public int OriginalIdTipoArticulo;
						
            #region Source Foreign Key Property
            
			GPTipoArticulo _idTipoArticuloSource = null;
			[XmlIgnore()]
			[Browsable(false)]
			public virtual GPTipoArticulo IdTipoArticuloSource
			{
				get { return _idTipoArticuloSource; }
				set { _idTipoArticuloSource = value; }
			}
			
			Operacion _idOperacionSource = null;
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			
            #endregion
						
			// Make a deep copy of this object.
			public object Clone()
			{			
				var _tmp = new OperacionTipoArticuloEntityData();
				
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
				_tmp.IdTipoArticulo = this.IdTipoArticulo;
				_tmp.OriginalIdTipoArticulo = this.OriginalIdTipoArticulo;

		
				if (IdTipoArticuloSource != null)
					_tmp.IdTipoArticuloSource = MakeCopyOf(this.IdTipoArticuloSource) as GPTipoArticulo;
	
				if (IdOperacionSource != null)
					_tmp.IdOperacionSource = MakeCopyOf(this.IdOperacionSource) as Operacion;
				
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			// Make a deep copy of this object.
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();			

				var _tmp = new OperacionTipoArticuloEntityData();
				
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
				_tmp.IdTipoArticulo = this.IdTipoArticulo;
				_tmp.OriginalIdTipoArticulo = this.OriginalIdTipoArticulo;

		
				if (IdTipoArticuloSource != null)
				{
					if (existingCopies.Contains(IdTipoArticuloSource))
						_tmp.IdTipoArticuloSource = existingCopies[IdTipoArticuloSource] as GPTipoArticulo;
					else
						_tmp.IdTipoArticuloSource = MakeCopyOf(IdTipoArticuloSource, existingCopies) as GPTipoArticulo;
				}
	
				if (IdOperacionSource != null)
				{
					if (existingCopies.Contains(IdOperacionSource))
						_tmp.IdOperacionSource = existingCopies[IdOperacionSource] as Operacion;
					else
						_tmp.IdOperacionSource = MakeCopyOf(IdOperacionSource, existingCopies) as Operacion;
				}
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			[Browsable(false), XmlIgnore()]			
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }				
			}
			
			private EntityState currentEntityState = EntityState.Added;
        }
        #endregion
                
		#region ColumnChanging and Column Changed Events

		/// <summary>
		///  Occurs when a property value is changing.
		/// </summary>
		[field: NonSerialized]
		public event OperacionTipoArticuloEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a property value is changed.
		/// </summary>
		[field: NonSerialized]
		public event OperacionTipoArticuloEventHandler ColumnChanged;
		
		#endregion

		#region BeginEdit, CancelEdit, EndEdit Members
		
		private bool inTxn = false;
		
		#region IEditableObject
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A nested BeginEdit does nothing, so the snapshot always holds the state from the
				// first call of the edit cycle.
				this.backupData = entityData.Clone() as OperacionTipoArticuloEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the snapshot object itself rather than a copy of it, which also
				// rolls back EntityState.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row added through the binding list and then cancelled is taken back out of its
				// parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((OperacionTipoArticulo)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state changes only when IsDirty reports an edit; an edit cycle with no
				// changes leaves the state as it was.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row that came in through the binding list stays Added even after
						// edits, so it is still inserted.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared on every EndEdit, so a later CancelEdit can no longer remove a row that
				// has already been committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		#endregion

		#region OnEntityChanged

		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<OperacionTipoArticulo>; }
		}

		/// <summary>
		///  Spawns the EntityChanged event on the parent collection, 
		///  notifying the collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// No notification is sent during an edit cycle, so the list hears nothing until the
			// cycle ends.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as OperacionTipoArticulo);
			}
		}
		#endregion
		
		#region Copy

		#region WithKeyCopy

		/// <summary>
		/// Create a new OperacionTipoArticulo object and copy this instance's properties to the new object,
		/// reusing the copies already made that are held in existingCopies.
		/// </summary>
		/// <returns>OperacionTipoArticulo</returns>
		protected virtual OperacionTipoArticulo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			var copy = new OperacionTipoArticulo();
			// Registering the copy before the related objects are copied lets a cycle that leads
			// back to this entity reuse the copy instead of looping.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed while the fields are filled, so no change events fire and the
			// copy is not moved to Changed.
			copy.SuppressEntityEvents = true;
			copy.IdOperacion = this.IdOperacion;
			copy.OriginalIdOperacion = this.OriginalIdOperacion;
			copy.IdTipoArticulo = this.IdTipoArticulo;
			copy.OriginalIdTipoArticulo = this.OriginalIdTipoArticulo;

			// The else branch also handles a null source, because MakeCopyOf returns null for
			// null.
			if (this.IdTipoArticuloSource != null && existingCopies.Contains(this.IdTipoArticuloSource))
				copy.IdTipoArticuloSource = existingCopies[this.IdTipoArticuloSource] as GPTipoArticulo;
			else
				copy.IdTipoArticuloSource = MakeCopyOf(this.IdTipoArticuloSource, existingCopies) as GPTipoArticulo;

			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else
				copy.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;

			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);

			// Set last, because the key setters above can switch an Unchanged state to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
	
		/// <summary>
		/// Create a new OperacionTipoArticulo object and copy this instance's properties to the new object.
		/// </summary>
		/// <returns>OperacionTipoArticulo</returns>
	 	public virtual OperacionTipoArticulo Copy()
	 	{
			return Copy(null);
		}
        #endregion
		
		#region Copy Recursive
		/// <summary>
		/// Create a new OperacionTipoArticulo object and copy this instance's properties to the new object.
		/// The related objects of this instance are also copied into the returned object.
		/// </summary>
		/// <returns>OperacionTipoArticulo</returns>
		public object Clone()
		{
			return Copy(null);
		}

        public object Clone(IDictionary existingCopies)
        {
            return Copy(existingCopies);
        }

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual OperacionTipoArticulo DeepCopy()
		{
			return EntityHelper.Clone<OperacionTipoArticulo>(this as OperacionTipoArticulo);
		}
		#endregion
		#endregion
		#region CancelChanges
		/// <summary>
		/// Restores the entity back to original state.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			
			// CancelEdit above may already have restored the edit snapshot; the original data then
			// overrides it. Without original data, all values go back to their defaults.
			entityData = null;
			
			if (originalData != null)
			{
				entityData = originalData.Clone() as OperacionTipoArticuloEntityData;
			}
			else
			{
				entityData = new OperacionTipoArticuloEntityData();
			}
		}
        #endregion
		#region AcceptChanges

		/// <summary>
		/// After calling AcceptChanges, the current data becomes the new original data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			originalData = null;
			// The stored original is a clone, so later edits to entityData do not change it.
			originalData = entityData.Clone() as OperacionTipoArticuloEntityData;
		}
        #endregion

		#region IsPropertyChanged Method
		/// <summary>
		/// Returns true if the current value for the specified column has been changed from its original value.
		/// </summary>
		public bool IsPropertyChanged(OperacionTipoArticuloColumn column)
		{
			if (this.originalData == null)
				return true;
			switch (column)
			{
				case OperacionTipoArticuloColumn.IdOperacion:
					// originalData is null before the first AcceptChanges, and the check above
					// then counts the entity as changed.
					return !(entityData.IdOperacion == this.originalData.IdOperacion);
				case OperacionTipoArticuloColumn.IdTipoArticulo:
					return !(entityData.IdTipoArticulo == this.originalData.IdTipoArticulo);				
			}
			
			return false;
		}
		#endregion
		
		#region HasDataChanged Method
		/// <summary>
		/// Returns true if the current data differs from the original data.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this.originalData == null)
				return true;
			
			// As in IsPropertyChanged, a null originalData counts the entity as changed above.
			result = result || !(this.entityData.IdOperacion == this.originalData.IdOperacion);
			result = result || !(this.entityData.IdTipoArticulo == this.originalData.IdTipoArticulo);
			return result;
		}
        #endregion
		#region GetOriginalEntity Method

		/// <summary>
		/// Gets an OperacionTipoArticulo object using the 
		/// original data for columns, or a copy of this instance when there is no original data.
		/// </summary>
		public OperacionTipoArticulo GetOriginalEntity()
		{
			if (originalData != null)
				return CreateOperacionTipoArticulo(originalData.IdOperacion, originalData.IdTipoArticulo);
			else
				return (OperacionTipoArticulo)this.Clone();
		}			

		#endregion

		#region Equals Method
		public override bool Equals(object Object1)
		{
			// Equality compares only the two key values, so two separate instances with the same
			// key are equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is OperacionTipoArticuloBase)
				return ValueEquals(this, (OperacionTipoArticuloBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// Built from the same two fields that Equals compares. Because the key values can
			// change, a hash taken earlier may no longer match after an edit.
			return this.IdOperacion.GetHashCode() ^
			 this.IdTipoArticulo.GetHashCode() ;
		}
		public virtual Boolean Equals(OperacionTipoArticuloBase toObject)
		{
		    if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		public static Boolean ValueEquals(OperacionTipoArticuloBase Object1, OperacionTipoArticuloBase Object2)
		{
			// Both are null
			if (Object1 == null && Object2 == null)
				return true;

			// One is null
			else if ((Object1 == null ^ Object2 == null))
				return false;
				
			Boolean Equal = true;

				if ( Object1.IdOperacion != Object2.IdOperacion)
					Equal = false;

				if ( Object1.IdTipoArticulo != Object2.IdTipoArticulo)
					Equal = false;

			return Equal;
		}
		#endregion
		#region IComponent Members

		/// <summary>
		/// Gets/sets the site - Used with Design-Time.
		/// </summary>
        private ISite _site = null;
        
        [Browsable(false)]
        [XmlIgnore()]
        [SoapIgnore()]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose method.
        /// </summary>
		[field: NonSerialized]
        public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the OperacionTipoArticuloBase object.
		/// </summary>
        public virtual void Dispose()
        {
			// The link to the parent list is dropped before Disposed is raised.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
        
		/// <summary>
		/// Releases all resources used by the OperacionTipoArticuloBase object.
		/// </summary>
        protected virtual void Dispose(bool disposing)
        {
			if (disposing)
			{
		        // Fire our Disposed event if anyone is listening
		        if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
        }
		
		#endregion
		
		#region Extended Properties

		/// <summary>
		/// Gets or sets the key for the OperacionTipoArticuloKey object to uniquely identify the entity.
		/// </summary>
		[XmlIgnore()]
		public virtual OperacionTipoArticuloKey EntityId
		{
			get
			{
				// Created on first access from the key values at that moment; after that, the key
				// setters keep it current.
				if(this._entityId == null)
				{
				    this._entityId = new OperacionTipoArticuloKey(this);
				}
				return this._entityId;
			}
			set
			{
				// Attaching the entity means that later writes through the key also change this
				// entity.
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
        
		/// <summary>
		/// Gets or sets the Entity State.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{ return entityData.EntityState; }
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "OperacionTipoArticulo|5|12". Changing the
				// key later does not rebuild it.
				if(this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("OperacionTipoArticulo")
							.Append("|").Append( this.IdOperacion.ToString() )
							.Append("|").Append( this.IdTipoArticulo.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
					// A null value is ignored, so once the key is set it can never be cleared.
					if(value != null)
							entityTrackingKey = value;
			}
		}
		
        /// <summary>
        ///  Returns a String that represents the current object.
        /// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdOperacion: {0}{2}- IdTipoArticulo: {1}{2}", IdOperacion, IdTipoArticulo, Environment.NewLine, this.GetType());
		}
						
		#region Column-Changing Methods
		/// <summary>
		/// This method is called when the value of a column is in the process of being changed.
		/// </summary>
		public virtual void OnColumnChanging(OperacionTipoArticuloColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// This method is called when the value of a column has been changed.
		/// </summary>
		public virtual void OnColumnChanged(OperacionTipoArticuloColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// This method is called when the value of a column is in the process of being changed.
		/// </summary>
		public virtual void OnColumnChanging(OperacionTipoArticuloColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				OperacionTipoArticuloEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new OperacionTipoArticuloEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// This method is called when the value of a column has been changed.
		/// </summary>
		/// <remarks>
		/// When extending this method, make sure to include a call to this base version.
		/// </remarks>
		public virtual void OnColumnChanged(OperacionTipoArticuloColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				OperacionTipoArticuloEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new OperacionTipoArticuloEventArgs(column, value));
				}
			// Parent list notification happens only when events are not suppressed, even if there
			// are no handlers.
			OnEntityChanged();
			}
		}
        
		#endregion
		
		#endregion
		
        /// <summary>
		/// The original data for the entity.
		/// </summary>
		[Browsable(false)]
		public OperacionTipoArticuloEntityData OriginalData { get { return originalData; } }
		private OperacionTipoArticuloEntityData entityData;
		private OperacionTipoArticuloEntityData originalData;
		private String entityTrackingKey;
		private OperacionTipoArticuloKey _entityId;
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}
    
	#region Supporting Classes
	/// <summary>
	/// Used to sort a OperacionTipoArticulo list by a specific column.
	/// </summary>
	/// <remarks>
	/// Supports only one sort at a time.  Because of the way the IComparer interface is defined,
	/// the object is unable to pass the column to compare on during the compare method. Therefore,
	/// the largest sacrifice made in building this method is that only one column can be sorted at a time.
	/// </remarks>
	public class OperacionTipoArticuloComparer : System.Collections.Generic.IComparer<OperacionTipoArticulo>
	{
		/// <summary>
		///  Constructs a new instance of the <see cref="OperacionTipoArticuloComparer"/> class. 
		/// </summary>
		public OperacionTipoArticuloComparer()
		{
			this.whichComparison = (OperacionTipoArticuloColumn)Enum.GetValues(typeof(OperacionTipoArticuloColumn)).GetValue(0);
		}

		public OperacionTipoArticuloComparer(OperacionTipoArticuloColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(OperacionTipoArticulo a, OperacionTipoArticulo b)
		{
			return (this.Compare(a, b) == 0);
		}
		
		public int GetHashCode(OperacionTipoArticulo entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(OperacionTipoArticulo a, OperacionTipoArticulo b)
		{
			// A new property comparer is built on every call, comparing by the name of the
			// selected column.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		private OperacionTipoArticuloColumn whichComparison;
		
		/// <summary>
		///  Gets or sets the column to compare on.
		/// </summary>
		/// <value>The which comparison.</value>
		public OperacionTipoArticuloColumn WhichComparison 
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	}
	#endregion
	
	#region OperacionTipoArticuloEventArgs
	/// <summary>
	/// Provides data for OperacionTipoArticulo events.
	/// </summary>
	public class OperacionTipoArticuloEventArgs : EventArgs
	{
		private OperacionTipoArticuloColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionTipoArticuloEventArgs"/> class.
		/// </summary>
		public OperacionTipoArticuloEventArgs(OperacionTipoArticuloColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionTipoArticuloEventArgs"/> class.
		/// </summary>
		public OperacionTipoArticuloEventArgs(OperacionTipoArticuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public OperacionTipoArticuloColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value 
		{
			get { return this.value; }
		}
	}
	#endregion
	
} // end namespace

#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model						
{	
	/// <summary>
	///		UnitConversion 实体基类	
	/// </summary>
	[Serializable] 
    [CLSCompliant(true)]
	public abstract class ConversionUnidadesBase
		: EntityBase, IConversionUnidades
		, IEntityId<ConversionUnidadesKey>
	{
		#region ##### Constructors #####
		/// <summary>
		/// A new entity starts in the Added state because the entity data defaults to it, and it
		/// has no backup until an edit begins.
		/// </summary>
		public ConversionUnidadesBase()
		{
			entityData = new ConversionUnidadesEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// The key fields are assigned through the property setters, so the entity key, the column
		/// events and the state logic all run during construction.
		/// </summary>
		public ConversionUnidadesBase(string _idUnidadOrigen, string _idUnidadDestino, decimal _factorConversionUnidades)
		{
			entityData = new ConversionUnidadesEntityData();
			backupData = null;
			
			IdUnidadOrigen = _idUnidadOrigen;
			IdUnidadDestino = _idUnidadDestino;
			FactorConversionUnidades = _factorConversionUnidades;
			
		}
		/// <summary>
		/// The instance is built through its setters rather than by copying state, so it starts as
		/// Added, whatever the state of any source the values came from.
		/// </summary>
		public static ConversionUnidades CreateConversionUnidades(string _idUnidadOrigen, string _idUnidadDestino, decimal _factorConversionUnidades)
		{
			ConversionUnidades  newConversionUnidades = new ConversionUnidades ();
			
			newConversionUnidades.IdUnidadOrigen = _idUnidadOrigen;
			newConversionUnidades.IdUnidadDestino = _idUnidadDestino;
			newConversionUnidades.FactorConversionUnidades = _factorConversionUnidades;
			
			return newConversionUnidades;
		}
		#endregion 
		
		#region ##### Public Member Properties #####
		#region Id Unidad Origen
		/// <summary>
		/// 		单位ID
		/// 	
		/// </summary>
		[Description("单位ID")]	
		[Bindable (true)]				
		public virtual string IdUnidadOrigen
		{
			get { return entityData.IdUnidadOrigen; }

			set 
			{
				// Assigning an equal value returns early, so no events are raised and the state is
				// left alone.
				if (entityData.IdUnidadOrigen == value)
					return;

				// The changing event carries the old value, and the changed event carries the new
				// value.
				OnColumnChanging(ConversionUnidadesColumn.IdUnidadOrigen, entityData.IdUnidadOrigen);
				entityData.IdUnidadOrigen = value;
				// This keeps the cached entity key in step with the field. The key's setter writes
				// back into the entity, which then hits the equality check above and returns.
				EntityId.IdUnidadOrigen = value;
				
				// Only Unchanged moves to Changed, so Added and Deleted entities keep their state
				// when edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				
				OnColumnChanged(ConversionUnidadesColumn.IdUnidadOrigen, entityData.IdUnidadOrigen);
				OnPropertyChanged("IdUnidadOrigen");

			}
		}
		[Browsable(false)]
		public virtual string OriginalIdUnidadOrigen
		{
			get { return entityData.OriginalIdUnidadOrigen; }

			set { entityData.OriginalIdUnidadOrigen = value; }
		}
		#endregion

		#region Id Unidad Destino
		/// <summary>
		/// 		单位ID
		/// 	
		/// </summary>
		[Description("单位ID")]	
		[Bindable (true)]				
		public virtual string IdUnidadDestino
		{
			get { return entityData.IdUnidadDestino; }

			set 
			{
				// This follows the same order as the origin setter: compare, raise changing,
				// store, sync the key, mark Changed, raise changed.
				if (entityData.IdUnidadDestino == value)
					return;

				OnColumnChanging(ConversionUnidadesColumn.IdUnidadDestino, entityData.IdUnidadDestino);
				entityData.IdUnidadDestino = value;
				EntityId.IdUnidadDestino = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				
				OnColumnChanged(ConversionUnidadesColumn.IdUnidadDestino, entityData.IdUnidadDestino);
				OnPropertyChanged("IdUnidadDestino");

			}
		}
		[Browsable(false)]
		public virtual string OriginalIdUnidadDestino
		{
			get { return entityData.OriginalIdUnidadDestino; }

			set { entityData.OriginalIdUnidadDestino = value; }
		}
		#endregion

		#region Factor Conversion Unidades
		/// <summary>
		/// 		单位转换因子
		/// 	
		/// </summary>
		[Description("单位转换因子")]	
		[Bindable (true)]				
		public virtual decimal FactorConversionUnidades
		{
			get { return entityData.FactorConversionUnidades; }

			set 
			{
				// The factor is not part of the key, so unlike the two id setters this one does
				// not touch EntityId.
				if (entityData.FactorConversionUnidades == value)
					return;

				OnColumnChanging(ConversionUnidadesColumn.FactorConversionUnidades, entityData.FactorConversionUnidades);
				entityData.FactorConversionUnidades = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				
				OnColumnChanged(ConversionUnidadesColumn.FactorConversionUnidades, entityData.FactorConversionUnidades);
				OnPropertyChanged("FactorConversionUnidades");

			}
		}
		#endregion



		#region IdUnidadOrigenSource
		
		[XmlIgnore()]		
		[Browsable(false), Bindable(false)]
		public virtual Unidades IdUnidadOrigenSource
		{
			get	{ return entityData.IdUnidadOrigenSource; }
			set	{ entityData.IdUnidadOrigenSource = value; }
		}
		#endregion
		
		#region IdUnidadDestinoSource
		
		[XmlIgnore()]		
		[Browsable(false), Bindable(false)]
		public virtual Unidades IdUnidadDestinoSource
		{
			get	{ return entityData.IdUnidadDestinoSource; }
			set	{ entityData.IdUnidadDestinoSource = value; }
		}
		#endregion
		#endregion

		#region ##### Validation #####

		/// <summary>
		///		Used to specify validation rules for the current class.
		///		Gets invoked once per instantiation in the constructor.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Both ids are required and limited to 10 characters. The factor has no rule, so zero
			// or a negative value passes validation.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadOrigen", "Id Unidad Origen"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadOrigen", "Id Unidad Origen", 10));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadDestino", "Id Unidad Destino"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadDestino", "Id Unidad Destino", 10));
			// Extra validation rules can be added by handlers of AfterAddValidationRules.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this,new EntityEventArgs(this));
           
		}
        
        /// <summary>
        /// Allows to conditionally add Validation Rules based on a certain condition in which a method executes.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        
		#endregion
		
		#region ##### Properties #####
		/// <summary>
		/// Gets the name of the corresponding data table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "ConversionUnidades"; }
		}
		
		/// <summary>
		/// Gets an array of string pertaining to the table columns
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on every call, so callers may modify the one they get back.
			get { return new string[] { "IdUnidadOrigen", "IdUnidadDestino", "FactorConversionUnidades" }; }
		}

		#endregion
		#region Cancelling events/delegates
		
		/// <summary>
		/// The delegate that consumer can conform to cancelling event that can be raised during various 
		/// entity events, eg: <see cref="ConversionUnidadesBase.CancelAddNew"/>.
		/// Use StopTracking() method to abort the process.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// The cancelling event/s can be register by consuming code to support cancelling.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!(SuppressEntityEvents))
			{
				// The handler is copied to a local first, so an unsubscribe on another thread
				// cannot null it between the check and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion
		#region IEditableObject

		#region Private copy of data
		private ConversionUnidadesEntityData entityData = null;
		private ConversionUnidadesEntityData _originalData = null;
		private ConversionUnidadesEntityData backupData = null;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ConversionUnidades> parentCollection;
		private ConversionUnidadesKey _entityId;
		#endregion
		private bool inTxn = false;

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		/// <exclude/>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit rolls back to where
			// the outermost edit began.
			if (!inTxn)
			{
				backupData = entityData.Clone() as ConversionUnidadesEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		/// <exclude/>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// EndEdit will be called by parent collection object [entityCollection.CancelEdit() will be called by SetCurrent(..)]
				entityData = backupData; // this will remove all edits made after BeginEdit was called.
				// After a cancel, a row that binding had just added is taken out of its parent
				// list again.
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
					if (parentCollection != null) parentCollection.Remove(this as ConversionUnidades);
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		/// <exclude/>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A new binding row that was never changed keeps its default state but loses its
				// new flag.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added; // Not really required... since default state is Added.
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// The new flag is cleared on every commit, so a later CancelEdit will not remove
				// the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ICloneableEx Members

		/// <summary>
		/// Gets or sets the parent TList&lt;T&gt;
		/// instance that contains this entity.
		/// </summary>
		/// <value></value>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<ConversionUnidades>; }
		}

		/// <summary>
		/// This is a notification method that expects to be called (if not suppressed)
		/// every time entity data gets changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!(SuppressEntityEvents))
			{
				// Inside a binding edit the parent is not notified for each change.
				if (!inTxn && parentCollection != null)
				{
					parentCollection.EntityChanged(this as ConversionUnidades);
				}
			}
		}

		/// <summary>
		/// Creating a copy
		/// </summary>
		/// <returns>A copy of the current entity.</returns>		
		protected virtual ConversionUnidades Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			ConversionUnidades _ConversionUnidades = new ConversionUnidades();
			// The copy is registered before related entities are cloned, so a cycle that leads
			// back here reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, _ConversionUnidades);
			
			// Events are suppressed while the fields are copied. The setters still move the copy's
			// state, so the state is overwritten at the end.
			_ConversionUnidades.SuppressEntityEvents = true;
			_ConversionUnidades.IdUnidadOrigen = this.IdUnidadOrigen;
			_ConversionUnidades.OriginalIdUnidadOrigen = this.OriginalIdUnidadOrigen;
			_ConversionUnidades.IdUnidadDestino = this.IdUnidadDestino;
			_ConversionUnidades.OriginalIdUnidadDestino = this.OriginalIdUnidadDestino;
			_ConversionUnidades.FactorConversionUnidades = this.FactorConversionUnidades;
			// A related entity that was already copied is reused, so shared references stay shared
			// in the copy graph.
			if (this.IdUnidadOrigenSource != null && existingCopies.Contains(this.IdUnidadOrigenSource))
				_ConversionUnidades.IdUnidadOrigenSource = existingCopies[this.IdUnidadOrigenSource] as Unidades;
			else
				_ConversionUnidades.IdUnidadOrigenSource = MakeCopyOf(this.IdUnidadOrigenSource, existingCopies) as Unidades;
			if (this.IdUnidadDestinoSource != null && existingCopies.Contains(this.IdUnidadDestinoSource))
				_ConversionUnidades.IdUnidadDestinoSource = existingCopies[this.IdUnidadDestinoSource] as Unidades;
			else
				_ConversionUnidades.IdUnidadDestinoSource = MakeCopyOf(this.IdUnidadDestinoSource, existingCopies) as Unidades;
			foreach (DictionaryEntry de in CustomFields)
				_ConversionUnidades.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is copied last, because the setters above would have changed it.
			_ConversionUnidades.EntityState = this.EntityState;
			_ConversionUnidades.SuppressEntityEvents = false;
			return _ConversionUnidades;
		}

		/// <summary>
		/// Creating a copy
		/// </summary>
		/// <returns>A copy of the current entity.</returns>		
		public virtual ConversionUnidades Copy()
		{
			return this.Copy(null);
		}
		#endregion
		#region ICloneable Members

		/// <summary>
		/// Creating a copy
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public object Clone()
		{
			return ( this.Copy(null) );   
		}

		/// <summary>
		/// Creating a copy, uses an existing copies to resolve cycles
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return ( this.Copy(existingCopies) );   
		}

		/// <summary>
		/// A generic method to make a copy of a specified object that supports ICloneable
		/// Will handle objects that implemented ICloneableEx
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		/// <exclude/>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// This copy does not carry the cycle map, so cyclic graphs should go through the
				// overload that takes existing copies.
				return (x as ICloneable).Clone();   
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// A generic method to make a copy of a specified object that supports ICloneableEx
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		/// <exclude/>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// The ICloneableEx check comes first, so the cycle map is passed on whenever the type
			// supports it.
			if (x is ICloneableEx)			
			{
				return (x as ICloneableEx).Clone(existingCopies);   
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();   
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region Deep/recursive copies
		/// <summary>
		/// Creating a copy
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		/// <remarks>
		/// A  <b>"Deep"</b>  copy means a recursive copy of all the current entity's properties even if they are nested other objects 
	    ///	and does not contain just the shallow copy of just the entity itself. <br></br>
		///
		/// "Deep" entity copy as explained above can also be accomplished by using the <see cref="EntityHelper.Clone{T}(T)"/> method
		/// and that is how this method has been implemented.  
		///
		/// </remarks>
		public virtual ConversionUnidades DeepCopy()
		{
			return EntityHelper.Clone<ConversionUnidades>(this as ConversionUnidades);
		}

		#endregion Deep Copy

		#region ##### Data Methods #####
		
		/// <summary>
		/// Cancels the current edit, EndEdit must be called after this method
		/// </summary>
		/// <exclude/>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open binding edit is rolled back first, and then the data is reset to the last
			// accepted snapshot. If nothing was ever accepted, the data is reset to empty
			// defaults.
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ConversionUnidadesEntityData;
			}
			else
			{
				entityData = new ConversionUnidadesEntityData();
			}
		}
		
		/// <summary>
		/// Accept the changes made to this object. Called by a TList when changes are accepted
		/// </summary>
		/// <exclude />
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to the live data cannot leak into the
			// original values.
			_originalData = entityData.Clone() as ConversionUnidadesEntityData;
		}

		/// <summary>
		/// Retrieves a value indicating whether the column has changed
		/// </summary>
		/// <param name="column">The column to check against.</param>
		/// <returns>true if the specified column has changed; otherwise, false.</returns>
		public bool IsPropertyChanged(ConversionUnidadesColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ConversionUnidadesColumn.IdUnidadOrigen:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return entityData.IdUnidadOrigen != _originalData.IdUnidadOrigen;
				case ConversionUnidadesColumn.IdUnidadDestino:
					return entityData.IdUnidadDestino != _originalData.IdUnidadDestino;
				case ConversionUnidadesColumn.FactorConversionUnidades:
					return entityData.FactorConversionUnidades != _originalData.FactorConversionUnidades;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the entity has changed from it's orriginal state.
		/// </summary>
		/// <returns>true if the entity has changed; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			bool Changed = false;
			if (_originalData == null)
				return true;

			Changed = Changed || entityData.IdUnidadOrigen != _originalData.IdUnidadOrigen;
			Changed = Changed || entityData.IdUnidadDestino != _originalData.IdUnidadDestino;
			Changed = Changed || entityData.FactorConversionUnidades != _originalData.FactorConversionUnidades;
			return Changed;
		}

		/// <summary>
		/// Returns an orriginal copy of this object. 
		/// </summary>
		/// <returns>The original, unchanged entity.</returns>
		public ConversionUnidades GetOriginalEntity()
		{
			if (_originalData != null)
				return ConversionUnidadesBase.CreateConversionUnidades(_originalData.IdUnidadOrigen, _originalData.IdUnidadDestino, _originalData.FactorConversionUnidades);
			else
				return (ConversionUnidades)this.Clone();  // no data has changed, return clone
		}
		#endregion
		#region Validate Type and Value Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so database null values never compare equal to an
			// entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ConversionUnidadesBase)
				return ConversionUnidadesBase.ValueEquals(this, (ConversionUnidadesBase) Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="ConversionUnidadesBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash uses the same three fields as ValueEquals; a null id hashes like an empty
			// string.
			return ((this.IdUnidadOrigen == null) ? string.Empty : this.IdUnidadOrigen).GetHashCode() ^ ((this.IdUnidadDestino == null) ? string.Empty : this.IdUnidadDestino).GetHashCode() ^ this.FactorConversionUnidades.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="ConversionUnidadesBase"/> is equal to
		/// this instance with respect of all key and foreign key properties.
		/// </summary>
		/// <param name="toObject">An other instance which should be tested.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="ConversionUnidadesBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ConversionUnidadesBase toObject)
		{
			if (toObject == null) return false;
			return ConversionUnidadesBase.ValueEquals(this, toObject);  
		}

		/// <summary>
		/// Determines whether the specified <see cref="ConversionUnidadesBase"/> instances are considered equal with respect 
		/// of all key and foreign key properties. 
		/// </summary>
		/// <param name="Object1">The first <see cref="ConversionUnidadesBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ConversionUnidadesBase"/> to compare.</param>
		/// <returns>
		/// 	<c>true</c> if both instances are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ConversionUnidadesBase Object1, ConversionUnidadesBase Object2)
		{
			// both null, are equal!
			if (Object1 == null && Object2 == null)	return true;

			// only one null? not equal!
			if (Object1 == null ^ Object2 == null) return false;
			

			bool _equals = true;

			if (Object1.IdUnidadOrigen != Object2.IdUnidadOrigen)
				_equals = false;
			if (Object1.IdUnidadDestino != Object2.IdUnidadDestino)
				_equals = false;
			if (Object1.FactorConversionUnidades != Object2.FactorConversionUnidades)
				_equals = false;

			return _equals;
		}
		#endregion
	
		#region ##### IComponent Members #####
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> associated with the entity.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#region Event handling
		
		/// <summary>
		/// Implement this event if components should have an event that is raised when the component is disposed by its containing class.
		/// </summary>
		/// <exclude/>
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion

		#region Dispose()
		
		/// <summary>
		/// Dispose by calling Dispose(true)
		/// </summary>
		public virtual void Dispose()
		{
			// The parent reference is cleared before the Disposed event is raised.
			parentCollection = null;
			Dispose(true);
			// Take yourself off the Finalization queue to prevent finalization code executing twice.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		  if (disposing)
		  {
				if ( Disposed  != null ) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		#endregion
		#region Primary Key

		/// <summary>
		///   Gets/sets the EntityKeyBase.
		/// </summary>
		/// <value>The EntityKeyBase.</value>
		[XmlIgnore()]
		public virtual ConversionUnidadesKey EntityId
		{
			get
			{
				if( this._entityId == null )	
				{
					// The key is created lazily from the current ids. Later id changes reach it
					// through the setters.
					this._entityId = new ConversionUnidadesKey(this);
				}
    	 
				return this._entityId;
			}
			set
			{
				if( value != null )	
				{
					// The key is bound to this entity, so setting ids on the key also updates the
					// entity.
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}
		#endregion
	#region Tracking With Object Id

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override  EntityState EntityState
		{
			get
			{ 
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;		
			}
		}			

		/// <summary>
		/// Returns a unique id for the current instance of the entity.
		/// Used by the <b>EntityTracker</b> class.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once and cached, so it keeps the ids from first use
				// even if they change later. For ids "KG" and "G" it is "ConversionUnidades|KG|G".
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("ConversionUnidades")
						.Append("|").Append(this.IdUnidadOrigen)
						.Append("|").Append(this.IdUnidadDestino).ToString();				
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached tracking key can be replaced but never
				// cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		#region ToString() Method

		/// <summary>
		/// Prints the values of the object
		/// </summary>
		/// <returns>
		/// If the debugger's current context has a valid <b>this</b> pointer,
		/// the call stack window shows the pertinent information in a descriptive string (otherwise it shows the type of the object).
		/// </returns>
		public override string ToString()
		{
			// The invariant culture is used so the factor formats the same way on every machine,
			// for example "2.5" rather than "2,5".
			return string.Format( CultureInfo.InvariantCulture, @"{4}{3}- IdUnidadOrigen: {0}{3}- IdUnidadDestino: {1}{3}- FactorConversionUnidades: {2}{3}", this.IdUnidadOrigen, this.IdUnidadDestino, this.FactorConversionUnidades, System.Environment.NewLine, this.GetType() );
		}
		#endregion
				
		#region ##### Fire Column Events #####

		/// <summary>
		/// Raised before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event ConversionUnidadesEventHandler ColumnChanging;

		/// <summary>
		/// Raised after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event ConversionUnidadesEventHandler ColumnChanged;
		
		#region OnColumnChanging

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The affected <see cref="ConversionUnidadesColumn"/> instance.</param>
		public virtual void OnColumnChanging(ConversionUnidadesColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The affected <see cref="ConversionUnidadesColumn"/> instance.</param>
		public virtual void OnColumnChanged(ConversionUnidadesColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The affected <see cref="ConversionUnidadesColumn"/> instance.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ConversionUnidadesColumn column, object value)
		{
			if (!(SuppressEntityEvents))
			{
				ConversionUnidadesEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ConversionUnidadesEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The affected <see cref="ConversionUnidadesColumn"/> instance.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ConversionUnidadesColumn column, object value)
		{
			if (!(SuppressEntityEvents))
			{
				ConversionUnidadesEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ConversionUnidadesEventArgs(column, value));
				}
				// Parent notification is skipped entirely when entity events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion	
		#endregion
		#region Custom Serialization
	
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ConversionUnidadesEntityData : ICloneable, ICloneableEx
		{
			public string IdUnidadOrigen;
			public string OriginalIdUnidadOrigen;
			public string IdUnidadDestino;
			public string OriginalIdUnidadDestino;
			/// <summary>
			/// The key strings default to null, and validation flags them as missing.
			/// </summary>
			public decimal FactorConversionUnidades = 0.0m;

			private Unidades _idUnidadOrigenSource = null;
			private Unidades _idUnidadDestinoSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadOrigenSource
			{
				get	{ return _idUnidadOrigenSource; }
				set	{ _idUnidadOrigenSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadDestinoSource
			{
				get	{ return _idUnidadDestinoSource; }
				set	{ _idUnidadDestinoSource = value; }
			}
			
			// copy the data contained in this class
			public object Clone()
			{
				ConversionUnidadesEntityData _data = new ConversionUnidadesEntityData();
				
				_data.IdUnidadOrigen = this.IdUnidadOrigen;
				_data.OriginalIdUnidadOrigen = this.OriginalIdUnidadOrigen;
				_data.IdUnidadDestino = this.IdUnidadDestino;
				_data.OriginalIdUnidadDestino = this.OriginalIdUnidadDestino;
				_data.FactorConversionUnidades = this.FactorConversionUnidades;
				// This clone does not use a cycle map, so related entities are deep-copied
				// independently.
				if (this.IdUnidadOrigenSource != null)
					_data.IdUnidadOrigenSource = ConversionUnidadesBase.MakeCopyOf(this.IdUnidadOrigenSource) as Unidades;
				if (this.IdUnidadDestinoSource != null)
					_data.IdUnidadDestinoSource = ConversionUnidadesBase.MakeCopyOf(this.IdUnidadDestinoSource) as Unidades;
				
				//Clone the property in which the state of the entity is stored, if it applicable 
				_data.EntityState = this.EntityState;	
				return _data;
			}
			// copy the data contained in this class
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				
				ConversionUnidadesEntityData _data = new ConversionUnidadesEntityData();
				
				_data.IdUnidadOrigen = this.IdUnidadOrigen;
				_data.OriginalIdUnidadOrigen = this.OriginalIdUnidadOrigen;
				_data.IdUnidadDestino = this.IdUnidadDestino;
				_data.OriginalIdUnidadDestino = this.OriginalIdUnidadDestino;
				_data.FactorConversionUnidades = this.FactorConversionUnidades;
				if (this.IdUnidadOrigenSource != null && existingCopies.Contains(this.IdUnidadOrigenSource))
					_data.IdUnidadOrigenSource = existingCopies[this.IdUnidadOrigenSource] as Unidades;
				else
					_data.IdUnidadOrigenSource = ConversionUnidadesBase.MakeCopyOf(this.IdUnidadOrigenSource, existingCopies) as Unidades;
				if (this.IdUnidadDestinoSource != null && existingCopies.Contains(this.IdUnidadDestinoSource))
					_data.IdUnidadDestinoSource = existingCopies[this.IdUnidadDestinoSource] as Unidades;
				else
					_data.IdUnidadDestinoSource = ConversionUnidadesBase.MakeCopyOf(this.IdUnidadDestinoSource, existingCopies) as Unidades;
				
				//Clone the property in which the state of the entity is stored, if it applicable 
				_data.EntityState = this.EntityState;	
				return _data;
			}
			
			// This property is not auto store property
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

		}						
		#endregion

		#region OriginalData property
		
		/// <exclude/>
		[Browsable(false)]
		public ConversionUnidadesEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion
		
		#region EntityClone  función generada para prestaciones autogeneradoras de código

		/// <summary>
		/// Esta propiedad es necesaria cuando queremos escribir código 
		/// que no depende de un tipo de entidad derivada.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	}
}

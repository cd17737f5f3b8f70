using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{		
	///<summary>
	/// This is an entity business class that represents a row in the 'CuentasContablesGenericas' table. 
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class CuentasContablesGenericasBase 
		: EntityBase, 
			ICuentasContablesGenericas, 
			IEntityId<CuentasContablesGenericasKey>, 
			System.IComparable, 
			System.ICloneable,
			ICloneableEx,
			System.ComponentModel.IEditableObject
	{
		#region Private Members

		/// <summary>
		/// Current column values and entity state; every property reads and writes here, so
		/// replacing this object reverts all fields at once.
		/// </summary>
		CuentasContablesGenericasEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		CuentasContablesGenericasEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit so CancelEdit can restore it. Null when no edit is
		/// open.
		/// </summary>
		CuentasContablesGenericasEntityData backupData;
		string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized] private TList<CuentasContablesGenericas> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. Repeated BeginEdit calls do not overwrite
		/// the first backup, and list change notifications are held back while it is set.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Construction

		///<summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasBase"></see> class.
		///</summary>
		public CuentasContablesGenericasBase()
		{
			entityData = new CuentasContablesGenericasEntityData();
			backupData = null;
		}

		/// <summary>
		/// Sets the three non-key columns through their setters, so ColumnChanging/ColumnChanged
		/// fire and the state rules in each setter apply.
		/// </summary>
		public CuentasContablesGenericasBase(int _idSysDelegacion, int _idTipoCuentaContable, long _cuentaContable)
		{
			entityData = new CuentasContablesGenericasEntityData();
			backupData = null;

			this.IdSysDelegacion = _idSysDelegacion;
			this.IdTipoCuentaContable = _idTipoCuentaContable;
			this.CuentaContable = _cuentaContable;
		}

		#region Factory Methods

		///<summary>
		/// Creates a new <see cref="CuentasContablesGenericas"/> object.
		///</summary>
		///<returns>A new <see cref="CuentasContablesGenericas"/> object.</returns>
		public static CuentasContablesGenericas CreateCuentasContablesGenericas(int _idSysDelegacion, int _idTipoCuentaContable, long _cuentaContable)
		{
			// The key column is left at 0; only the three data columns are set.
			CuentasContablesGenericas newCuentasContablesGenericas = new CuentasContablesGenericas();
			newCuentasContablesGenericas.IdSysDelegacion = _idSysDelegacion;
			newCuentasContablesGenericas.IdTipoCuentaContable = _idTipoCuentaContable;
			newCuentasContablesGenericas.CuentaContable = _cuentaContable;
			return newCuentasContablesGenericas;
		}

		#endregion Factory Methods

		#endregion Construction

		#region Events


		/// <summary>
		/// 	Occurs after the validation rules are added
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		///<summary>
		/// Occurs when a column is changing
		///</summary>
		[field:NonSerialized()]
		public event CuentasContablesGenericasEventHandler ColumnChanging;
			
		///<summary>
		/// Occurs when a column has been changed
		///</summary>
		[field:NonSerialized()]
		public event CuentasContablesGenericasEventHandler ColumnChanged;
		
		#endregion
		
		#region Public Properties
		
		[ReadOnly(false)]
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual long IdSysCuentaContableGenerica
		{
			get
			{
				return entityData.IdSysCuentaContableGenerica;
			}

			set
			{
				// Assigning the same value returns early, so no events fire and the entity state
				// does not change.
				if ( entityData.IdSysCuentaContableGenerica == value )
					return;
					
				// The value passed to ColumnChanging is the old value; ColumnChanged below gets
				// the new one.
				OnColumnChanging(CuentasContablesGenericasColumn.IdSysCuentaContableGenerica, entityData.IdSysCuentaContableGenerica);
				entityData.IdSysCuentaContableGenerica = value;
				// Keeps the cached key in step with the column. Reading EntityId creates the key
				// on first use, and the key's setter writes back to this property, which then
				// returns early because the value already matches.
				EntityId.IdSysCuentaContableGenerica = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added and is still
				// inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CuentasContablesGenericasColumn.IdSysCuentaContableGenerica, entityData.IdSysCuentaContableGenerica);
				OnPropertyChanged("IdSysCuentaContableGenerica");	
			}
		}
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual int IdSysDelegacion
		{
			get
			{
				return entityData.IdSysDelegacion;
			}

			set
			{
				if ( entityData.IdSysDelegacion == value )
					return;
					
				OnColumnChanging(CuentasContablesGenericasColumn.IdSysDelegacion, entityData.IdSysDelegacion);
				entityData.IdSysDelegacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CuentasContablesGenericasColumn.IdSysDelegacion, entityData.IdSysDelegacion);
				OnPropertyChanged("IdSysDelegacion");	
			}
		}
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual int IdTipoCuentaContable
		{
			get
			{
				return entityData.IdTipoCuentaContable;
			}

			set
			{
				if ( entityData.IdTipoCuentaContable == value )
					return;
					
				OnColumnChanging(CuentasContablesGenericasColumn.IdTipoCuentaContable, entityData.IdTipoCuentaContable);
				entityData.IdTipoCuentaContable = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CuentasContablesGenericasColumn.IdTipoCuentaContable, entityData.IdTipoCuentaContable);
				OnPropertyChanged("IdTipoCuentaContable");	
			}
		}
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long CuentaContable
		{
			get
			{
				return entityData.CuentaContable;
			}

			set
			{
				if ( entityData.CuentaContable == value )
					return;
					
				OnColumnChanging(CuentasContablesGenericasColumn.CuentaContable, entityData.CuentaContable);
				entityData.CuentaContable = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CuentasContablesGenericasColumn.CuentaContable, entityData.CuentaContable);
				OnPropertyChanged("CuentaContable");	
			}
		}
		
		#region ParentSource 
		
		/// <summary>
		/// Contiene la entidad relacionda con el campo y tabla ParentSource del modelo relacional
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Delegaciones IdSysDelegacionSource
		{
			get 
			{
				return entityData.IdSysDelegacionSource; 
			}
			set 
			{
				entityData.IdSysDelegacionSource = value; 
			}
		}
		

		#endregion
		
		
		#endregion

		#region AddValidationRules

		protected override void AddValidationRules()
		{
			// Validation here comes only from handlers of the static event, so one subscriber
			// applies to every instance of the type.
			if(AfterAddValidationRules!=null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region StaticMembers

		/// <summary>
		///		The name of the associated data table bound with this entity object
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get { return "CuentasContablesGenericas";}
		}

		/// <summary>
		///		An array containing all the columns in the associated data table 
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the column order used in the ToString output and in the
				// comparisons below.
				return new string[]
				{
				"IdSysCuentaContableGenerica",
				"IdSysDelegacion",
				"IdTipoCuentaContable",
				"CuentaContable"};
			}
		}




		#endregion

		// event handlers

		#region CancelAddNew

		/// <summary>
		/// 	Represents the method that will handle an event raised indicating a new entity has been canceled.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// 	Occurs when a new entity has been canceled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// 	Raises the <see cref="CancelAddNew"/> event. This method is called when a new entity of this type is canceled during an AddNew
		///		operation on a "binding list" or "editable" row.
		/// </summary>
		/// <remarks>
		/// When implementing this method in a derived class, be sure to call the base class's method 
		/// so that all registered delegates receive the event.
		/// </remarks>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is set, a cancelled add is not reported to listeners.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew ;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			//Begins an edit on an object.
			//Hack to prevent recursion in Begin/Cancel/End - 2005-5-3

			if (!inTxn)
			{
				// The backup is a separate EntityData clone, so later edits to entityData do not
				// change it.
				backupData = entityData.Clone() as CuentasContablesGenericasEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the whole data object, entity state included. Changes made since
				// BeginEdit are dropped without firing column events.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through a binding list and cancelled before EndEdit is taken out of
				// that list again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove(this as CuentasContablesGenericas);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// When nothing is dirty, the state stays as it is. The row is still marked as no
				// longer new below.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new binding row that was edited becomes Added. Any other state only
						// moves from Unchanged to Changed.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion


		#region Properties


		/// <summary>
		/// 	Gets or sets the ParentCollection.
		/// </summary>		
		/// <value>The parent collection.</value>
		[XmlIgnore()]
		[Browsable(false)]
 		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a TList of this entity is stored as null.
			set { this.parentCollection = value as TList<CuentasContablesGenericas>; }
		}
		#endregion

		#region Parent Container Methods
		
		private void OnEntityChanged()
		{
			// Notifies the parent list of a change, but not during an open edit or while events
			// are suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
                this.parentCollection.EntityChanged(this as CuentasContablesGenericas);
			}
		}
		#endregion

		#region Copy Methods

		#region Copy Methods - Recursivly Walks Object Structure

		/// <summary>
		/// Makes a copy recursifing the object down defined by the .nettiers GenDAO and ComposeFor... setting.
		/// </summary>
		/// <remarks>
		/// This method is an alias for the Copy(IDictionary existingCopies) method.
		/// </remarks>
		protected virtual CuentasContablesGenericas Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// This is the first object in the recursive copy
				existingCopies = new Hashtable();
			}

			CuentasContablesGenericas copy = new CuentasContablesGenericas();
			// The first copy made for an instance is kept, so a cycle that reaches this entity
			// again reuses that copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppresses events while the fields are set, so copying does not fire column events
			// or notify the original's list.
			copy.SuppressEntityEvents = true;
			copy.IdSysCuentaContableGenerica = this.IdSysCuentaContableGenerica;
			copy.IdSysDelegacion = this.IdSysDelegacion;
			copy.IdTipoCuentaContable = this.IdTipoCuentaContable;
			copy.CuentaContable = this.CuentaContable;
			//ParentSource
			//----------------
			if (IdSysDelegacionSource != null)
			{
				// A Delegaciones object that was already copied in this pass is shared, so the
				// copy keeps the same object graph.
				if (existingCopies.Contains(this.IdSysDelegacionSource)) copy.IdSysDelegacionSource = (existingCopies[this.IdSysDelegacionSource] as Delegaciones);
				else copy.IdSysDelegacionSource = MakeCopyOf(this.IdSysDelegacionSource, existingCopies) as Delegaciones;
			}
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set after the fields, because the setters may have changed it from the
			// new object's default of Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Makes a copy recursifing the object down defined by the .nettiers GenDAO and ComposeFor... setting.
		/// </summary>
		/// <remarks>
		/// This method is an alias for the Copy(IDictionary existingCopies) method.
		/// </remarks>
		public virtual CuentasContablesGenericas Copy() 
		{
			return this.Copy(null);
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Clones the current object.
		/// </summary>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the current object.
		/// </summary>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}

		#region Helper Methods

		/// <summary>
		/// Creates a copy of the given object by calling the Clone method.
		/// </summary>
		public static object MakeCopyOf(object x) 
		{
			if ( x == null ) 
				return null;
			else if (x is ICloneable) 
			{
				// The clone is shallow or deep depending on the object's own Clone.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");

		}	

		/// <summary>
		/// Creates a copy of the given object by calling the Clone method.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			if ( x == null ) 
				return null;
			else if (x is ICloneableEx) 
			{
				// ICloneableEx is tried first, so the copy map is passed on and shared references
				// stay shared.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");

		}
		#endregion

		/// <summary>
		/// Gets a deep copy of this entity. This is a new reference
		/// copy created in memory.
		/// </summary>
		/// <returns></returns>
		public virtual CuentasContablesGenericas DeepCopy()
		{
			return EntityHelper.Clone<CuentasContablesGenericas>(this as CuentasContablesGenericas);
		}
		#endregion

		#endregion

		#region Data Properties

		#region CancelChanges

		/// <summary>
		/// Cancel the changes by reverting object state to original state.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Set to null before restoring, so CancelEdit's restored data is never kept.
			entityData = null;//5/4 hack to make sure canceladd works
			if (_originalData != null)
			{
				// Goes back to the last accepted snapshot. If AcceptChanges was never called, the
				// entity is reset to a blank data object with state Added.
				entityData = _originalData.Clone() as CuentasContablesGenericasEntityData;
			}
			else
			{
				entityData = new CuentasContablesGenericasEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits do not change it.
			_originalData = entityData.Clone() as CuentasContablesGenericasEntityData;
		}
		#endregion

		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(CuentasContablesGenericasColumn column)
		{
			bool changed;
			if (_originalData == null)
				return true;
			switch (column)
			{
				case CuentasContablesGenericasColumn.IdSysCuentaContableGenerica:
					// Counts the entity as changed if AcceptChanges has never been called, because
					// _originalData is null.
					changed = !(entityData.IdSysCuentaContableGenerica == _originalData.IdSysCuentaContableGenerica);
					break;
				case CuentasContablesGenericasColumn.IdSysDelegacion:
					changed = !(entityData.IdSysDelegacion == _originalData.IdSysDelegacion);
					break;
				case CuentasContablesGenericasColumn.IdTipoCuentaContable:
					changed = !(entityData.IdTipoCuentaContable == _originalData.IdTipoCuentaContable);
					break;
				case CuentasContablesGenericasColumn.CuentaContable:
					changed = !(entityData.CuentaContable == _originalData.CuentaContable);
					break;
				default:
					changed = false;
					break;
			}
			return changed;
		}
		
		/// <summary>
		///		Gets a value indicating whether this con has been changed.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance has changed; otherwise, <c>false</c>.
		/// </value>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (_originalData == null)
				return true;
			// Also counts the entity as changed while _originalData is null. Once changed is true,
			// the remaining comparisons are skipped.
			changed = changed || !(entityData.IdSysCuentaContableGenerica == _originalData.IdSysCuentaContableGenerica);
			changed = changed || !(entityData.IdSysDelegacion == _originalData.IdSysDelegacion);
			changed = changed || !(entityData.IdTipoCuentaContable == _originalData.IdTipoCuentaContable);
			changed = changed || !(entityData.CuentaContable == _originalData.CuentaContable);
			return changed;
		}
		#endregion

		#region GetOriginalEntity

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public CuentasContablesGenericas GetOriginalEntity()
		{
			// The entity rebuilt from the snapshot has key 0 and state Added, because the factory
			// does not copy those values. Without a snapshot, it is a copy of the current entity.
			return (_originalData != null) ? CuentasContablesGenericas.CreateCuentasContablesGenericas(_originalData.IdSysDelegacion, _originalData.IdTipoCuentaContable, _originalData.CuentaContable) : (CuentasContablesGenericas)this.Clone();
		}
		#endregion
		#endregion

		#region Equals, GetHashCode, ToString overrides

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"></see> to compare with the current <see cref="T:System.Object"></see>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Equality is by column values only, so two different rows with equal values compare
			// equal.
			if (Object1 != null &&
				Object1 != DBNull.Value &&
				Object1 is CuentasContablesGenericasBase)
			{
				return ValueEquals(this, (CuentasContablesGenericasBase)Object1) ;
			}
			else
				return false;			
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode() 
		{
			// XOR of the four column hashes. Changing any column changes the hash, so a mutated
			// entity can be lost in a hash set.
			return (
				IdSysCuentaContableGenerica.GetHashCode() ^
				IdSysDelegacion.GetHashCode() ^
				IdTipoCuentaContable.GetHashCode() ^
				CuentaContable.GetHashCode()
			) ;
		}

		/// <summary>
		/// Determines whether the specified <see cref="CuentasContablesGenericasBase"/> is equal to the current <see cref="CuentasContablesGenericasBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="CuentasContablesGenericasBase"/> to compare with the current <see cref="CuentasContablesGenericasBase"/>.</param>
		/// <returns>true if the specified <see cref="CuentasContablesGenericasBase"/> is equal to the current <see cref="CuentasContablesGenericasBase"/>; otherwise, false.</returns>
		public virtual bool Equals(CuentasContablesGenericasBase toObject)
		{
			if (toObject == null) return false;
			return CuentasContablesGenericasBase.ValueEquals(this, toObject); 
		}

		/// <summary>
		/// Compares the current values with another object of the same type.
		/// </summary>
		/// <param name="Object1">The <see cref="CuentasContablesGenericasBase"/> object to compare to this instance.</param>
		/// <param name="Object2">The <see cref="CuentasContablesGenericasBase"/> object to compare to this instance.</param>
		///<returns></returns>
		///<remarks>
		/// Compare current property values of this instance with another object of the same type and return true if all property values are equal, otherwise false.
		/// This method performs a deep compare by checking each value, not just an instance or reference level check.
		///</remarks>
		public static bool ValueEquals(CuentasContablesGenericasBase Object1,  CuentasContablesGenericasBase Object2)
		{
		    if (Object1 == null && Object2 == null) return true;
		    // Exactly one argument is null.
		    if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			// The key column is part of the comparison, so equal data under different keys is not
			// equal.
			if (!(Object1.IdSysCuentaContableGenerica == Object2.IdSysCuentaContableGenerica))
				equal = false;
			if (!(Object1.IdSysDelegacion == Object2.IdSysDelegacion))
				equal = false;
			if (!(Object1.IdTipoCuentaContable == Object2.IdTipoCuentaContable))
				equal = false;
			if (!(Object1.CuentaContable == Object2.CuentaContable))
				equal = false;
			return equal;
		}

		#endregion
		
		#region IComparable Members

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.</returns>
		public virtual int CompareTo(object obj)
		{
			// Sorting through IComparable always throws. Use CuentasContablesGenericasComparer
			// instead.
			throw (new NotSupportedException());
		}

		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;
		
		System.ComponentModel.ISite _site = null;
		
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site;}
			set { _site = value;}
		}

		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed fires, so handlers see the entity already
			// detached.
			this.parentCollection = null;
			Dispose (true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Implement EntityId where Primary Key is not defined in Primary Key)

		private CuentasContablesGenericasKey _entityId;
		
		
		/// <summary>
		///		Returns the EntityId.
		/// </summary>
		/// <value>
		/// <para>The <see cref="CuentasContablesGenericasKey"/> is of type <see cref="CuentasContablesGenericasKey"/></para>
		/// </value>
		[XmlIgnore()]
		public virtual CuentasContablesGenericasKey EntityId 
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current key value. After that it is kept up to date
					// by the IdSysCuentaContableGenerica setter.
					_entityId = new CuentasContablesGenericasKey(this);
				}

				return _entityId; 
			}
			set
			{
				// Binds the new key to this entity, so later key writes go to this entity's
				// column.
				if ( value != null )
					 value.Entity = this;
				
				_entityId = value;
			}
		}

		#endregion
		

		#region EntityState

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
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
		#endregion

		#region EntityTrackingKey
		
		/// <summary>
		///		The primary key of the entity used for tracking with the EntityLocator object.
		/// </summary>
		/// <value>A string containing the IdSysCuentaContableGenerica property value from the associated EntityId, returning a value
		///		that is unique to this instance of the Entity. This is used when this entity is stored in a hashtable
		///		keyed by the EntityTrackingKey</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Cache the value
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("CuentasContablesGenericas").Append("|").Append
						(this.IdSysCuentaContableGenerica.ToString()).ToString();
				return entityTrackingKey;
			}

			set
			{
				// A null value is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method

		///<summary>
		/// Returns a string that represents the current object.
		///</summary>
		///<returns>
		/// A string that represents the current object.
		///</returns>
		/// <remarks>
		/// This method is overriden to provide string information about the entity. Only valueable for debugging. 
		/// Do not modify.
		/// </remarks>
		public override string ToString()
		{
			// Prints the type name, then one line per column, using the invariant culture.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{5}{4}- IdSysCuentaContableGenerica: {0}{4}- IdSysDelegacion: {1}{4}- IdTipoCuentaContable: {2}{4}- CuentaContable: {3}{4}"
				, this.IdSysCuentaContableGenerica
				, this.IdSysDelegacion
				, this.IdTipoCuentaContable
				, this.CuentaContable
				, Environment.NewLine
				, this.GetType()
				);
		}
				#endregion

		#region OnColumnChanging, OnColumnChanged methods
		
		public virtual void OnColumnChanging( CuentasContablesGenericasColumn column )
		{
			// The value passed to handlers is null.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged( CuentasContablesGenericasColumn column )
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging( CuentasContablesGenericasColumn column, object value )
		{
			if(!SuppressEntityEvents)
			{
				CuentasContablesGenericasEventHandler handler = ColumnChanging ;
				if(handler != null)
					handler(this, new CuentasContablesGenericasEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged( CuentasContablesGenericasColumn column, object value )
		{
			if(!SuppressEntityEvents)
			{
				CuentasContablesGenericasEventHandler handler = ColumnChanged ;
				if(handler != null)
					handler(this, new CuentasContablesGenericasEventArgs(column, value));

				// Runs only when events are not suppressed, and after the ColumnChanged handlers.
				OnEntityChanged();
			}
		}
		#endregion OnColumnChanging, OnColumnChanged methods
		
		[Browsable(false)]
		public CuentasContablesGenericasEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		/// <summary>
		/// 	Gets a value indicating whether this instance has been marked as internal use only.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{ 
				return false;
			}
		}

		#region CuentasContablesGenericasEntityData class
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Serializable]
		public class CuentasContablesGenericasEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// New data starts as Added, so an entity that was never loaded is treated as an
			/// insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
			public long IdSysCuentaContableGenerica = 0;
			public int IdSysDelegacion = 0;
			public int IdTipoCuentaContable = 0;
			public long CuentaContable = 0;
			private Delegaciones _idSysDelegacionSource = null;
			#endregion

			#region Construction

			public CuentasContablesGenericasEntityData()
			{
			}
			#endregion

			#region Parent Properties
			
			/// <summary>
			/// Contiene la entidad relacionda con el campo y tabla ParentSource del modelo relacional
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Delegaciones IdSysDelegacionSource
			{
				get 
				{
					return _idSysDelegacionSource; 
				}
				set 
				{
					_idSysDelegacionSource = value; 
				}
			}
			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// Clones the current object.
			/// </summary>
			public object Clone()
			{
				CuentasContablesGenericasEntityData myClone = new CuentasContablesGenericasEntityData();
				
				myClone.IdSysCuentaContableGenerica = this.IdSysCuentaContableGenerica;
				myClone.IdSysDelegacion = this.IdSysDelegacion;
				myClone.IdTipoCuentaContable = this.IdTipoCuentaContable;
				myClone.CuentaContable = this.CuentaContable;
				// The parent reference is cloned through ICloneable with no copy map, so shared or
				// cyclic references are not preserved.
				if (this.IdSysDelegacionSource != null) myClone.IdSysDelegacionSource = MakeCopyOf(this.IdSysDelegacionSource) as Delegaciones;

				myClone.EntityState = this.EntityState;
				
				return myClone;
			}
			
			/// <summary>
			/// Clones the current object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a fresh copy pass.
				if (existingCopies == null) existingCopies = new Hashtable();

				CuentasContablesGenericasEntityData myClone = new CuentasContablesGenericasEntityData();
				
				myClone.IdSysCuentaContableGenerica = this.IdSysCuentaContableGenerica;
				myClone.IdSysDelegacion = this.IdSysDelegacion;
				myClone.IdTipoCuentaContable = this.IdTipoCuentaContable;
				myClone.CuentaContable = this.CuentaContable;
				if (this.IdSysDelegacionSource != null)
				{
					if (existingCopies.Contains(this.IdSysDelegacionSource)) myClone.IdSysDelegacionSource = existingCopies[this.IdSysDelegacionSource] as Delegaciones;
					else myClone.IdSysDelegacionSource = MakeCopyOf(this.IdSysDelegacionSource, existingCopies) as Delegaciones;
				}
				myClone.EntityState = this.EntityState;
				
				return myClone;
			}
			#endregion

			/// <summary>
			/// Gets the state of the entity.
			/// </summary>
			/// <value>The state of the entity.</value>
			[XmlIgnore()]
			[Browsable(false)]
			public Obvobex.Altrix.Model.EntityState EntityState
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
		}
		#endregion
	}
}

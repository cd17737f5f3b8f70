using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An object representation of the 'FamiliaDepartamento' table. [No description found]
	/// </summary>
	/// <remarks>
	/// <para>
	/// The 'FamiliaDepartamento' table is defined with these columns:
	/// </para>
	/// 	
	///		<list type="td">
	/// 			<listheader><term>Column</term><description>Description</description></listheader>
	///
	///
	/// 			<item>
	///				<term><b>IdFamilia</b></term>
	///				<description>
	///				[No description found]
	///				</description>
	///			</item>
	///	
	/// 			<item>
	///				<term><b>IdDepartamento</b></term>
	///				<description>
	///				[No description found]
	///				</description>
	///			</item>
	///		</list>
	/// </remarks>	
	/// <seealso cref="FamiliaDepartamento"/>
	/// <seealso cref="FamiliaDepartamentoKey"/>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class FamiliaDepartamentoBase : EntityBase, IFamiliaDepartamento, IEntityId<FamiliaDepartamentoKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region SetAudit

		/// <summary>
		/// Provides a way to specify your own custom implementation
		/// for a given method on the class for extending the CodeSmith
		/// generated class.
		/// </summary>
		/// <example>
		/// <code>
		/// 	FamiliaDepartamentoBase.AfterAddValidationRules += new EntityEventHandler(delegate(object s, EntityEventArgs e) {
		/// 		((FamiliaDepartamentoBase)s).ValidationRules.AddRule
		/// 		(
		/// 			new ValidationRuleHandler(CommonRules.RegularExpression),
		/// 			new CommonRules.RegularExpressionRuleArgs("MyProperty", "My Property", @"^[a-zA-Z]+$")
		/// 		);
		/// 	});
		/// </code>
		/// </example>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Declarations
		/// <summary>
		/// entityData holds the current values, _originalData the values from the last
		/// AcceptChanges, and backupData the snapshot taken by BeginEdit for CancelEdit to restore.
		/// </summary>
		private FamiliaDepartamentoEntityData entityData;
		private FamiliaDepartamentoEntityData _originalData;
		private FamiliaDepartamentoEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<FamiliaDepartamento> parentCollection;
		/// <summary>
		/// For internal use only.
		/// </summary>
		private FamiliaDepartamentoKey _entityId;
		
		/// <summary>
		/// Occurs before a change is made to the specified column.
		/// </summary>
		[field: NonSerialized]
        public event FamiliaDepartamentoEventHandler ColumnChanging;
				
		/// <summary>
		/// Occurs after a change is made to the specific column.
		/// </summary>
		[field: NonSerialized]
        public event FamiliaDepartamentoEventHandler ColumnChanged;
		
		/// <summary>
		/// Keeps track of whether editing has begun.
		/// </summary>		
		private  bool inTxn = false;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaDepartamento"/> class.
		/// </summary>
		public FamiliaDepartamentoBase()
		{			
			// The new data object starts in the Added state, so a freshly constructed entity
			// counts as new until its state is changed.
			entityData = new FamiliaDepartamentoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaDepartamento"/> class.
		/// </summary>
		/// <param name="_idFamilia">IdFamilia</param>
		/// <param name="_idDepartamento">IdDepartamento</param>
		public FamiliaDepartamentoBase(string _idFamilia, string _idDepartamento)
		{
			entityData = new FamiliaDepartamentoEntityData();
			backupData = null;

			// These go through the property setters, so column events fire and EntityId is created
			// and kept in step with the ids.
			this.IdFamilia = _idFamilia;
			this.IdDepartamento = _idDepartamento;
		}

		/// <summary>
		/// Creates a new <see cref="FamiliaDepartamento"/> object.
		/// </summary>
		public static FamiliaDepartamento CreateFamiliaDepartamento(string _idFamilia, string _idDepartamento)
		{
			FamiliaDepartamento newFamiliaDepartamento = new FamiliaDepartamento();
			newFamiliaDepartamento.IdFamilia = _idFamilia;
			newFamiliaDepartamento.IdDepartamento = _idDepartamento;
			return newFamiliaDepartamento;
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IdFamilia : 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)] 
		public virtual string IdFamilia
		{
			get
			{
				return entityData.IdFamilia;
			}
			set
			{
				// Setting the same value returns early, so no events fire and the entity state is
				// left as it was.
				if(entityData.IdFamilia == value)
					return;

				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(FamiliaDepartamentoColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				// EntityId is kept in step; reading it here creates the key on first use, and the
				// key's setter writes the same value back, which the equality check above turns
				// into a no-op.
				EntityId.IdFamilia = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FamiliaDepartamentoColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}		
		
		/// <summary>
		/// IdFamilia property. 
		/// </summary>
		/// <value>This type is string.</value>
		[Browsable(false)]
		public virtual string OriginalIdFamilia
		{
			get
			{
				return entityData.OriginalIdFamilia;
			}
			set
			{
				entityData.OriginalIdFamilia = value;
			}
		}
		
		/// <summary>
		/// IdDepartamento : 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)] 
		public virtual string IdDepartamento
		{
			get
			{
				return entityData.IdDepartamento;
			}
			set
			{
				// Same flow as IdFamilia: no-op on an equal value, then event with the old value,
				// store, key sync, state change, events with the new value.
				if(entityData.IdDepartamento == value)
					return;

				OnColumnChanging(FamiliaDepartamentoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				EntityId.IdDepartamento = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FamiliaDepartamentoColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}		
		
		/// <summary>
		/// IdDepartamento property. 
		/// </summary>
		/// <value>This type is string.</value>
		[Browsable(false)]
		public virtual string OriginalIdDepartamento
		{
			get
			{
				return entityData.OriginalIdDepartamento;
			}
			set
			{
				entityData.OriginalIdDepartamento = value;
			}
		}

		/// <summary>
		/// The <see cref="Departamentos"/> object that this object is a foreign
		///		key reference to. This object is loaded from the 
		///		<see cref="DepartamentosService"/> using 
		///		the monitored connection represented by this instance.
		/// </summary>
		/// <remarks>
		/// The data for the source object is lazy-loaded -- the
		///		object is only retreived from the <see cref="DepartamentosService"/>
		///		the first time this property is accessed and only when the
		///		<see cref="LazyLoadingEnabled"/> property is <c>true</c>.
		/// </remarks>
		/// <seealso cref="FamiliaDepartamentoColumn.IdDepartamento"/>
		/// <seealso cref="DepartamentosService"/>		
		[XmlIgnore, Browsable(false), System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Departamentos IdDepartamentoSource
		{
			get
			{
				return entityData.IdDepartamentoSource;
			}
			set
			{
				entityData.IdDepartamentoSource = value;
			}
		}

		/// <summary>
		/// The <see cref="Familias"/> object that this object is a foreign
		///		key reference to. This object is loaded from the 
		///		<see cref="FamiliasService"/> using 
		///		the monitored connection represented by this instance.
		/// </summary>
		/// <remarks>
		/// The data for the source object is lazy-loaded -- the
		///		object is only retreived from the <see cref="FamiliasService"/>
		///		the first time this property is accessed and only when the
		///		<see cref="LazyLoadingEnabled"/> property is <c>true</c>.
		/// </remarks>
		/// <seealso cref="FamiliaDepartamentoColumn.IdFamilia"/>
		/// <seealso cref="FamiliasService"/>		
		[XmlIgnore, Browsable(false), System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Familias IdFamiliaSource
		{
			get
			{
				return entityData.IdFamiliaSource;
			}
			set
			{
				entityData.IdFamiliaSource = value;
			}
		}

		#endregion
		
		#region Validation

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules to the
		/// object.
		/// </remarks>
		/// <seealso cref="EntityBase.ValidationRules">EntityRuleEngine</seealso>
		protected override void AddValidationRules()
		{
			// Both ids must be non-null and at most 20 characters; a null id also makes
			// EntityTrackingKey throw.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdFamilia", "Id Familia"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdDepartamento", "Id Departamento"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));

			// The static hook runs after the built-in rules, so rules added by subscribers come on
			// top of them for every instance.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns the corresponding TableName.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "FamiliaDepartamento";
			}
		}
		
		/// <summary>
		/// Returns a list of the persisted table columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"IdFamilia",
					"IdDepartamento"
				};
			}
		}

		/// <summary>
		/// Called when adding a new <see cref="FamiliaDepartamento"/> object
		/// is cancelled.  This allows you to properly delete the
		/// object if it has been persisted to a datastore in advance.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// <see cref="CancelAddNewEventHandler"/>
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local so that a subscriber removed between the check
				// and the call cannot leave a null delegate to invoke.
				CancelAddNewEventHandler handler = CancelAddNew; // thread-safe
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{	
			if(!inTxn)
			{
				// A second BeginEdit while already editing keeps the first snapshot, so CancelEdit
				// returns to the state before the first call.
				backupData = entityData.Clone() as FamiliaDepartamentoEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{	
				// The snapshot is restored as the live data, so the entity state saved in it is
				// restored as well.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// **
				// If this object is part of a collection that is
				// has not yet been committed, remove this instance from the
				// Parent Collection.
				// **
				
				if(this.bindingIsNew)
				{
					// An entity that is new through binding and cancelled is taken out of its
					// list, so an abandoned new row does not remain.
					if(parentCollection != null) parentCollection.Remove((FamiliaDepartamento)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)	
			{
				backupData = null;		
				
				// ** 
				// If this item was previously added during a BeginEdit/EndEdit, we don't need to change our bindingState
				// ** 
				
				if(this.IsDirty)
				{			
					// An entity that is new through binding and was edited becomes Added;
					// otherwise an edited Unchanged entity becomes Changed.
					if(this.bindingIsNew)
					{			
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was edited, so a later CancelEdit no longer removes
				// the entity from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		   		
		/// <summary>
		/// Gets or sets the ParentCollection for the object
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<FamiliaDepartamento>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent list is not told of changes during an edit; only changes made outside
			// BeginEdit/EndEdit reach it.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as FamiliaDepartamento);
				}
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a editable copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="FamiliaDepartamento"/> object.</returns>
		protected virtual FamiliaDepartamento Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			FamiliaDepartamento copy = new FamiliaDepartamento();

			// The copy is registered before the references are copied, so a cycle that leads back
			// to this entity reuses the copy instead of recursing without end.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);

			// Events are off while the copy is filled, so setting its fields raises no column
			// events and notifies no list.
			copy.SuppressEntityEvents = true;		
					
			copy.IdFamilia = this.IdFamilia;
									copy.OriginalIdFamilia = this.OriginalIdFamilia;
					copy.IdDepartamento = this.IdDepartamento;
									copy.OriginalIdDepartamento = this.OriginalIdDepartamento;
		
			
			// A referenced object already copied in this operation is shared rather than copied
			// again, which keeps shared references shared in the copy.
			if(this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if(this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
				copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
			else
				copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
			
			
			foreach(DictionaryEntry entry in this.CustomFields)
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}

			// The state is copied last because the setters above may change it; the copy ends with
			// the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="FamiliaDepartamento"/> object.</returns>
		public virtual FamiliaDepartamento Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create an Object which is a copy of the current Entity.
		/// </summary>
		/// <returns>An Object which is a copy of this Entity.</returns>
		public Object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create an Object which is a copy of the current Entity.
		/// </summary>
		/// <returns>An Object which is a copy of this Entity.</returns>
		public Object Clone(IDictionary existingCopies) 
		{ 
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Utility method for creating a copy of the specified object.
		/// </summary>
		/// <param name="x">An object to copy.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Unlike the overload that takes a dictionary, this one does not use ICloneableEx, so
			// nested references are copied without tracking what was already copied.
			if(x == null) return null;

			
						if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Utility method for creating a copy of the specified object.
		/// </summary>
		/// <param name="x">An object to copy.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;

			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		

		/// <summary>
		/// Creates a new <see cref="FamiliaDepartamento"/> object that is a copy of the current instance.
		/// </summary>
		/// <seealso cref="FamiliaDepartamento"/>
		/// <returns>A new <see cref="FamiliaDepartamento"/> object that is a copy of this instance.</returns>		
        public virtual FamiliaDepartamento DeepCopy()
		{
			return EntityHelper.Clone<FamiliaDepartamento>(this as FamiliaDepartamento);
		}

		#endregion		
		
		#region Data Properties
		
		/// <summary>
		/// Cancels the current edit operation by rejecting all changes, 
		/// setting the state of the entity to Unchanged, 
		/// and re-enabling property change notifications.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Undoes any open edit first, then replaces the data with a copy of the original
			// values, or with fresh data if none were accepted.
			obj.CancelEdit();

			entityData = null;

			if(_originalData != null)
			{		
				// A copy is taken so that later edits do not change the stored originals.
				entityData = _originalData.Clone() as FamiliaDepartamentoEntityData;
			}
			else
			{
				entityData = new FamiliaDepartamentoEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all of the modifications made to this entity instance
		/// as the new original values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The current values become the originals through a clone, so later edits do not alter
			// them.
			_originalData = null;
			// There are no defined Hierarchy properties
			_originalData = entityData.Clone() as FamiliaDepartamentoEntityData;
		}

		/// <summary>
		/// Specifies whether the specified property has changed since it was last loaded.
		/// </summary>
		/// <param name="column">The property to check.</param>
		/// <returns>A flag indicating whether the specified property has changed since it was last loaded.</returns>
		public bool IsPropertyChanged(FamiliaDepartamentoColumn column)
		{
			if(_originalData == null) return true;
			switch (column)
			{
				// _originalData is null until AcceptChanges has run, so an entity that has never
				// had its changes accepted counts as changed.
				case FamiliaDepartamentoColumn.IdFamilia: return entityData.IdFamilia != _originalData.IdFamilia;
				case FamiliaDepartamentoColumn.IdDepartamento: return entityData.IdDepartamento != _originalData.IdDepartamento;
				default: return false;			
			}
		}
		
		/// <summary>
		/// Specifies whether the immediate values for the properties of this object have changed since it was last loaded.
		/// </summary>
		/// <returns>A flag indicating whether the immediate values for the properties of this object have changed since it was last loaded.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if(_originalData == null) return true;
			// Compares ids only; a changed entity state or changed related objects do not count as
			// a data change.
			hasDataChanged |= entityData.IdFamilia != _originalData.IdFamilia;
			hasDataChanged |= entityData.IdDepartamento != _originalData.IdDepartamento;
			return hasDataChanged;
		}
		
		/// <summary>
		/// Returns the original, unmodified FamiliaDepartamento object.
		/// </summary>
		/// <returns>The original, unmodified FamiliaDepartamento object.</returns>
		public FamiliaDepartamento GetOriginalEntity()
		{
			// Without stored originals the current values are returned as a copy.
			if(_originalData != null)
				return CreateFamiliaDepartamento(_originalData.IdFamilia, _originalData.IdDepartamento);
			else
				return (FamiliaDepartamento)Clone();
 		}

		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/> 
		/// using value equality.
		/// </summary>
		/// <param name="Object1">The object to compare with the current instance.</param>
		/// <returns>Type-safe strongly typed equals method using value equality.</returns>
		public override bool Equals(Object Object1)
		{
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is FamiliaDepartamentoBase)
				return ValueEquals(this, (FamiliaDepartamentoBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing
		/// algorithms and data structures like a hash table. 
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the two hashes is symmetric, so swapping the two id values gives the same
			// hash; a null id hashes like an empty string.
			return ((this.IdFamilia == null) ? string.Empty : this.IdFamilia).GetHashCode() ^ 
			((this.IdDepartamento == null) ? string.Empty : this.IdDepartamento).GetHashCode() ;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="FamiliaDepartamentoBase"/> is equal to the current <see cref="Object"/> 
		/// using value equality.
		/// </summary>
		/// <param name="toObject">The entity to compare with the current instance.</param>
		/// <returns>Type-safe strongly typed equals method using value equality.</returns>
		public virtual bool Equals(FamiliaDepartamentoBase toObject)
		{
			if (toObject == null) return false;
			return FamiliaDepartamentoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares one <see cref="FamiliaDepartamento"/> instance with another.
		/// </summary>
		/// <param name="Object1">The left side argument</param>
		/// <param name="Object2">The right side argument</param>
		/// <returns>A Boolean indicating the result of the comparison</returns>
		public static bool ValueEquals(FamiliaDepartamentoBase Object1, FamiliaDepartamentoBase Object2)
		{	
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null gives false; both null was handled just above.
			if ((Object1 == null ^ Object2 == null)) return false;

			bool Equal = true;
			if(Object1.IdFamilia != Object2.IdFamilia) Equal = false;
			if(Object1.IdDepartamento != Object2.IdDepartamento) Equal = false;
			return Equal;
		}

		
		#region IComponent Members

		/// <summary>
		/// A simple implementation of the IComponent interface
		/// that enables the usage of the CodeSmith entities with design-mode
		/// components.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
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

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// This is a required event when you implement the IComponent interface.
		/// </summary>
		[field: NonSerialized]        
        public event EventHandler Disposed;

		/// <summary>
		/// Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The list reference is dropped first so a disposed entity no longer reports changes
			// to it.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#endregion
		
		#region EntityId
		
		/// <summary>
		/// Gets or sets the value of the _entityId key.
		/// </summary>
		[XmlIgnore]
		public virtual FamiliaDepartamentoKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// Created on first read and bound to this entity, so changes to the ids
					// through the key reach the entity and the reverse.
					_entityId = new FamiliaDepartamentoKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is bound to this entity; its stored ids are not copied into
					// the entity.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion

		#region EntityState
		
		[Browsable(false), XmlIgnore]
        public override EntityState EntityState
        {
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
		#endregion
		
		#region EntityTrackingKey
		
		/// <summary>
		/// Gets or sets the EntityTrackingKey for an entity.
		/// </summary>
		[XmlIgnore]
		public override System.String EntityTrackingKey
		{
			get 
			{
				// Built once and cached, so later changes to the ids do not change the key. For
				// example, ids A1 and D2 give FamiliaDepartamento|A1|D2.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("FamiliaDepartamento").Append("|").Append( this.IdFamilia).Append("|").Append( this.IdDepartamento).ToString();

				return entityTrackingKey;
			}		
			set 
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					entityTrackingKey = value;
			}					
		}
		#endregion

		#region GetCaption

		/// <summary>
		/// Returns a formatted representation of this instance.
		/// </summary>
		/// <returns>
		/// A formatted representation of this instance.
		/// </returns>
		public override string ToString()
		{
			// Index 3 is the runtime type, printed first, then each id on its own line.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdFamilia: {0}{2}- IdDepartamento: {1}{2}", this.IdFamilia, this.IdDepartamento, System.Environment.NewLine, this.GetType());
		}

		#endregion
		
		#region Events trigger
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column that will have its value changed.</param>
		public virtual void OnColumnChanging(FamiliaDepartamentoColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that had its value changed.</param>
		public virtual void OnColumnChanged(FamiliaDepartamentoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column that will have its value changed.</param>
		/// <param name="value">The new value for the specified column.</param>
		public virtual void OnColumnChanging(FamiliaDepartamentoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FamiliaDepartamentoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new FamiliaDepartamentoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that had its value changed.</param>
		/// <param name="value">The new value for the specified column.</param>
		public virtual void OnColumnChanged(FamiliaDepartamentoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FamiliaDepartamentoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new FamiliaDepartamentoEventArgs(column, value));
				}
				// The parent list is notified only after the changed handlers have run and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}		
		#endregion

		/// <summary>
		/// This is a simple accessor meant for subclasses to provide support
		/// for accessing the original values of a FamiliaDepartamento instance.
		/// </summary>
		[Browsable(false)]
		public FamiliaDepartamentoEntityData OriginalData
		{
			get {return _originalData;}
		}

		/// <summary>
		/// Indicates whether this entity is internal; always false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// Original implementation, data is stored differently, so as not to interfere with custom
		/// data serialization.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class FamiliaDepartamentoEntityData : ICloneable, ICloneableEx
		{
			public string IdFamilia;
			public string OriginalIdFamilia;
			public string IdDepartamento;
			public string OriginalIdDepartamento;
			[XmlIgnore, Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get {return _idDepartamentoSource;}
				set {_idDepartamentoSource = value;}
			}

			[XmlIgnore, Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get {return _idFamiliaSource;}
				set {_idFamiliaSource = value;}
			}
		

			
			/// <summary>
			/// Override of MemberwiseClone to create a new instance of the enclosing class.
			/// </summary>
			public object Clone()
			{			
				FamiliaDepartamentoBase.FamiliaDepartamentoEntityData copy = new FamiliaDepartamentoBase.FamiliaDepartamentoEntityData();
				copy.IdFamilia = this.IdFamilia;
				copy.OriginalIdFamilia = this.OriginalIdFamilia;
				copy.IdDepartamento = this.IdDepartamento;
				copy.OriginalIdDepartamento = this.OriginalIdDepartamento;


				// This overload copies related objects without tracking, so an object shared by
				// both references is copied twice.
				if(this.IdDepartamentoSource != null) copy.IdDepartamentoSource = FamiliaDepartamentoBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				if(this.IdFamiliaSource != null) copy.IdFamiliaSource = FamiliaDepartamentoBase.MakeCopyOf(this.IdFamiliaSource) as Familias;
				copy.EntityState = this.EntityState;
				
				return copy;
			}

			/// <summary>
			/// Override of MemberwiseClone to create a new instance of the enclosing class.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();

				FamiliaDepartamentoBase.FamiliaDepartamentoEntityData copy = new FamiliaDepartamentoBase.FamiliaDepartamentoEntityData();
				copy.IdFamilia = this.IdFamilia;
				copy.OriginalIdFamilia = this.OriginalIdFamilia;
				copy.IdDepartamento = this.IdDepartamento;
				copy.OriginalIdDepartamento = this.OriginalIdDepartamento;

				if(this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				else
					copy.IdDepartamentoSource = FamiliaDepartamentoBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				
				if(this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
					copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
				else
					copy.IdFamiliaSource = FamiliaDepartamentoBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
				
				copy.EntityState = this.EntityState;
				
				return copy;
			}

			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, which is the state a newly constructed entity reports.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			
		
			private Departamentos _idDepartamentoSource = null;
			private Familias _idFamiliaSource = null;
		
		}
	}
} // end namespace

#region using

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base class for AlcanceAuditoria.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class AlcanceAuditoriaBase : EntityBase, IAlcanceAuditoria, IEntityId<AlcanceAuditoriaKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Occurs when adding validation rules.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when the value of a property is changing.
		/// </summary>
		[field:NonSerialized()]
		public event AlcanceAuditoriaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when the value of a property is changed.
		/// </summary>
		[field:NonSerialized()]
		public event AlcanceAuditoriaEventHandler ColumnChanged;

		/// <summary>
		/// Current Entity data.
		/// </summary>
		private AlcanceAuditoriaEntityData entityData;
		
		/// <summary>
		/// Original Entity data for the record.
		/// </summary>
		[NonSerialized()]
		private AlcanceAuditoriaEntityData _originalData;

		/// <summary>
		/// Backup Entity data for managing nested transactions.
		/// </summary>
		[NonSerialized()]
		private AlcanceAuditoriaEntityData backupData;
		
		/// <summary>
		/// Built lazily from the id on first read and then cached, so changing IdAlcanceAuditoria
		/// later does not update it.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The collection this entity belongs to.
		/// </summary>
		[NonSerialized()]
		private TList<AlcanceAuditoria> parentCollection;

		/// <summary>
		/// Whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The site of the component.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the AlcanceAuditoriaBase class.
		/// </summary>
		public AlcanceAuditoriaBase() : base()
		{
			// Every instance starts with fresh data whose EntityState is Added, not Unchanged.
			entityData = new AlcanceAuditoriaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="AlcanceAuditoriaBase"/> class.
		/// </summary>
		/// <remarks>
		/// If any property is a Value Type (i.e. Int32, DateTime, etc.) instead of the nullable version (Nullable&lt;Int32&gt;, Nullable&lt;DateTime&gt;), 
		/// then make sure a valid value is passed in for it.  The nullable value type's IsNull property is defaulted to 'True', so by specifying a value for 
		/// the constructor, the appropriate IsNull property will automatically be set to 'False'.
		/// </remarks>
		public AlcanceAuditoriaBase(int _idAlcanceAuditoria, string _nombre, System.Nullable<int> _idCategoriaAuditoria, string _idDepartamento) : this()
		{
			// Each assignment goes through the property setters, so change events fire and the
			// state logic runs for every field.
			this.IdAlcanceAuditoria = _idAlcanceAuditoria;
			this.Nombre = _nombre;
			this.IdCategoriaAuditoria = _idCategoriaAuditoria;
			this.IdDepartamento = _idDepartamento;
		}
		
		/// <summary>
		/// Same as the four-argument constructor but returns the concrete type, which is what
		/// GetOriginalEntity needs.
		/// </summary>
		public static AlcanceAuditoria CreateAlcanceAuditoria(int _idAlcanceAuditoria, string _nombre, System.Nullable<int> _idCategoriaAuditoria, string _idDepartamento)
		{
			var newAlcanceAuditoria = new AlcanceAuditoria();
			newAlcanceAuditoria.IdAlcanceAuditoria = _idAlcanceAuditoria;
			newAlcanceAuditoria.Nombre = _nombre;
			newAlcanceAuditoria.IdCategoriaAuditoria = _idCategoriaAuditoria;
			newAlcanceAuditoria.IdDepartamento = _idDepartamento;
			return newAlcanceAuditoria;
		}
		
		#endregion
		
		#region Public Properties

		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdAlcanceAuditoria 
		{
			get
			{
				return entityData.IdAlcanceAuditoria;
			}
			
			set
			{
				// Setting the current value again is a no-op: no events, and the state is not
				// moved to Changed.
				if (entityData.IdAlcanceAuditoria == value)
					return;

				// The Changing event carries the old value; the Changed event below carries the
				// new one.
				OnColumnChanging(AlcanceAuditoriaColumn.IdAlcanceAuditoria, entityData.IdAlcanceAuditoria);
				entityData.IdAlcanceAuditoria = value;
				// Keeps the cached key in step with the id; reading EntityId here creates the key
				// if it does not exist yet.
				this.EntityId.IdAlcanceAuditoria = value;
				// Only Unchanged moves to Changed, so an Added or Deleted state is kept while
				// fields are edited.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlcanceAuditoriaColumn.IdAlcanceAuditoria, entityData.IdAlcanceAuditoria);
				OnPropertyChanged("IdAlcanceAuditoria");
			}
		}
		
		/// <value>Original underlying data source value for IdAlcanceAuditoria - this is the value before the record was loaded.</value>
		[Browsable(false)]
        public virtual int OriginalIdAlcanceAuditoria 
		{
			get
			{
				// Never updated by the IdAlcanceAuditoria setter; it holds whatever was stored
				// explicitly and is copied along by Copy and Clone.
				return entityData.OriginalIdAlcanceAuditoria;
			}
			
			set
			{
				entityData.OriginalIdAlcanceAuditoria = value;
			}
		}

		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Nombre 
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				// String comparison is by value, so assigning an equal string raises no events.
				if (entityData.Nombre == value)
					return;

				OnColumnChanging(AlcanceAuditoriaColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlcanceAuditoriaColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdCategoriaAuditoria 
		{
			get
			{
				return entityData.IdCategoriaAuditoria;
			}
			
			set
			{
				// Compares nullable ints, so null to null is a no-op and null to any value counts
				// as a change.
				if (entityData.IdCategoriaAuditoria == value)
					return;

				OnColumnChanging(AlcanceAuditoriaColumn.IdCategoriaAuditoria, entityData.IdCategoriaAuditoria);
				entityData.IdCategoriaAuditoria = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlcanceAuditoriaColumn.IdCategoriaAuditoria, entityData.IdCategoriaAuditoria);
				OnPropertyChanged("IdCategoriaAuditoria");
			}
		}
		
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdDepartamento 
		{
			get
			{
				return entityData.IdDepartamento;
			}
			
			set
			{
				if (entityData.IdDepartamento == value)
					return;

				OnColumnChanging(AlcanceAuditoriaColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlcanceAuditoriaColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}		
		
		/// <summary>
		/// Related objects are kept out of XML output, which avoids writing the object graph into
		/// it.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(false)]
		public virtual CategoriasAuditorias IdCategoriaAuditoriaSource
		{
			get
			{
				return entityData.IdCategoriaAuditoriaSource;
			}
			
			set
			{
				entityData.IdCategoriaAuditoriaSource = value;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false), Bindable(false)]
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
		/// The collection is created empty on first read, so this never returns null unless null
		/// was assigned.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Auditoria> AuditoriaCollection
		{
			get
			{
				return entityData.AuditoriaCollection;
			}
			
			set
			{
				entityData.AuditoriaCollection = value;
			}
		}
	#endregion 
	
		#region Validation

		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// 75 and 20 are the maximum lengths accepted for these two strings; the second
			// argument is the name shown in messages.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			
			// The static event lets code outside the entity add rules for every instance after the
			// built-in ones are in place.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Source Table properties

		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// These names must match the table and its columns one for one.
			get { return "AlcanceAuditoria"; }
		}

		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns 
		{ 
			get 
			{
				return new string[] {
					"IdAlcanceAuditoria", 
					"Nombre", 
					"IdCategoriaAuditoria", 
					"IdDepartamento"
				};
			}
		}
		#endregion

        #region Events
        // Fires after the current edit is cancelled
        [field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Not raised while SuppressEntityEvents is set; the handler is copied to a local before
		/// the null check.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( null != handler ) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
 		#endregion
 	
		#region IEditableObject, ICloneable Methods
		
		/// <summary>
		/// A second BeginEdit during an open edit does nothing, so the snapshot always holds the
		/// state from the first call.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = entityData.Clone() as AlcanceAuditoriaEntityData;
				this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot, including the EntityState it held when the edit began.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that data binding added and then cancelled is removed from its collection
				// again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((AlcanceAuditoria)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// The snapshot is dropped before the state changes, so after EndEdit there is
				// nothing left for CancelEdit to restore.
				this.backupData = null;

				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// The first committed edit of a binding-added row marks it Added instead
						// of Changed.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was changed, so a later CancelEdit will not remove the
				// row.
				this.bindingIsNew = false;
		 		this.inTxn = false;
			}
		}
		#endregion
		
		#region Entity Parent
		/// <summary>
		/// 	Gets or sets the Parent Collection
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{
				// Any object that is not a TList<AlcanceAuditoria> is stored as null.
				this.parentCollection = value as TList<AlcanceAuditoria>;
			}
		}
		
		private void OnEntityChanged()
		{
			// The parent list is not told about changes while an edit is open or events are
			// suppressed.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as AlcanceAuditoria);
				}
			}
		}

		#endregion
    
		#region Copy Methods
				
		/// <summary>
		/// Creates a new <see cref="AlcanceAuditoria"/> instance and copies the values from the current object.
		/// This is a shallow copy of the object (e.g. all references need to be reset after the copy.)
		/// </summary>
		/// <param name="existingCopies">Hashtable of existing copies (prevents infinite looping).</param>
		/// <returns>A new <see cref="AlcanceAuditoria"/> instance.</returns>
		protected virtual AlcanceAuditoria Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map is replaced, so the same map is shared by every nested copy made below.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			AlcanceAuditoria 	copy = new AlcanceAuditoria();
			// Registers this object before copying related objects, so a cycle that leads back
			// here reuses this copy and does not recurse forever.
			if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
			
				// Events are turned off on the copy so the setters below do not notify handlers or
				// a parent list.
				copy.SuppressEntityEvents = true;
				copy.IdAlcanceAuditoria = IdAlcanceAuditoria;
				copy.OriginalIdAlcanceAuditoria = OriginalIdAlcanceAuditoria;
				copy.Nombre = Nombre;
				copy.IdCategoriaAuditoria = IdCategoriaAuditoria;
				copy.IdDepartamento = IdDepartamento;
				// A related object that was already copied is reused, which keeps shared
				// references shared inside the copied graph.
				if (IdCategoriaAuditoriaSource != null && existingCopies.Contains(IdCategoriaAuditoriaSource))
					copy.IdCategoriaAuditoriaSource = existingCopies[IdCategoriaAuditoriaSource] as CategoriasAuditorias;
				else
					copy.IdCategoriaAuditoriaSource = MakeCopyOf(IdCategoriaAuditoriaSource, existingCopies) as CategoriasAuditorias;
				if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
					copy.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
				else
					copy.IdDepartamentoSource = MakeCopyOf(IdDepartamentoSource, existingCopies) as Departamentos;
					// Custom fields are copied by name through SetPropertyValue.
					foreach (System.Collections.DictionaryEntry de in this.CustomFields)
						copy.SetPropertyValue(de.Key.ToString(), de.Value);
					// Reading AuditoriaCollection creates an empty list if there was none, so the
					// copy always gets a list.
					copy.AuditoriaCollection = (TList<Auditoria>)MakeCopyOf(AuditoriaCollection, existingCopies);
				// Set after the setters because each of them could have changed the copy's state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.  This is a shallow copy of the object (e.g. all references need to be reset after the copy.)
		/// </summary>
		/// <returns>
		/// A new <see cref="AlcanceAuditoria"/> instance.
		/// </returns>
		public virtual AlcanceAuditoria Copy()
		{
				// Starts a new copy map for this call.
				return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AlcanceAuditoria"/> instance.</returns>
		public object Clone()
		{ 
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new <see cref="AlcanceAuditoria"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{ 
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Called by Clone and Copy method to handle ICloneable and ICloneableEx objects.
		/// </summary>
		/// <param name="x">The ICloneable object.</param>
		/// <returns>A new <see cref="AlcanceAuditoria"/> instance.</returns>
		public static object MakeCopyOf(object x)
		{
		   if (x == null) return null;
		   
		   // Falls back to ICloneable.Clone; what kind of copy that makes depends on the type.
		   if (x is ICloneable)
		   {
			   return ((ICloneable)x).Clone();
		   }
		   // A non-null object with no clone support stops the copy with NotSupportedException.
		   throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Called by Clone and Copy method to handle ICloneable and ICloneableEx objects.
		/// </summary>
		/// <param name="x">The ICloneable object.</param>
		/// <returns>A new <see cref="AlcanceAuditoria"/> instance.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
		   if (x == null) return null;
		   
			// ICloneableEx comes first so the shared copy map passes down and cycles stay safe.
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
		/// Creates a new <see cref="AlcanceAuditoria"/> instance that is a copy of the current instance.  This is a deep copy of the object, 
		/// using reflection to traverse the entire object graph and create new references.
		/// </summary>
		/// <returns>A new <see cref="AlcanceAuditoria"/> instance.</returns>
		public virtual AlcanceAuditoria DeepCopy()
		{
            // Unlike Copy, this walks the object graph through EntityHelper.Clone.
            return EntityHelper.Clone<AlcanceAuditoria>(this as AlcanceAuditoria);
		}
		#endregion

		#region Data Properties
		/// <summary>
		///		Cancels changes made to the current instance.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// CancelEdit may have just restored the snapshot; it is overwritten here by the
			// original data, or by empty data if none was ever accepted.
			this.entityData = null;
			// reload data from _originalData
			if ( _originalData != null)
			{
				this.entityData = _originalData.Clone() as AlcanceAuditoriaEntityData;
			}
			else
			{
				// With nothing accepted, the entity is reset to empty data with state Added.
				this.entityData = new AlcanceAuditoriaEntityData();
			}
		}

		/// <summary>
		///		Accepts the changes made to this object. 
		///		Once called, there is no way to revert back to the original data from the data source.
		/// </summary>
		/// <remarks>
		///		For all intents and purposes, changes should be accepted everytime the data is saved.
		///		This will keep the original data in sync with the new changed data, which is critical for performancing inserts/updates/deletes.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The current data becomes the new baseline for undo and for change checks.
			base.AcceptChanges();
			_originalData = null;
			// Stored as a clone so later edits do not reach the saved original.
			_originalData = entityData.Clone() as AlcanceAuditoriaEntityData;
		}

		/// <summary>
		/// 	Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(AlcanceAuditoriaColumn column)
		{
			// _originalData is null until AcceptChanges has run; before then the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case AlcanceAuditoriaColumn.IdAlcanceAuditoria:
					return (this.entityData.IdAlcanceAuditoria == _originalData.IdAlcanceAuditoria) ? false : true;
				case AlcanceAuditoriaColumn.Nombre:
					return (this.entityData.Nombre == _originalData.Nombre) ? false : true;
				case AlcanceAuditoriaColumn.IdCategoriaAuditoria:
					return (this.entityData.IdCategoriaAuditoria == _originalData.IdCategoriaAuditoria) ? false : true;
				case AlcanceAuditoriaColumn.IdDepartamento:
					return (this.entityData.IdDepartamento == _originalData.IdDepartamento) ? false : true;
				default:
					return false;
			}
		}

		/// <summary>
		/// 	Determines whether any column value has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed. Example: only Nombre differing from the original still returns true.
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			hasChanged = hasChanged || !(this.entityData.IdAlcanceAuditoria == _originalData.IdAlcanceAuditoria);
			hasChanged = hasChanged || !(this.entityData.Nombre == _originalData.Nombre);
			hasChanged = hasChanged || !(this.entityData.IdCategoriaAuditoria == _originalData.IdCategoriaAuditoria);
			hasChanged = hasChanged || !(this.entityData.IdDepartamento == _originalData.IdDepartamento);
			return hasChanged;
		}
		
		/// <summary>
		/// Gets the Original Entity.  May not return a result if EnableEntityTracking is not enable in the configuration file.
		/// </summary>
		/// <returns>An AlcanceAuditoria object.</returns>
		public AlcanceAuditoria GetOriginalEntity()
		{
			// With no original data the result is a copy of the current values, not the loaded
			// ones.
			if ((_originalData != null))
				return AlcanceAuditoria.CreateAlcanceAuditoria(_originalData.IdAlcanceAuditoria, _originalData.Nombre, _originalData.IdCategoriaAuditoria, _originalData.IdDepartamento);
			else
				return (AlcanceAuditoria)Clone();
		}
		#endregion

		#region Misc methods
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
		/// <returns><c>true</c> if the values are equal; otherwise, <c>false</c>.</returns>
		/// <remarks>We can't use == because that has is reserved for reference equality.</remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if (Object1 != null)
				if (Object1 != System.DBNull.Value)
					if (Object1 is AlcanceAuditoriaBase)
						return ValueEquals(this, (AlcanceAuditoriaBase)Object1);
				
			return false;
		}
		
		/// <summary>
		/// 	Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms 
		/// and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// 	A hash code for the current object of type AlcanceAuditoria.
		/// </returns>

		public override int GetHashCode()
		{
			// Built from the same four fields as ValueEquals, so equal entities hash the same. The
			// hash changes when a field changes, so do not mutate an entity that is inside a hash
			// set.
			return (this.IdAlcanceAuditoria.GetHashCode()
				^ (this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode()
				^ (!this.IdCategoriaAuditoria.HasValue ? string.Empty : this.IdCategoriaAuditoria.ToString()).GetHashCode()
				^ (this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString()).GetHashCode()
				);
		}

		/// <summary>
		/// 	Determines whether the specified <see cref="AlcanceAuditoria"/> is equal to the current <see cref="AlcanceAuditoria"/> object.
		/// </summary>
		/// <param name="toObject">The <see cref="AlcanceAuditoria"/> object to compare with the current <see cref="AlcanceAuditoria"/> object.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="AlcanceAuditoria"/> is equal to the current <see cref="AlcanceAuditoria"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(AlcanceAuditoriaBase toObject)
		{
			if (toObject == null) 
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Two nulls are equal, and one null is unequal to anything; after that all four fields
		/// must match.
		/// </summary>
		public static bool ValueEquals(AlcanceAuditoriaBase Object1, AlcanceAuditoriaBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			bool equal = true;
            if (Object1.IdAlcanceAuditoria != Object2.IdAlcanceAuditoria)
				equal = false;
            if (Object1.Nombre != null && Object2.Nombre != null)
            {
                if (Object1.Nombre != Object2.Nombre)
                    equal = false;
            }
            else if (Object1.Nombre == null ^ Object2.Nombre == null)
            {
                equal = false;
            }
            // For nullable ints the null checks are the same as HasValue, so both sides being null
            // count as equal.
            if (Object1.IdCategoriaAuditoria != null && Object2.IdCategoriaAuditoria != null)
            {
                if (Object1.IdCategoriaAuditoria != Object2.IdCategoriaAuditoria)
                    equal = false;
            }
            else if ((Object1.IdCategoriaAuditoria == null || !(Object1.IdCategoriaAuditoria.HasValue)) ^ (Object2.IdCategoriaAuditoria == null || !(Object2.IdCategoriaAuditoria.HasValue)))
            {
                equal = false;
            }
            if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
            {
                if (Object1.IdDepartamento != Object2.IdDepartamento)
                    equal = false;
            }
            else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null)
            {
                equal = false;
            }
			return equal;
		}
		#endregion
		
		#region IDisposable
		#region Dispose
		/// <summary>
		/// Gets the associated container for the component.
		/// </summary>
		/// <value>An <see cref="T:System.ComponentModel.ISite"></see> representing the container associated with the component, or null if the component does not have a site.</value>
		/// <remarks>This is implemented to support the IComponent interface.</remarks>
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
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		/// <remarks>This is implemented to support the IComponent interface.</remarks>
		[field: NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// Breaks the link to the parent list before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="AlcanceAuditoria"/> object and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		/// <remarks>This must be overriden by any subclasses in order to correctly handle all resources.</remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is only raised on the managed path, which Dispose() always takes.
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#endregion

		#region IEntityKey Members
		/// <summary>
		/// Created lazily by EntityId, and linked to this entity.
		/// </summary>
		private AlcanceAuditoriaKey _entityId;
		
		/// <summary>
		/// 	Gets or sets the EntityId.
		/// </summary>
		[XmlIgnore()]
		public virtual AlcanceAuditoriaKey EntityId
		{
		    get
		    {
		        if (this._entityId == null)
				{
		            // The key constructor reads the id from this entity, so the key starts in step
		            // with it.
		            this._entityId = new AlcanceAuditoriaKey(this);
				}

				return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity, so its later IdAlcanceAuditoria
					// writes reach this object.
					value.Entity = this;
				}

			    this._entityId = value;
			}
		}
		#endregion
		
		#region IEntity members
		/// <summary>
		/// 	EntityState property.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in entityData, so CancelEdit, CancelChanges and Clone swap the
				// state with the data.
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		///	Gets the key used for EntityTracking.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("AlcanceAuditoria").Append("|").Append(this.IdAlcanceAuditoria.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so once built the key cannot be cleared.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a string that contains all the values for this Entity.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 5 is the runtime type and 4 is the newline, so the type name comes
			// first, then one line per field.
			return string.Format(CultureInfo.InvariantCulture,
@"{5}{4}- IdAlcanceAuditoria: {0}{4}- Nombre: {1}{4}- IdCategoriaAuditoria: {2}{4}- IdDepartamento: {3}{4}"
, 				 this.IdAlcanceAuditoria
				,(this.Nombre == null ? string.Empty : this.Nombre.ToString())
				,(!this.IdCategoriaAuditoria.HasValue ? string.Empty : this.IdCategoriaAuditoria.ToString())
				,(this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString())
				, System.Environment.NewLine, this.GetType() );
		}		
		
		/// <summary>
		/// Raises the ColumnChanging event without a value.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(AlcanceAuditoriaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event without a value.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(AlcanceAuditoriaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event unless entity events are suppressed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(AlcanceAuditoriaColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				AlcanceAuditoriaEventHandler handler = ColumnChanging;
				if ( null != handler ) 
				{
					handler(this, new AlcanceAuditoriaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event and notifies the parent collection unless entity events are suppressed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(AlcanceAuditoriaColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				AlcanceAuditoriaEventHandler handler = ColumnChanged;
				if ( null != handler ) 
				{
					handler(this, new AlcanceAuditoriaEventArgs(column, value));
				}
				// The parent list is only notified when events are not suppressed; OnEntityChanged
				// also skips it during an edit.
				this.OnEntityChanged();
			}
		}
		#region class EntityData
		/// <summary>
		/// Holds every piece of mutable state so a single reference swap can back up or restore an
		/// entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class AlcanceAuditoriaEntityData : ICloneable, ICloneableEx
		{
			public int IdAlcanceAuditoria;
			/// <summary>
			/// Only set by explicit assignment; the current id setter does not touch it.
			/// </summary>
			public int OriginalIdAlcanceAuditoria;
			public string Nombre = null;
			public System.Nullable<int> IdCategoriaAuditoria = null;
			public string IdDepartamento = null;
			private CategoriasAuditorias _idCategoriaAuditoriaSource = null;
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CategoriasAuditorias IdCategoriaAuditoriaSource
			{
				get
				{
					return this._idCategoriaAuditoriaSource;
				}
				
				set
				{
					this._idCategoriaAuditoriaSource = value;
				}
			}

			private Departamentos _idDepartamentoSource = null;
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get
				{
					return this._idDepartamentoSource;
				}
				
				set
				{
					this._idDepartamentoSource = value;
				}
			}

			private TList<Auditoria> _auditoriaIdAlcanceAuditoria;
			public TList<Auditoria> AuditoriaCollection
			{
				get
				{
					// Created on first read, so the getter never returns null.
					if(_auditoriaIdAlcanceAuditoria == null)
					{
						_auditoriaIdAlcanceAuditoria = new TList<Auditoria>();
					}
					return _auditoriaIdAlcanceAuditoria;
				}
				set	{ _auditoriaIdAlcanceAuditoria = value; }
			}

			public object Clone()
			{
				var newData = new AlcanceAuditoriaEntityData();
				newData.IdAlcanceAuditoria = this.IdAlcanceAuditoria;
				newData.OriginalIdAlcanceAuditoria = this.OriginalIdAlcanceAuditoria;
				newData.Nombre = this.Nombre;
				newData.IdCategoriaAuditoria = this.IdCategoriaAuditoria;
				newData.IdDepartamento = this.IdDepartamento;
				// No copy map is used here, so related objects are cloned without cycle
				// protection.
				if (this.IdCategoriaAuditoriaSource != null)
					newData.IdCategoriaAuditoriaSource = AlcanceAuditoriaBase.MakeCopyOf(this.IdCategoriaAuditoriaSource) as CategoriasAuditorias;
				if (this.IdDepartamentoSource != null)
					newData.IdDepartamentoSource = AlcanceAuditoriaBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				// Checks the field instead of the property so that a list is not created just to
				// be cloned.
				if (this._auditoriaIdAlcanceAuditoria != null) newData.AuditoriaCollection = (TList<Auditoria>)AlcanceAuditoriaBase.MakeCopyOf(this.AuditoriaCollection);		
				newData.EntityState = this.EntityState;
				return newData;
			}
			
			public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				var newData = new AlcanceAuditoriaEntityData();
				newData.IdAlcanceAuditoria = this.IdAlcanceAuditoria;
				newData.OriginalIdAlcanceAuditoria = this.OriginalIdAlcanceAuditoria;
				newData.Nombre = this.Nombre;
				newData.IdCategoriaAuditoria = this.IdCategoriaAuditoria;
				newData.IdDepartamento = this.IdDepartamento;
				if (this.IdCategoriaAuditoriaSource != null && existingCopies.Contains(this.IdCategoriaAuditoriaSource))
					newData.IdCategoriaAuditoriaSource = existingCopies[this.IdCategoriaAuditoriaSource] as CategoriasAuditorias;
				else
					newData.IdCategoriaAuditoriaSource = AlcanceAuditoriaBase.MakeCopyOf(this.IdCategoriaAuditoriaSource, existingCopies) as CategoriasAuditorias;
				if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					newData.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				else
					newData.IdDepartamentoSource = AlcanceAuditoriaBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				// Uses the property, so an empty list is created and cloned even when there was
				// none.
				newData.AuditoriaCollection = (TList<Auditoria>)AlcanceAuditoriaBase.MakeCopyOf(this.AuditoriaCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}
	
			/// <summary>
			/// New data starts as Added until something sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// The data set associated with the Entity
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
		
				set
				{
					this.currentEntityState = value;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Gets the Original AlcanceAuditoria Data.  Used when tracking is enabled in the configuration file.
		/// </summary>
		/// <value>The _ original data.</value>
		[Browsable(false)]
		public AlcanceAuditoriaEntityData OriginalData
		{
			get
			{
				// Null until AcceptChanges has run.
				return this._originalData;
			}
		}

		/// <summary>
		/// 	Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}
	#region AlcanceAuditoriaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class AlcanceAuditoriaEventArgs : System.EventArgs
	{
		// private variables
		private AlcanceAuditoriaColumn column;
		/// <summary>
		/// Null when built with the one-argument constructor.
		/// </summary>
		private object value;

		/// <summary>
		/// Constructs the object 
		/// </summary>
		/// <param name="column">The column associated in this event.</param>
		public AlcanceAuditoriaEventArgs(AlcanceAuditoriaColumn column) 
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs the object 
		/// </summary>
		/// <param name="column">The column associated in this event.</param>
		/// <param name="value">The new value.</param>
		public AlcanceAuditoriaEventArgs(AlcanceAuditoriaColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Returns the column on which the event occured
		/// </summary>
		public AlcanceAuditoriaColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Returns the new value
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion
}

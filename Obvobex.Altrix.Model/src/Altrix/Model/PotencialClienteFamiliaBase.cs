using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  The base class for <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> that
	///	isolates any database specific attributes away from the actual class.
	/// </summary>
	[System.Serializable]
    [CLSCompliant(true)]
	public abstract class PotencialClienteFamiliaBase 
		: 
			EntityBase, 
			IPotencialClienteFamilia, 
			IEntityId< PotencialClienteFamiliaKey >
	{
		#region Variable Declarations
		private PotencialClienteFamiliaEntityData entityData;

		private PotencialClienteFamiliaEntityData _originalData;

		private PotencialClienteFamiliaEntityData backupData;

		private string entityTrackingKey;
		[NonSerialized]
		private TList<PotencialClienteFamilia> parentCollection;
		private PotencialClienteFamiliaKey _entityId;
		private bool inTxn = false;
		#endregion 
		
		
		#region Events 
		/// <summary>
		/// Raised after the validation rules of an entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field: NonSerialized]
		public event PotencialClienteFamiliaEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event PotencialClienteFamiliaEventHandler ColumnChanged;
		
		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="PotencialClienteFamiliaBase"/> class.
		/// </summary>
		public PotencialClienteFamiliaBase()
		{
			entityData = new PotencialClienteFamiliaEntityData();
			backupData = null;
		}
	
		/// <summary>
		///		Initializes a new instance of the <see cref="PotencialClienteFamiliaBase"/> class.
		/// </summary>
		public PotencialClienteFamiliaBase(System.String _idCliente, System.String _idFamilia, System.Decimal _potencial, System.String _idUnidadBase, System.DateTime _fechaActualizacion)
		{
			entityData = new PotencialClienteFamiliaEntityData();
			backupData = null;

			// Values go through the property setters, so the key object is created and kept in
			// step with IdCliente and IdFamilia.
			this.IdCliente = _idCliente;
			this.IdFamilia = _idFamilia;
			this.Potencial = _potencial;
			this.IdUnidadBase = _idUnidadBase;
			this.FechaActualizacion = _fechaActualizacion;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="PotencialClienteFamilia"/> instance.
		/// </summary>
		public static PotencialClienteFamilia CreatePotencialClienteFamilia(System.String _idCliente, System.String _idFamilia, System.Decimal _potencial, System.String _idUnidadBase, System.DateTime _fechaActualizacion)
		{
			// Filled through the public setters on a fresh instance, so the record starts as Added
			// and events fire for each value that differs from its default.
			PotencialClienteFamilia newInstance = new PotencialClienteFamilia();
			newInstance.IdCliente = _idCliente;
			newInstance.IdFamilia = _idFamilia;
			newInstance.Potencial = _potencial;
			newInstance.IdUnidadBase = _idUnidadBase;
			newInstance.FechaActualizacion = _fechaActualizacion;
			return newInstance;
		}

		#endregion Constructors

		#region Properties

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdCliente
		{
			get
			{
				return entityData.IdCliente;
			}
			
			set
			{
				if (entityData.IdCliente == value)
					return;
				
				OnColumnChanging( PotencialClienteFamiliaColumn.IdCliente, entityData.IdCliente );
				entityData.IdCliente = value;
				// The key object is kept in step with the entity here; the key's own setter writes
				// back into this property, and the equality check at the top of the setter returns
				// at once, so the two never recurse into each other.
				EntityId.IdCliente = value;
				// Refers to a property within the EntityId object
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged( PotencialClienteFamiliaColumn.IdCliente, entityData.IdCliente );
				OnPropertyChanged("IdCliente");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalIdCliente
		{
			get
			{
				return entityData.OriginalIdCliente;
				
			}
			set
			{
				entityData.OriginalIdCliente = value;
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFamilia
		{
			get
			{
				return entityData.IdFamilia;
			}
			
			set
			{
				if (entityData.IdFamilia == value)
					return;
				
				OnColumnChanging( PotencialClienteFamiliaColumn.IdFamilia, entityData.IdFamilia );
				entityData.IdFamilia = value;
				EntityId.IdFamilia = value;
				// Refers to a property within the EntityId object
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged( PotencialClienteFamiliaColumn.IdFamilia, entityData.IdFamilia );
				OnPropertyChanged("IdFamilia");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalIdFamilia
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
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Potencial
		{
			get
			{
				return entityData.Potencial;
			}
			
			set
			{
				// Assigning the current value returns early, with no events and no change of
				// state.
				if (entityData.Potencial == value)
					return;
				
				OnColumnChanging( PotencialClienteFamiliaColumn.Potencial, entityData.Potencial );
				entityData.Potencial = value;
				// Only Unchanged becomes Changed; Added and any other state are left as they are,
				// so a new record is still inserted rather than updated.
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged( PotencialClienteFamiliaColumn.Potencial, entityData.Potencial );
				OnPropertyChanged("Potencial");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
				
				OnColumnChanging( PotencialClienteFamiliaColumn.IdUnidadBase, entityData.IdUnidadBase );
				entityData.IdUnidadBase = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged( PotencialClienteFamiliaColumn.IdUnidadBase, entityData.IdUnidadBase );
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaActualizacion
		{
			get
			{
				return entityData.FechaActualizacion;
			}
			
			set
			{
				if (entityData.FechaActualizacion == value)
					return;
				
				OnColumnChanging( PotencialClienteFamiliaColumn.FechaActualizacion, entityData.FechaActualizacion );
				entityData.FechaActualizacion = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged( PotencialClienteFamiliaColumn.FechaActualizacion, entityData.FechaActualizacion );
				OnPropertyChanged("FechaActualizacion");
			}
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteSource
		{
			get
			{
				return entityData.IdClienteSource;
			}
			
			set
			{
				entityData.IdClienteSource = value;
			}
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[Bindable(BindableSupport.No)]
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
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}

		#endregion
		
		#region Source Based Properties
		
		#endregion
		#region Validation

		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Both key strings must be non-null and at most 20 characters; the unit id must be
			// non-null and at most 10 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdFamilia", "Id Familia"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			// Listeners may add further rules after the built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Data Properties
			
		/// <summary>
		/// Gets the name of the associated database table.
		/// </summary>
		/// <value>The name of the associated database table.</value>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get
			{
				return "PotencialClienteFamilia";
			}
		}
		
		/// <summary>
		/// Gets a list of column names associated with the entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so callers may change the one they get.
				string[] _tableColumns = {"IdCliente",
					"IdFamilia",
					"Potencial",
					"IdUnidadBase",
					"FechaActualizacion"};
				return _tableColumns;
			}
		}

		#endregion

		#region ICancelAddNew Members

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Handler (Strongly Typed) for CancelAddNew that uses CancelAddNewEventHandler.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				if (CancelAddNew != null)
				{
					CancelAddNew(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a full clone of the data, including copies of the source objects,
				// taken only on the first BeginEdit; nested BeginEdit calls keep the first
				// snapshot.
				backupData = entityData.Clone() as PotencialClienteFamiliaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped for the backup, which also restores EntityState
				// as it was before the edit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through data binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((PotencialClienteFamilia)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// Only a dirty edit changes state: a row new from binding becomes Added, and an
				// Unchanged row becomes Changed.
				if (this.IsDirty)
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
				// Cleared even when nothing changed, so a later CancelEdit does not remove the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		/// <summary>
		///     Provides a reference to the Parent Collection, if any, that this
		///     object belongs to.
		/// </summary>
		/// <value>The parent collection property.</value>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of this entity type leaves the parent as null.
			set { this.parentCollection = value as TList<PotencialClienteFamilia>; }
		}
		
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Change notices to the parent collection are held back during an IEditableObject
				// edit, so bound lists are not told about each keystroke.
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as PotencialClienteFamilia);
					}
				}
			}
		}
		#endregion

		
		#region Copy Methods

		/// <summary>
		/// Copies the current entity in a new PotencialClienteFamilia instance.
		/// </summary>
		/// <returns>A copy the current entity.</returns>
		/// <remarks>
		/// Source objects already present in <paramref name="existingCopies"/> are reused;
		/// the others are copied. The <see cref="EntityState"/> of the copy is the same
		/// as that of the current entity.
		///	</remarks>
		protected virtual PotencialClienteFamilia Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			//if not in hashtable then add
			PotencialClienteFamilia copy = new PotencialClienteFamilia();
			// The copy is registered before the source objects are copied, so a source graph that
			// points back to this entity gets this copy instead of starting a new one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so the new copy raises no
			// ColumnChanging or ColumnChanged events and does not notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdCliente = this.IdCliente;
			copy.OriginalIdCliente = this.OriginalIdCliente;
			copy.IdFamilia = this.IdFamilia;
			copy.OriginalIdFamilia = this.OriginalIdFamilia;
			copy.Potencial = this.Potencial;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.FechaActualizacion = this.FechaActualizacion;
			// A source already copied in this pass is reused, so shared objects stay shared in the
			// copied graph.
			if (this.IdClienteSource != null
				 && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
			if (this.IdFamiliaSource != null
				 && existingCopies.Contains(this.IdFamiliaSource))
				copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
			else
				copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
			if (this.IdUnidadBaseSource != null
				 && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			//any custom fields
            foreach (DictionaryEntry pair in this.CustomFields)
                copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
			// The state is copied last because the property setters above may have changed it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copies the current entity in a new PotencialClienteFamilia instance.
		/// </summary>
		/// <returns>A copy the current entity.</returns>
		/// <remarks>
		/// The <see cref="EntityState"/> of the copy is the same as that of the current entity.
		///	</remarks>
		public virtual PotencialClienteFamilia Copy()
		{
			return this.Copy(null);
		}
		/// <summary>Clone</summary>
		/// <remarks>
		/// This function creates a copy of the current entity as a new instance.
		///	</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>Clone</summary>
		/// <remarks>
		/// This function creates a copy of the current entity as a new instance.
		///	</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///  Creates a copy of the object (if possible).
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// Only ICloneable is tried here; an object that is neither null nor ICloneable
				// throws NotSupportedException.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		///  Creates a copy of the object (if possible).
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred so the dictionary of copies is passed on; plain
				// ICloneable is the fallback.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the current entity.
		/// </summary>
		/// <returns>A new PotencialClienteFamilia object.</returns>
		public virtual PotencialClienteFamilia DeepCopy()
		{
			return EntityHelper.Clone<PotencialClienteFamilia>(this as PotencialClienteFamilia);
		}
		#endregion
		
		#region Misc Methods
		
		/// <summary>
		/// Resets any <see cref="Obvobex.Altrix.Model.EntityState"/> for 
		///		the current entity, and restores original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject item = this;
			// Restore the original data
			item.CancelEdit();
			entityData = null;
			// With no snapshot from AcceptChanges there is nothing to restore, and the record is
			// reset to fresh data, whose state is Added.
			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as PotencialClienteFamiliaEntityData;
			}
			else
			{
				entityData = new PotencialClienteFamiliaEntityData();
			}
		}

		/// <summary>Saves the entity.</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not alter it.
			this._originalData = entityData.Clone() as PotencialClienteFamiliaEntityData;;
		}
		#region IsDirty Methods

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///	Accepts a <see cref="PotencialClienteFamiliaColumn"/> enumeration value
		///	and checks to see if that property has changed.  Generally used by the UI to determine
		///	what properties have changed to set focus on that specific UI item.
		///	</remarks>
		public bool IsPropertyChanged(PotencialClienteFamiliaColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PotencialClienteFamiliaColumn.IdCliente:
					// _originalData is only set by AcceptChanges, so before the first
					// AcceptChanges this and HasDataChanged count the entity as changed.
					return entityData.IdCliente != _originalData.IdCliente;
				case PotencialClienteFamiliaColumn.IdFamilia:
					return entityData.IdFamilia != _originalData.IdFamilia;
				case PotencialClienteFamiliaColumn.Potencial:
					return entityData.Potencial != _originalData.Potencial;
				case PotencialClienteFamiliaColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case PotencialClienteFamiliaColumn.FechaActualizacion:
					return entityData.FechaActualizacion != _originalData.FechaActualizacion;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the data has changed from its original state.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;

			retVal = retVal || entityData.IdCliente != _originalData.IdCliente;
			retVal = retVal || entityData.IdFamilia != _originalData.IdFamilia;
			retVal = retVal || entityData.Potencial != _originalData.Potencial;
			retVal = retVal || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			retVal = retVal || entityData.FechaActualizacion != _originalData.FechaActualizacion;
			
			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Gets the original entity whose properties contain the unmodified values that were loaded from the database
		/// </summary>
		/// <returns>A read-only copy of the original entity. Any attempt to save this instance will result in an exception.</returns>
		public PotencialClienteFamilia GetOriginalEntity()
		{
			// The rebuilt entity goes through the factory, so its state is Added, not the state of
			// this record.
			if (this._originalData != null)
				return CreatePotencialClienteFamilia(_originalData.IdCliente, _originalData.IdFamilia, _originalData.Potencial, _originalData.IdUnidadBase, _originalData.FechaActualizacion);
			else
				return (PotencialClienteFamilia)this.Clone(); 
		}
		#endregion

		#region Equals Method
		/// <summary>
		///		Overridden equals method for <see cref="Obvobex.Altrix.Model.PotencialClienteFamiliaBase"/>
		/// </summary>
		/// <param name="Object1">Object to compare</param>
		/// <returns>true/false</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected along with null, so a value read from a data column never
			// compares equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PotencialClienteFamiliaBase)
				return ValueEquals(this, (PotencialClienteFamiliaBase) Object1);
			else
				return false;
		}
		#endregion
		
		#region GetHashCode
		/// <summary>
		///		Overridden GetHashCode method for <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/>
		/// </summary>
		/// <remarks>
		///		<para>
		///			When overriding <see cref="Object.GetHashCode()"/> it is best to choose a
		///			system formula that incorporates distribution, speed and equal weights
		///			on each field...
		///		</para>
		///		<para>
		///			Other options for creating HashCodes include the FNV algorithm.
		///			Another option found on the web was to use the CRC shift function...Or
		///			even an XML serialized string of the object could be used with the
		///			built in string.GetHashCode method.
		///		</para>
		///		<para>
		///			Each option has it's advantages and disadvantages based on the object
		///			being dealt with, so choose wisely.
		///		</para>
		/// </remarks>
		public override int GetHashCode()
		{
			// All five values feed the hash, so it changes whenever any property changes; an
			// entity edited while held in a hash-based collection will no longer be found there.
			// A null IdUnidadBase, IdCliente or IdFamilia hashes like an empty string.
			return ((IdCliente == null) ? string.Empty : IdCliente).GetHashCode() ^ ((IdFamilia == null) ? string.Empty : IdFamilia).GetHashCode() ^ Potencial.GetHashCode() ^ ((IdUnidadBase == null) ? string.Empty : IdUnidadBase).GetHashCode() ^ FechaActualizacion.GetHashCode();
		}
		#endregion
		
		#region IEquatable<PotencialClienteFamiliaBase> Members
		/// <summary>
		/// Determines whether the specified <see cref="Obvobex.Altrix.Model.PotencialClienteFamiliaBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="Obvobex.Altrix.Model.PotencialClienteFamiliaBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Obvobex.Altrix.Model.PotencialClienteFamiliaBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///		<para>Delegates comparison to <see cref="ValueEquals(PotencialClienteFamiliaBase, PotencialClienteFamiliaBase)"/> method.</para>
		/// </remarks>
		public virtual bool Equals(PotencialClienteFamiliaBase toObject)
		{
			if (toObject == null)
				return false;
            // Compare this to toObject
            // Return True/False
            return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="Obvobex.Altrix.Model.PotencialClienteFamiliaBase"/> contains
		/// equal values as this instance.
		/// </summary>
		/// <param name="Object1">
		///		<see cref="Object"/> to validate against.
		///	</param>
		/// <param name="Object2">
		///		<see cref="Object"/> to validate to.
		///	</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="PotencialClienteFamiliaBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		///	<para>If both objects are <c>null</c> return <c>true</c>.</para>
		///	<para>If one of the objects is <c>null</c> then <c>false</c> is returned.</para>
		///	<para>
		///		This method does not evaluate the equality of child elements for this
		///		object.
		///	</para>
		///</remarks>
		public static bool ValueEquals(PotencialClienteFamiliaBase Object1, PotencialClienteFamiliaBase Object2)
		{
			// Two null references compare equal, and one null against a non-null compares unequal.
			if ((Object1 == null) && (Object2 == null))
				return true;
			else if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool equal = true;

			// Only the five column values are compared; the source objects, state and custom
			// fields are not.
			if (Object1.IdCliente != Object2.IdCliente)
				equal = false;
			if (Object1.IdFamilia != Object2.IdFamilia)
				equal = false;
			if (Object1.Potencial != Object2.Potencial)
				equal = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false;
			if (Object1.FechaActualizacion != Object2.FechaActualizacion)
				equal = false;
  
			return equal;
		}
		#endregion Equals Method

		#region Properties To Be Deprecated
		#region ISite Members
		
		/// <summary>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> associated with the <see cref="System.ComponentModel.IComponent"/>.
		/// </summary>
		/// <returns>The <see cref="System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.</returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site { get; set; }
		
		#endregion
		#endregion
		#region IDisposable Members
		
		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent link is dropped first, so the entity no longer holds its collection once
			// Disposed listeners run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
                    Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId Property
		/// <summary>
		///  Provides a strongly-typed unique identifier for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual PotencialClienteFamiliaKey EntityId
		{
			get
			{
				// The key is built lazily from the current values; its constructor assigns
				// IdCliente and IdFamilia, which call back into the entity setters, and those
				// return early because the values are already equal.
				if (_entityId == null)
				{
					_entityId = new PotencialClienteFamiliaKey(this);
				}
				return _entityId;
			}

			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion EntityId
		#region EntityState Property
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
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

		#endregion EntityState
	
		#region EntityTrackingKey Property

		/// <summary>
		///		Gets or sets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("PotencialClienteFamilia").Append("|").Append(IdCliente.ToString()).Append("|").Append(IdFamilia.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey 
		
		#region ToString Method
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current entity.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current entity.</returns>
		/// <remarks>
		///	Returns the property values for this current instance in a delimited string.
		///	</remarks>
		public override string ToString()
		{
			// The type name comes first ({6}), then each property on its own line, formatted with
			// the invariant culture so decimals and dates do not depend on the user's locale.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{6}{5}- IdCliente: {0}{5}- IdFamilia: {1}{5}- Potencial: {2}{5}- IdUnidadBase: {3}{5}- FechaActualizacion: {4}{5}",
				this.IdCliente,
				this.IdFamilia,
				this.Potencial,
				this.IdUnidadBase,
				this.FechaActualizacion,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion ToString Method 

		#region OnColumnChanging/OnColumnChanged
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> column-specific event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(PotencialClienteFamiliaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> column-specific event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(PotencialClienteFamiliaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> column-specific event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(PotencialClienteFamiliaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				// The handler is copied to a local so a subscriber leaving between the null check
				// and the call cannot cause a null invocation.
				PotencialClienteFamiliaEventHandler h =  this.ColumnChanging;
				if (h != null)
					h(this,new PotencialClienteFamiliaEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> column-specific event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(PotencialClienteFamiliaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PotencialClienteFamiliaEventHandler h =  this.ColumnChanged;
				if (h != null)
					h(this, new PotencialClienteFamiliaEventArgs( column, value));
				// The parent collection is told only after ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region OriginalData Property
		/// <summary>
		/// Gets the current entity's original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public PotencialClienteFamiliaEntityData OriginalData
		{
			get	{ return _originalData; }
		}
		#endregion		
		
		#region IsInternal Property
		/// <summary>
		/// Gets or sets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get	{ return false; }
		}
		#endregion		
		#region Entity Data Struct
		/// <summary>
		///	A data structure object used by the entity object.
		/// </summary>
		[System.Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PotencialClienteFamiliaEntityData : ICloneable, ICloneableEx
		{
			public System.String IdCliente;
			public System.String OriginalIdCliente;
			public System.String IdFamilia;
			public System.String OriginalIdFamilia;
			
			/// <summary>
			/// Gets or sets the source <see cref="Obvobex.Altrix.Model.Clientes"/> object.
			/// </summary>
			/// <returns>The source object <see cref="Obvobex.Altrix.Model.Clientes"/> object.</returns>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get
				{
					return this._idClienteSource;
				}
				set
				{
					this._idClienteSource = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the source <see cref="Obvobex.Altrix.Model.Familias"/> object.
			/// </summary>
			/// <returns>The source object <see cref="Obvobex.Altrix.Model.Familias"/> object.</returns>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get
				{
					return this._idFamiliaSource;
				}
				set
				{
					this._idFamiliaSource = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the source <see cref="Obvobex.Altrix.Model.Unidades"/> object.
			/// </summary>
			/// <returns>The source object <see cref="Obvobex.Altrix.Model.Unidades"/> object.</returns>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get
				{
					return this._idUnidadBaseSource;
				}
				set
				{
					this._idUnidadBaseSource = value;
				}
			}
			
			/// <summary>Clones the entity data structure directly.</summary>
			/// <returns>An untyped copy of the <see cref="PotencialClienteFamiliaEntityData"/> class.</returns>
			/// <remarks>
			/// Does not test for circular references; source objects are copied
			/// with <see cref="PotencialClienteFamiliaBase.MakeCopyOf(object)"/>.
			/// </remarks>
			public object Clone()
			{
				// This overload does not track objects already copied, so a source graph with a
				// cycle is copied without reuse; use Clone(IDictionary) for such graphs.
				PotencialClienteFamiliaEntityData copy = new PotencialClienteFamiliaEntityData();;
				copy.IdCliente = this.IdCliente;
				copy.OriginalIdCliente = this.OriginalIdCliente;
				copy.IdFamilia = this.IdFamilia;
				copy.OriginalIdFamilia = this.OriginalIdFamilia;
				copy.Potencial = this.Potencial;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.FechaActualizacion = this.FechaActualizacion;
				if (this.IdClienteSource != null)
					copy.IdClienteSource = PotencialClienteFamiliaBase.MakeCopyOf(this.IdClienteSource) as Clientes;
				if (this.IdFamiliaSource != null)
					copy.IdFamiliaSource = PotencialClienteFamiliaBase.MakeCopyOf(this.IdFamiliaSource) as Familias;
				if (this.IdUnidadBaseSource != null)
					copy.IdUnidadBaseSource = PotencialClienteFamiliaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The state travels with the data, so a restored or cloned snapshot carries the
				// state it had when taken.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>Clones the entity data structure directly.</summary>
			/// <returns>An untyped copy of the <see cref="PotencialClienteFamiliaEntityData"/> class.</returns>
			/// <remarks>
			/// Source objects already present in <paramref name="existingCopies"/> are reused;
			/// the others are copied.
			/// </remarks>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by a new one, so reuse applies only within this
				// call.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				PotencialClienteFamiliaEntityData copy = new PotencialClienteFamiliaEntityData();;
				copy.IdCliente = this.IdCliente;
				copy.OriginalIdCliente = this.OriginalIdCliente;
				copy.IdFamilia = this.IdFamilia;
				copy.OriginalIdFamilia = this.OriginalIdFamilia;
				copy.Potencial = this.Potencial;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.FechaActualizacion = this.FechaActualizacion;
				// A source already in the dictionary is reused instead of copied again.
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
					copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
				else
					copy.IdClienteSource = PotencialClienteFamiliaBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
					copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
				else
					copy.IdFamiliaSource = PotencialClienteFamiliaBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					copy.IdUnidadBaseSource = PotencialClienteFamiliaBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			#region EntityState Property
			/// <summary>
			/// New data starts as Added, so an entity built by a constructor or by
			/// CreatePotencialClienteFamilia stays Added: the property setters only move Unchanged
			/// to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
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
			#endregion EntityState
			/// <summary>
			/// Decimal with scale 1 and a zero integer part, which is 0.0. It compares equal to 0m,
			/// so setting Potencial to 0 on a fresh record raises no events.
			/// </summary>
			public System.Decimal Potencial = new System.Decimal(0,0,0,false,1);
			public System.String IdUnidadBase = string.Empty;
			public System.DateTime FechaActualizacion = System.DateTime.MinValue;
			private Clientes _idClienteSource = null;
			private Familias _idFamiliaSource = null;
			private Unidades _idUnidadBaseSource = null;
		}
		#endregion
	}
	#region PotencialClienteFamiliaEventArgs class
	/// <summary>
	/// Provides data for the <see cref="PotencialClienteFamiliaBase.ColumnChanging"/> and <see cref="PotencialClienteFamiliaBase.ColumnChanged"/> events.
	/// </summary>
	public class PotencialClienteFamiliaEventArgs : System.EventArgs
	{
		#region Private Instance Fields
		private PotencialClienteFamiliaColumn column;

		private object value;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PotencialClienteFamiliaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public PotencialClienteFamiliaEventArgs(PotencialClienteFamiliaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PotencialClienteFamiliaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public PotencialClienteFamiliaEventArgs(PotencialClienteFamiliaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion

		#region Public Instance Properties

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public PotencialClienteFamiliaColumn Column
		{
			get { return column; }
		}
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return value; }
		}
		#endregion
	}
	#endregion
#region PotencialClienteFamiliaComparer
	/// <summary>
	/// PotencialClienteFamiliaComparer
	/// </summary>
    public class PotencialClienteFamiliaComparer : System.Collections.Generic.IComparer<PotencialClienteFamilia>
    {
		PotencialClienteFamiliaColumn _whichComparison;
        /// <summary>
        /// Constructor
        /// </summary>
		public PotencialClienteFamiliaComparer()
		{
			_whichComparison = (PotencialClienteFamiliaColumn)Enum.GetValues(typeof(PotencialClienteFamiliaColumn)).GetValue(0);
		}

        /// <summary>
        /// Creates a comparer on the given column.
        /// </summary>
        /// <param name="column">The column to compare on.</param>
		public PotencialClienteFamiliaComparer(PotencialClienteFamiliaColumn column)
		{
			_whichComparison = column;
		}

        #region IComparer<PotencialClienteFamilia> Members

        /// <summary>
        /// Determines whether both entities compare as equal.
        /// </summary>
        public bool Equals(PotencialClienteFamilia a, PotencialClienteFamilia b)
        {
            return Compare(a,b) == 0;
        }

        /// <summary>
        /// Returns the hash code of the entity.
        /// </summary>
        public int GetHashCode(PotencialClienteFamilia entity)
        {
            return entity.GetHashCode();
        }

		/// <summary>
		/// Compares the entities by the <see cref="_whichComparison"/> field. 
		/// </summary>
		/// <param name="a">entity 1</param>
		/// <param name="b">entity 2</param>
		/// <returns>1 = entity1 is greater, 0 = equal, -1 = entity1 is less</returns>
        public int Compare(PotencialClienteFamilia a, PotencialClienteFamilia b)
        {
			// The column name is passed as a string, so each enum member name must match a
			// property name of the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(_whichComparison.ToString());
			return epc.Compare(a, b);
        }

		/// <summary>
		/// Which column to compare on.
		/// </summary>
        public PotencialClienteFamiliaColumn WhichComparison
        {
            get { return _whichComparison; }
            set { _whichComparison = value; }
        }
        #endregion
    }
	#endregion
	#region PotencialClienteFamiliaKey class
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="PotencialClienteFamilia"/> object.
	/// </summary>
	[System.Serializable]
    [CLSCompliant(true)]
	public class PotencialClienteFamiliaKey : EntityKeyBase
	{
		#region Private Instance Fields
		
		PotencialClienteFamiliaBase _entity;
		private System.String _idCliente;
		private System.String _idFamilia;
		#endregion

		#region Constructors
	
        /// <summary>
        /// Initializes a new instance of the <see cref="PotencialClienteFamiliaKey"/> class.
        /// </summary>
		public PotencialClienteFamiliaKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PotencialClienteFamiliaKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public PotencialClienteFamiliaKey(PotencialClienteFamiliaBase entity)
		{
			// The entity is attached before the values are set, so the setters below also write
			// them into the entity, where they match and return at once.
			this.Entity = entity;
			if (entity != null)
			{
				IdCliente = entity.IdCliente;
				IdFamilia = entity.IdFamilia;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PotencialClienteFamiliaKey"/> class.
		/// </summary>
		/// <param name="_idCliente">The _id cliente.</param>
		/// <param name="_idFamilia">The _id familia.</param>
		public PotencialClienteFamiliaKey(System.String _idCliente, System.String _idFamilia)
		{
			IdCliente = _idCliente;
			IdFamilia = _idFamilia;
		}

		#endregion
		#region Properties

		/// <summary>
		///		Gets or sets the strongly typed parent/owner object.
		/// </summary>
		public PotencialClienteFamiliaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		
		/// <summary>
		/// Gets or sets the IdCliente property. 
		/// </summary>
		/// <returns>A IdCliente value.</returns>
		public System.String IdCliente
		{
			get { return _idCliente; }
			// The entity is updated before the local field, so with an attached entity the entity
			// setter runs its events and state change first.
			set	{ if (this.Entity != null) this.Entity.IdCliente = value; _idCliente = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdFamilia property. 
		/// </summary>
		/// <returns>A IdFamilia value.</returns>
		public System.String IdFamilia
		{
			get { return _idFamilia; }
			set	{ if (this.Entity != null) this.Entity.IdFamilia = value; _idFamilia = value; }
		}
		#endregion
		#region Load
		/// <summary>
		/// Loads a dictionary with the appropriate parameters.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string rather than null.
				IdCliente = (values["IdCliente"] != null) ? (System.String) EntityUtil.ChangeType(values["IdCliente"], typeof(System.String)) : string.Empty;
				IdFamilia = (values["IdFamilia"] != null) ? (System.String) EntityUtil.ChangeType(values["IdFamilia"], typeof(System.String)) : string.Empty;
			}
		}
		#endregion
		#region ToDictionary
		
		/// <summary>
		///  Builds a generic dictionary with the primary key for the
		///  PotencialClienteFamilia entity.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// Holds only the two key columns; Load reads the same names back.
			IDictionary dictionary = new Hashtable();
			dictionary.Add( "IdCliente", IdCliente );
			dictionary.Add( "IdFamilia", IdFamilia );
			return dictionary;
		}
		#endregion
	
		/// <summary>
		///		Returns the properties of the key as a set of <see langword="Name"/>=<see langword="Value"/> pairs.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdCliente: {0}{2}IdFamilia: {1}{2}", IdCliente, IdFamilia, Environment.NewLine);
		}
	}
	#endregion
}

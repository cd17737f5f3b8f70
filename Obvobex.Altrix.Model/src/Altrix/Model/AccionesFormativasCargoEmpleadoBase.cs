#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

#endregion

namespace Obvobex.Altrix.Model
{
    #region AccionesFormativasCargoEmpleadoBase Class

		/// <summary>
	/// This class is the business object class for the AccionesFormativasCargoEmpleado Data Access Object (DAO) class.  
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class AccionesFormativasCargoEmpleadoBase : EntityBase, IAccionesFormativasCargoEmpleado, IEntityId<AccionesFormativasCargoEmpleadoKey>
	{
		#region Variable Declarations
		private AccionesFormativasCargoEmpleadoEntityData entityData;
		private AccionesFormativasCargoEmpleadoEntityData _originalData;
		
		// Used to hold the 'Cancellable' copy of the '<see cref="AccionesFormativasCargoEmpleado"/>' object for Editable Windows Forms and Used for Canceling the current Edit process.
		private AccionesFormativasCargoEmpleadoEntityData backupData;
				
		/// <summary>
		/// Private field used for storing the Key of this entity.
		/// </summary>
		private AccionesFormativasCargoEmpleadoKey _entityId;
		
		/// <summary>
		/// Tracking Key for entity
		/// </summary>
		private string entityTrackingKey;
			
		/// <summary>Static event used by the subscribers to intercept the base class's AddValidationRules() method.</summary>
		public static event EntityEventHandler  AfterAddValidationRules;

		/// <summary>Occurs before a column value changes.</summary>			
		[field: NonSerialized]
		public event AccionesFormativasCargoEmpleadoEventHandler  ColumnChanging;

		/// <summary>Occurs after a column value has changed.</summary>			
		[field: NonSerialized]
		public event AccionesFormativasCargoEmpleadoEventHandler  ColumnChanged;

		[NonSerialized]
		private TList<AccionesFormativasCargoEmpleado> parentCollection;
		
		private bool inTxn = false;	
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoBase"/> class.
		/// </summary>				
		public AccionesFormativasCargoEmpleadoBase()
		{
			// New data starts in the Added state with all nullable columns null and the identity
			// 0.
			entityData = new AccionesFormativasCargoEmpleadoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoBase"/> class.
		/// </summary>
		/// <param name="_idLineaDesarrolloEmpleado"></param>
		/// <param name="_idAccionFormativa"></param>
		/// <param name="_idFormacion"></param>
		/// <param name="_fechaFormacion"></param>
		public AccionesFormativasCargoEmpleadoBase(System.Nullable<System.Int64> _idLineaDesarrolloEmpleado, System.Nullable<System.Int32> _idAccionFormativa, System.Nullable<System.Int32> _idFormacion, System.Nullable<System.DateTime> _fechaFormacion)
		{
			entityData = new AccionesFormativasCargoEmpleadoEntityData();
			backupData = null;

			// These go through the property setters, so column events are raised, although no
			// handler can be attached yet.
			this.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
			this.IdAccionFormativa = _idAccionFormativa;
			this.IdFormacion = _idFormacion;
			this.FechaFormacion = _fechaFormacion;
		}
		
		
		/// <summary>
		/// Creates a new <see cref="AccionesFormativasCargoEmpleado"/> instance.
		/// </summary>
		/// <param name="_idLineaDesarrolloEmpleado"></param>
		/// <param name="_idAccionFormativa"></param>
		/// <param name="_idFormacion"></param>
		/// <param name="_fechaFormacion"></param>
		public static AccionesFormativasCargoEmpleado CreateAccionesFormativasCargoEmpleado(System.Nullable<System.Int64> _idLineaDesarrolloEmpleado, System.Nullable<System.Int32> _idAccionFormativa, System.Nullable<System.Int32> _idFormacion, System.Nullable<System.DateTime> _fechaFormacion)
		{
			// Values go through the setters; the identity column is left at 0 for the data store
			// to assign.
			AccionesFormativasCargoEmpleado newAccionesFormativasCargoEmpleado = new AccionesFormativasCargoEmpleado();
			newAccionesFormativasCargoEmpleado.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
			newAccionesFormativasCargoEmpleado.IdAccionFormativa = _idAccionFormativa;
			newAccionesFormativasCargoEmpleado.IdFormacion = _idFormacion;
			newAccionesFormativasCargoEmpleado.FechaFormacion = _fechaFormacion;
			return newAccionesFormativasCargoEmpleado;
		}

		#endregion Constructors

		#region Properties	

				
		/// <summary>
		///		Gets or sets the IdSysAccionFormativaCargoEmpleado property.
		/// </summary>
		[ReadOnly(false), Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdSysAccionFormativaCargoEmpleado
		{
			get
			{
				return entityData.IdSysAccionFormativaCargoEmpleado; 
			}
			
			set
			{
				// Assigning the current value raises no events and leaves the state as it is.
				if (entityData.IdSysAccionFormativaCargoEmpleado == value)
				   return;

				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado, entityData.IdSysAccionFormativaCargoEmpleado);
				entityData.IdSysAccionFormativaCargoEmpleado = value;
				// Keeps the cached key object in step with the identity column, so lookups by
				// EntityId see the new value at once.
				this.EntityId.IdSysAccionFormativaCargoEmpleado = value;
				// Only Unchanged moves to Changed; an Added row stays Added so it is still
				// inserted.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado, entityData.IdSysAccionFormativaCargoEmpleado);
				OnPropertyChanged("IdSysAccionFormativaCargoEmpleado");
			}
		}
		/// <summary>
		///		Gets or sets the IdLineaDesarrolloEmpleado property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdLineaDesarrolloEmpleado
		{
			get
			{
				return entityData.IdLineaDesarrolloEmpleado; 
			}
			
			set
			{
				if (entityData.IdLineaDesarrolloEmpleado == value)
				   return;

				// Nullable columns use lifted equality, so null to null is no change and null to a
				// value is a change.
				OnColumnChanging(AccionesFormativasCargoEmpleadoColumn.IdLineaDesarrolloEmpleado, entityData.IdLineaDesarrolloEmpleado);
				entityData.IdLineaDesarrolloEmpleado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AccionesFormativasCargoEmpleadoColumn.IdLineaDesarrolloEmpleado, entityData.IdLineaDesarrolloEmpleado);
				OnPropertyChanged("IdLineaDesarrolloEmpleado");
			}
		}
		/// <summary>
		///		Gets or sets the IdAccionFormativa property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdAccionFormativa
		{
			get
			{
				return entityData.IdAccionFormativa; 
			}
			
			set
			{
				if (entityData.IdAccionFormativa == value)
				   return;

				OnColumnChanging(AccionesFormativasCargoEmpleadoColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				entityData.IdAccionFormativa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AccionesFormativasCargoEmpleadoColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				OnPropertyChanged("IdAccionFormativa");
			}
		}
		/// <summary>
		///		Gets or sets the IdFormacion property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdFormacion
		{
			get
			{
				return entityData.IdFormacion; 
			}
			
			set
			{
				if (entityData.IdFormacion == value)
				   return;

				OnColumnChanging(AccionesFormativasCargoEmpleadoColumn.IdFormacion, entityData.IdFormacion);
				entityData.IdFormacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AccionesFormativasCargoEmpleadoColumn.IdFormacion, entityData.IdFormacion);
				OnPropertyChanged("IdFormacion");
			}
		}
		/// <summary>
		///		Gets or sets the FechaFormacion property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaFormacion
		{
			get
			{
				return entityData.FechaFormacion; 
			}
			
			set
			{
				if (entityData.FechaFormacion == value)
				   return;

				OnColumnChanging(AccionesFormativasCargoEmpleadoColumn.FechaFormacion, entityData.FechaFormacion);
				entityData.FechaFormacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AccionesFormativasCargoEmpleadoColumn.FechaFormacion, entityData.FechaFormacion);
				OnPropertyChanged("FechaFormacion");
			}
		}

		/// <summary>
		///		Gets or sets the reference to the AccionFormativa.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual AccionFormativa IdAccionFormativaSource 
		{
			get { return entityData.IdAccionFormativaSource; }
			set { entityData.IdAccionFormativaSource = value; }
		}
		
		/// <summary>
		///		Gets or sets the reference to the Formacion.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Formacion IdFormacionSource 
		{
			get { return entityData.IdFormacionSource; }
			set { entityData.IdFormacionSource = value; }
		}
		
		/// <summary>
		///		Gets or sets the reference to the LineaDesarrolloEmpleado.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual LineaDesarrolloEmpleado IdLineaDesarrolloEmpleadoSource 
		{
			get { return entityData.IdLineaDesarrolloEmpleadoSource; }
			set { entityData.IdLineaDesarrolloEmpleadoSource = value; } 
		}
		
		/// <summary>
		/// 	AddValidationRules is virtual 
		/// So it can be overridden in AccionesFormativasCargoEmpleado	
		/// </summary>
		protected override void AddValidationRules()
		{
			// Lets outside code add rules after the base rules, for every instance of this type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Gets the name of the corresponding Data Access Object class.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get	{ return @"AccionesFormativasCargoEmpleado"; }
		}
		/// <summary>
		/// Gets the column names associated with the data source.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// The order here is the column order used for this table: identity first, then the
			// four data columns.
			get { return new string[] { @"IdSysAccionFormativaCargoEmpleado", @"IdLineaDesarrolloEmpleado", @"IdAccionFormativa", @"IdFormacion", @"FechaFormacion"}; }
		}
			#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// 	Occurs before a new item is added to the list for binding.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{ 
			if (SuppressEntityEvents)
				return;

			// The handler is read into a local once, so a handler removed during the call does not
			// cause a null invocation.
			CancelAddNewEventHandler handler = CancelAddNew;
			if ( handler != null )
			{
				handler( this, EventArgs.Empty );
			}
		}	

		#region IEditableObject 
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit in a transaction takes a snapshot; nested BeginEdit
				// calls keep that first backup, so CancelEdit always returns to the state before
				// editing began.
				backupData = entityData.Clone() as AccionesFormativasCargoEmpleadoEntityData;
				inTxn = true;			
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps the backup snapshot in as the live data, which also restores the
				// EntityState it held at BeginEdit.
				entityData = backupData;
				backupData = null;
                inTxn = false;
			    // An item that binding added and then cancelled is taken out of its owning list,
			    // so an abandoned new row leaves nothing behind.
			    if (bindingIsNew)
			    {
			        if (parentCollection != null) parentCollection.Remove((AccionesFormativasCargoEmpleado)this);
                }
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A clean item leaves EndEdit with its state unchanged.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
                        this.EntityState = EntityState.Added;
                        // A row created through binding becomes Added only if something was
                        // entered; otherwise it keeps its earlier state.
                        bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				}
				
				// Cleared whether or not the item was dirty, so later edits are treated as edits
				// of an existing row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the Parent Collection of 'AccionesFormativasCargoEmpleado'.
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
				// Anything other than a list of this entity type is stored as null.
				parentCollection = value as TList<AccionesFormativasCargoEmpleado>;
			}
		}

		/// <summary>
		/// Entities outside a list never notify anyone.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notify Parent of Changes
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as AccionesFormativasCargoEmpleado);
			}
			
		}
		#endregion
		
		#region Copy

		/// <summary>
		/// 	Returns a copy from this object.
		/// </summary>
		/// <param name="existingCopies">An System.Collections.IDictionary to keep track of the copied objects. Used to prevent Circular References.</param>
		/// <remarks>
		/// This method is called by the Copy() and DeepCopy() methods in the proper order to prevent circular references.
		/// </remarks>
		/// <returns>A strongly typed <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> instance.</returns>
		protected virtual AccionesFormativasCargoEmpleado Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}

			AccionesFormativasCargoEmpleado copy = new AccionesFormativasCargoEmpleado();
			
			// The copy is registered before any reference is followed, so a related object that
			// points back to this one gets this copy rather than starting a second one. If this
			// object is already registered, the earlier entry is kept.
			if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);
			
			// Events are off while the copy is filled, so no listener sees partial values. The
			// setters still move the copy's state from Added-by-default or Unchanged, so the state
			// is set again afterwards.
			copy.SuppressEntityEvents = true;
				copy.IdSysAccionFormativaCargoEmpleado = this.IdSysAccionFormativaCargoEmpleado;
				copy.IdLineaDesarrolloEmpleado = this.IdLineaDesarrolloEmpleado;
				copy.IdAccionFormativa = this.IdAccionFormativa;
				copy.IdFormacion = this.IdFormacion;
				copy.FechaFormacion = this.FechaFormacion;
		
				// A related object already copied in this pass is reused, so a shared reference
				// stays shared in the copied graph.
				if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
					copy.IdAccionFormativaSource = (existingCopies[this.IdAccionFormativaSource] as AccionFormativa);
				else
					copy.IdAccionFormativaSource = MakeCopyOf(this.IdAccionFormativaSource, existingCopies) as AccionFormativa;
				if (this.IdFormacionSource != null && existingCopies.Contains(this.IdFormacionSource))
					copy.IdFormacionSource = (existingCopies[this.IdFormacionSource] as Formacion);
				else
					copy.IdFormacionSource = MakeCopyOf(this.IdFormacionSource, existingCopies) as Formacion;
				if (this.IdLineaDesarrolloEmpleadoSource != null && existingCopies.Contains(this.IdLineaDesarrolloEmpleadoSource))
					copy.IdLineaDesarrolloEmpleadoSource = (existingCopies[this.IdLineaDesarrolloEmpleadoSource] as LineaDesarrolloEmpleado);
				else
					copy.IdLineaDesarrolloEmpleadoSource = MakeCopyOf(this.IdLineaDesarrolloEmpleadoSource, existingCopies) as LineaDesarrolloEmpleado;
		
			// Custom fields are replayed by name onto the copy after the typed columns.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// The copy takes the source's state last, overriding whatever the setters above left
			// behind.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy from this object.		
		/// </summary>
		/// <returns>A strongly typed <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> instance.</returns>
		public virtual AccionesFormativasCargoEmpleado Copy()
		{		
			return this.Copy(null);
		}
	
		/// <summary>
		/// Clone method for CSLA Compliance
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone method for CSLA Compliance
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Make copy of an object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through, so an empty reference stays empty in the copy.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Make copy of an object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// The dictionary-aware clone is preferred, so cycles in the related graph are tracked;
			// plain ICloneable is only the fallback.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Returns a deep copy from this object.
		/// </summary>
		/// <returns>A strongly typed <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> instance.</returns>
		public virtual AccionesFormativasCargoEmpleado DeepCopy()
		{	
			// Uses the shared helper rather than Copy, so the depth and method of copying follow
			// that helper.
			return EntityHelper.Clone<AccionesFormativasCargoEmpleado>(this as AccionesFormativasCargoEmpleado); 
		}
		#endregion Copy

		#region Data Properties
				
		/// <summary>
		/// 	Cancels the changes made to this object since the last AcceptChanges() call.
		/// </summary>
		/// <remarks>
		/// 	OriginalData Object will be set to null when the entity is saved or AcceptChanges of this object is called.
		/// </remarks>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();

			// Discards the live data and rebuilds it from the snapshot taken at the last
			// AcceptChanges; with no snapshot the entity starts fresh in the Added state with all
			// columns empty.
			entityData = null;
			
			if (_originalData != null)
			{
				// A clone is used so that later edits do not alter the stored snapshot and
				// CancelChanges can be called again.
				entityData = _originalData.Clone() as AccionesFormativasCargoEmpleadoEntityData;
			}
			else
			{
				entityData = new AccionesFormativasCargoEmpleadoEntityData();
			}
		}

		
		/// <summary>
		/// Accepts and saves the changes made to this object since the last AcceptChanges() call.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so edits after this call leave it untouched and can be
			// compared against it.
			_originalData = entityData.Clone() as AccionesFormativasCargoEmpleadoEntityData;
			
		}
		
		/// <summary>
		/// 	Determines whether the specific AccionesFormativasCargoEmpleado property have been changed.
		/// </summary>
		/// <param name="column"> column enumeration</param>
		/// <returns>
		/// 	<c>true</c> if AccionesFormativasCargoEmpleado property has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(AccionesFormativasCargoEmpleadoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				// Before the first AcceptChanges _originalData is null and the entity counts as
				// changed. Nullable columns compare null to null as unchanged.
				case AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado: return entityData.IdSysAccionFormativaCargoEmpleado != _originalData.IdSysAccionFormativaCargoEmpleado; 
				case AccionesFormativasCargoEmpleadoColumn.IdLineaDesarrolloEmpleado: return entityData.IdLineaDesarrolloEmpleado != _originalData.IdLineaDesarrolloEmpleado; 
				case AccionesFormativasCargoEmpleadoColumn.IdAccionFormativa: return entityData.IdAccionFormativa != _originalData.IdAccionFormativa; 
				case AccionesFormativasCargoEmpleadoColumn.IdFormacion: return entityData.IdFormacion != _originalData.IdFormacion; 
				case AccionesFormativasCargoEmpleadoColumn.FechaFormacion: return entityData.FechaFormacion != _originalData.FechaFormacion; 
				default: return false;
			}
		}
		
		/// <summary>
		/// 	Determines whether data in the specified AccionesFormativasCargoEmpleado has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if data in the specified AccionesFormativasCargoEmpleado has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			
			// Any one differing column makes the result true; the related objects are not
			// compared.
			hasDataChanged = hasDataChanged || entityData.IdSysAccionFormativaCargoEmpleado != _originalData.IdSysAccionFormativaCargoEmpleado; 
			hasDataChanged = hasDataChanged || (entityData.IdLineaDesarrolloEmpleado != _originalData.IdLineaDesarrolloEmpleado); 
			hasDataChanged = hasDataChanged || (entityData.IdAccionFormativa != _originalData.IdAccionFormativa); 
			hasDataChanged = hasDataChanged || (entityData.IdFormacion != _originalData.IdFormacion); 
			hasDataChanged = hasDataChanged || (entityData.FechaFormacion != _originalData.FechaFormacion); 
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original 'base' entity object.
		/// </summary>
		/// <returns>A <see cref="AccionesFormativasCargoEmpleado"/> object.</returns>
		public AccionesFormativasCargoEmpleado GetOriginalEntity()
		{	
			// The rebuilt entity is made from the four data columns only, so the identity column
			// keeps its default of 0 and the state is Added.
			if (_originalData != null)
				return CreateAccionesFormativasCargoEmpleado(_originalData.IdLineaDesarrolloEmpleado, _originalData.IdAccionFormativa, _originalData.IdFormacion, _originalData.FechaFormacion);
			else
				return (AccionesFormativasCargoEmpleado)Clone();
		}

		#endregion
		
		#region Equality Members
		
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified <see cref="AccionesFormativasCargoEmpleado"/> instance.
		/// </summary>
		/// <param name="Object1">A AccionesFormativasCargoEmpleado instance to compare to this instance.</param>
		/// <returns>true if Object1 has the same value as this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is AccionesFormativasCargoEmpleadoBase) 
				return ValueEquals(this, (AccionesFormativasCargoEmpleadoBase) Object1);
			
			return false;
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Nullable columns are hashed by their string form, with null hashed as the empty
			// string. For example, IdFormacion 7 hashes as "7". Equal entities by ValueEquals give
			// equal hashes, but the hash follows the live values, so an entity changed while held
			// in a hash set or key may no longer be found.
			return this.IdSysAccionFormativaCargoEmpleado.GetHashCode() ^ (this.IdLineaDesarrolloEmpleado.HasValue ? this.IdLineaDesarrolloEmpleado.ToString() : string.Empty).GetHashCode() ^ (this.IdAccionFormativa.HasValue ? this.IdAccionFormativa.ToString() : string.Empty).GetHashCode() ^ (this.IdFormacion.HasValue ? this.IdFormacion.ToString() : string.Empty).GetHashCode() ^ (this.FechaFormacion.HasValue ? this.FechaFormacion.ToString() : string.Empty).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if toObject has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(AccionesFormativasCargoEmpleadoBase toObject)
		{
			if (toObject == null) return false;
			
			return AccionesFormativasCargoEmpleadoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values.
		/// </summary>
		/// <remarks>
		/// Object1 is the object creating the call and Object2 is the object passed in.
		/// </remarks>
		/// <param name="Object1">First AccionesFormativasCargoEmpleado object to compare.</param>
		/// <param name="Object2">Second AccionesFormativasCargoEmpleado object to compare.</param>
		/// <returns>true if two instances have the same value; otherwise, false.</returns>
		public static bool ValueEquals(AccionesFormativasCargoEmpleadoBase Object1, AccionesFormativasCargoEmpleadoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			
			// Exactly one null argument means unequal.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			
			if (!(Object1.IdSysAccionFormativaCargoEmpleado == Object2.IdSysAccionFormativaCargoEmpleado)) equal = false;
			// Two nulls count as equal. A null paired with a value counts as unequal.
			if ((Object1.IdLineaDesarrolloEmpleado != null && Object2.IdLineaDesarrolloEmpleado != null)) { if (!(Object1.IdLineaDesarrolloEmpleado == Object2.IdLineaDesarrolloEmpleado)) equal = false; } 
			else if ((Object1.IdLineaDesarrolloEmpleado == null ^ Object2.IdLineaDesarrolloEmpleado == null)) { equal = false; }
			if ((Object1.IdAccionFormativa != null && Object2.IdAccionFormativa != null)) { if (!(Object1.IdAccionFormativa == Object2.IdAccionFormativa)) equal = false; } 
			else if ((Object1.IdAccionFormativa == null ^ Object2.IdAccionFormativa == null)) { equal = false; }
			if ((Object1.IdFormacion != null && Object2.IdFormacion != null)) { if (!(Object1.IdFormacion == Object2.IdFormacion)) equal = false; } 
			else if ((Object1.IdFormacion == null ^ Object2.IdFormacion == null)) { equal = false; }
			// FechaFormacion is compared to the full tick, so the same day at different times is
			// unequal.
			if ((Object1.FechaFormacion != null && Object2.FechaFormacion != null)) { if (!(Object1.FechaFormacion == Object2.FechaFormacion)) equal = false; } 
			else if ((Object1.FechaFormacion == null ^ Object2.FechaFormacion == null)) { equal = false; }
			
			return equal;
		}
		#endregion

		#region IDisposable Members
		
		/// <summary>
		/// Gets or sets the <see cref="ISite" /> associated with the <see cref="EntityBase" />.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		private ISite _site = null;
		

        /// <summary>Occurs when the component is disposed by a call to the <see cref="M:Dispose()">Dispose</see> method.</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the
		/// <see cref="AccionesFormativasCargoEmpleadoBase" /> is reclaimed by garbage collection.
		/// </summary>
		public virtual void Dispose()
		{		
            // The link to the owning list is dropped before Disposed is raised, so handlers cannot
            // reach the list through this entity.
            parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		
		/// <summary>
		/// Releases resources used by the entity.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
				Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion IDisposable Members

		#region IAccionesFormativasCargoEmpleado Members

		/// <summary>
		/// Gets or sets the EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual AccionesFormativasCargoEmpleadoKey EntityId
		{
			get
			{ 
				// Created lazily and tied to this entity, so every read returns the same key
				// object.
				if (_entityId == null)
				{
					_entityId = new AccionesFormativasCargoEmpleadoKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				if (value != null)
				{
					// The key is pointed back at this entity before being stored, so the key reads
					// its values from this instance; assigning through the EntityId property here
					// would call this setter again without end.
					value.Entity = this; // Don't replace this line with EntityId = value;
				}
				_entityId = value;
			}
		}
	
				
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		/// <value>The entity state.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary> 
		/// Gets or sets the Entity Tracking Key which is a Unique Key used for Change Tracking
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{	
			get
			{
				if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("AccionesFormativasCargoEmpleado").Append("|").Append( IdSysAccionFormativaCargoEmpleado.ToString()).ToString();
			    return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to be rebuilt.
				if (value != null)
				{
					entityTrackingKey = value;
				}
			}
		}

        
        #region ToString Method
		/// <summary>
		/// 	Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			// Argument 6 is the runtime type and argument 5 the newline. Null columns print as
			// empty, and the date uses its own default format despite the invariant culture.
			return string.Format(CultureInfo.InvariantCulture, "{6}{5}- IdSysAccionFormativaCargoEmpleado: {0}{5}- IdLineaDesarrolloEmpleado: {1}{5}- IdAccionFormativa: {2}{5}- IdFormacion: {3}{5}- FechaFormacion: {4}{5}", this.IdSysAccionFormativaCargoEmpleado, this.IdLineaDesarrolloEmpleado == null ? string.Empty : this.IdLineaDesarrolloEmpleado.ToString(), this.IdAccionFormativa == null ? string.Empty : this.IdAccionFormativa.ToString(), this.IdFormacion == null ? string.Empty : this.IdFormacion.ToString(), this.FechaFormacion == null ? string.Empty : this.FechaFormacion.ToString(), System.Environment.NewLine, this.GetType());
		}
		#endregion

		#endregion

		#region EntityEvents
		
		#region ColumnChanged

		/// <summary>
		///  Raises the ColumnChanged 
		/// </summary>		
		public virtual void OnColumnChanged(AccionesFormativasCargoEmpleadoColumn column)
		{
			OnColumnChanged(column, null);
		}
			
		/// <summary>
		///  Raises the ColumnChanged event .
		/// </summary>		
		public virtual void OnColumnChanged(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			// With events suppressed, neither the handler nor the parent list is told of the
			// change.
			if (!SuppressEntityEvents)
			{
			
				AccionesFormativasCargoEmpleadoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new AccionesFormativasCargoEmpleadoEventArgs(column, value));
				}
					// The parent list is told after the column handlers, even when no handler is
					// attached.
					OnEntityChanged();

			}
		}	
		#endregion
		
		#region ColumnChanging

		/// <summary>
		///  Raises the ColumnChanging 
		/// </summary>		
		public virtual void OnColumnChanging(AccionesFormativasCargoEmpleadoColumn column)
		{
			OnColumnChanging(column, null);
		}
			
		/// <summary>
		///  Raises the ColumnChanging event .
		/// </summary>		
		public virtual void OnColumnChanging(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			
				AccionesFormativasCargoEmpleadoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new AccionesFormativasCargoEmpleadoEventArgs(column, value));
				}
					
			}
		}	
		#endregion
		#endregion	
		
		#region Public Properties

		/// <summary>
		/// Gets a value that indicates whether the entity is external (i.e. not within the same tree as the root entity).
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// This entity always reports itself as external to the root tree.
			get { return false; }
		}
		
		/// <summary>
		/// 	Gets the OriginalData object.
		/// </summary>
		[Browsable(false)]
		public AccionesFormativasCargoEmpleadoEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion
		
		#region AccionesFormativasCargoEmpleadoEntityData class

		/// <summary>
		/// This class is a data container for the editable class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AccionesFormativasCargoEmpleadoEntityData : ICloneable, ICloneableEx
		{
			#region Private Declarations
		
			/// <summary>
			/// Specifies that the object is in new state and has not been changed.  In this state the entity will be Inserted when saved.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
			#endregion Private Declarations

			#region Entity Data Members

			/// <summary>Member variable corresponding to property IdSysAccionFormativaCargoEmpleado</summary>
			public System.Int32 IdSysAccionFormativaCargoEmpleado;
			/// <summary>Member variable corresponding to property IdLineaDesarrolloEmpleado</summary>
			public System.Nullable<System.Int64> IdLineaDesarrolloEmpleado = null;
			/// <summary>Member variable corresponding to property IdAccionFormativa</summary>
			public System.Nullable<System.Int32> IdAccionFormativa = null;
			/// <summary>Member variable corresponding to property IdFormacion</summary>
			public System.Nullable<System.Int32> IdFormacion = null;
			/// <summary>Member variable corresponding to property FechaFormacion</summary>
			public System.Nullable<System.DateTime> FechaFormacion = null;
			private AccionFormativa _idAccionFormativaSource = null;
			private Formacion _idFormacionSource = null;
			private LineaDesarrolloEmpleado _idLineaDesarrolloEmpleadoSource = null;
			#endregion Entity Data Members

			#region Entity Events Support
		

			/// <summary>
			/// 	Gets or sets the 'IdAccionFormativaSource' child object.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual AccionFormativa IdAccionFormativaSource 
			{
				get { return _idAccionFormativaSource; }
				set { _idAccionFormativaSource = value; }
			}
						
			/// <summary>
			/// 	Gets or sets the 'IdFormacionSource' child object.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Formacion IdFormacionSource 
			{
				get { return _idFormacionSource; }
				set { _idFormacionSource = value; }
			}
						
			/// <summary>
			/// 	Gets or sets the 'IdLineaDesarrolloEmpleadoSource' child object.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual LineaDesarrolloEmpleado IdLineaDesarrolloEmpleadoSource 
			{
				get { return _idLineaDesarrolloEmpleadoSource; }
				set { _idLineaDesarrolloEmpleadoSource = value; }
			}
			#endregion	
        
			#region Object overrides

			#region Clone

			/// <summary>
			/// 	Returns a copy from this object.
			/// </summary>
			/// <returns>An object containing the copy of the object.</returns>
			public object Clone()
			{
				AccionesFormativasCargoEmpleadoEntityData copy = new AccionesFormativasCargoEmpleadoEntityData();
				
				copy.IdSysAccionFormativaCargoEmpleado = this.IdSysAccionFormativaCargoEmpleado;
				copy.IdLineaDesarrolloEmpleado = this.IdLineaDesarrolloEmpleado;
				copy.IdAccionFormativa = this.IdAccionFormativa;
				copy.IdFormacion = this.IdFormacion;
				copy.FechaFormacion = this.FechaFormacion;
		
				// This clone has no dictionary, so related objects that point back to one another
				// are copied without cycle tracking.
				if (this.IdAccionFormativaSource != null)
					copy.IdAccionFormativaSource = MakeCopyOf(this.IdAccionFormativaSource) as AccionFormativa;
				if (this.IdFormacionSource != null)
					copy.IdFormacionSource = MakeCopyOf(this.IdFormacionSource) as Formacion;
				if (this.IdLineaDesarrolloEmpleadoSource != null)
					copy.IdLineaDesarrolloEmpleadoSource = MakeCopyOf(this.IdLineaDesarrolloEmpleadoSource) as LineaDesarrolloEmpleado;
		
				// The copied data keeps the source's state; it does not revert to the Added
				// default.
				copy.EntityState = this.EntityState;
				return copy;
			}
		
			/// <summary>
			/// 	Returns a copy from this object.
			/// </summary>
			/// <param name="existingCopies">An System.Collections.IDictionary to keep track of the copied objects.  Used to prevent Circular References.</param>
			/// <returns>An object containing the copy of the object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A missing dictionary starts a new copy pass.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				AccionesFormativasCargoEmpleadoEntityData copy = new AccionesFormativasCargoEmpleadoEntityData();
				
				copy.IdSysAccionFormativaCargoEmpleado = this.IdSysAccionFormativaCargoEmpleado;
				copy.IdLineaDesarrolloEmpleado = this.IdLineaDesarrolloEmpleado;
				copy.IdAccionFormativa = this.IdAccionFormativa;
				copy.IdFormacion = this.IdFormacion;
				copy.FechaFormacion = this.FechaFormacion;
		
				if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
					copy.IdAccionFormativaSource = (existingCopies[this.IdAccionFormativaSource] as AccionFormativa);
				else
					copy.IdAccionFormativaSource = MakeCopyOf(this.IdAccionFormativaSource, existingCopies) as AccionFormativa;
				if (this.IdFormacionSource != null && existingCopies.Contains(this.IdFormacionSource))
					copy.IdFormacionSource = (existingCopies[this.IdFormacionSource] as Formacion);
				else
					copy.IdFormacionSource = MakeCopyOf(this.IdFormacionSource, existingCopies) as Formacion;
				if (this.IdLineaDesarrolloEmpleadoSource != null && existingCopies.Contains(this.IdLineaDesarrolloEmpleadoSource))
					copy.IdLineaDesarrolloEmpleadoSource = (existingCopies[this.IdLineaDesarrolloEmpleadoSource] as LineaDesarrolloEmpleado);
				else
					copy.IdLineaDesarrolloEmpleadoSource = MakeCopyOf(this.IdLineaDesarrolloEmpleadoSource, existingCopies) as LineaDesarrolloEmpleado;
		
					copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion	

			#region EntityState

			/// <summary>
			/// 	For internal use only. Gets or sets the EntityState.
			/// </summary>
			/// <value>The entity state.</value>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion EntityState	

			#endregion Object overrides
		}
		#endregion AccionesFormativasCargoEmpleadoEntityData class
	}
	#endregion AccionesFormativasCargoEmpleadoBase Class
} // end namespace

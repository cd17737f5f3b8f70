using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The abstract base class for <see cref="GPComposicionMedicado"/>.
	/// Represents a 'GPComposicionMedicado' table record.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class GPComposicionMedicadoBase : EntityBase, IGPComposicionMedicado, IEntityId<GPComposicionMedicadoKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
		#region Private Members
		
		/// <summary>
		/// Live column values; CancelChanges and CancelEdit replace this reference instead of
		/// editing it in place.
		/// </summary>
		GPComposicionMedicadoEntityData entityData = null;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until the first call, and the change
		/// checks that read it count the entity as changed until then.
		/// </summary>
		GPComposicionMedicadoEntityData _originalData = null;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit; it is null outside an edit.
		/// </summary>
		GPComposicionMedicadoEntityData backupData = null;
		/// <summary>
		/// Built lazily from IdLineaMedicado on first read and kept afterwards, so a later key
		/// change does not update it.
		/// </summary>
		string entityTrackingKey = null;

		/// <summary>
		/// The parent list is not serialized, so a deserialized entity no longer reports changes to
		/// its list.
		/// </summary>
		[NonSerialized()]
		TList<GPComposicionMedicado> parentCollection;
		
		#endregion
		
		#region Static Events
		
		/// <summary>
		/// Fires when the validation rules of a <see cref="GPComposicionMedicado"/> instance are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Static Events

    	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoBase"/> class.
		/// </summary>
		public GPComposicionMedicadoBase()
		{
			// A new data block starts in the Added state.
			entityData = new GPComposicionMedicadoEntityData();
			backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoBase"/> class.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idPrincipioActivo"></param>
		/// <param name="_concentracionEnMedicado"></param>
		/// <param name="_idGPArticulo"></param>
		public GPComposicionMedicadoBase(long _idLineaMedicado, long _idSysArticulo, int _idPrincipioActivo, decimal _concentracionEnMedicado, System.Nullable<long> _idGPArticulo)
		{
			entityData = new GPComposicionMedicadoEntityData();
			backupData = null;

			// Each value goes through its property setter, so events fire and the key is updated,
			// but only where the value differs from the default.
			this.IdLineaMedicado = _idLineaMedicado;
			this.IdSysArticulo = _idSysArticulo;
			this.IdPrincipioActivo = _idPrincipioActivo;
			this.ConcentracionEnMedicado = _concentracionEnMedicado;
			this.IdGPArticulo = _idGPArticulo;
		}
		#endregion end Constructors

		#region Factory Methods
	
		/// <summary>
		/// Static Create Factory method
		/// </summary>
		/// <remarks>
		/// Method signature is based of Primary Keys and ensures the Required properties are set.
		/// </remarks>
		/// <param name="_idLineaMedicado"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idPrincipioActivo"></param>
		/// <param name="_concentracionEnMedicado"></param>
		/// <param name="_idGPArticulo"></param>
		public static GPComposicionMedicado CreateGPComposicionMedicado(long _idLineaMedicado, long _idSysArticulo, int _idPrincipioActivo, decimal _concentracionEnMedicado, System.Nullable<long> _idGPArticulo)
		{
			GPComposicionMedicado newGPComposicionMedicado = new GPComposicionMedicado();
			newGPComposicionMedicado.IdLineaMedicado = _idLineaMedicado;
			newGPComposicionMedicado.IdSysArticulo = _idSysArticulo;
			newGPComposicionMedicado.IdPrincipioActivo = _idPrincipioActivo;
			newGPComposicionMedicado.ConcentracionEnMedicado = _concentracionEnMedicado;
			newGPComposicionMedicado.IdGPArticulo = _idGPArticulo;
			
			return newGPComposicionMedicado;
		}
		#endregion Factory Methods

		#region Properties


		/// <summary>
		/// Gets or sets the IdLineaMedicado column value.
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual long IdLineaMedicado
		{
			get
			{
				return entityData.IdLineaMedicado;
			}
			
			set
			{
				// An unchanged value returns early, so no events fire and the state stays as it
				// is.
				if (entityData.IdLineaMedicado == value)
				{
					return;
				}

				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(GPComposicionMedicadoColumn.IdLineaMedicado, entityData.IdLineaMedicado);
				
				entityData.IdLineaMedicado = value;
				
				// Keeps the cached key in step; reading EntityId creates the key on first use.
				EntityId.IdLineaMedicado = value;
		
				// Only Unchanged moves to Changed, so Added and Deleted states survive edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GPComposicionMedicadoColumn.IdLineaMedicado, entityData.IdLineaMedicado);
				// Runs even when entity events are suppressed; only the column events depend on
				// SuppressEntityEvents.
				OnPropertyChanged("IdLineaMedicado");
			}
		}
		
		/// <summary>
		/// Holds the original value of the column when the entity was populated
		/// used when the primary key value is modified.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaMedicado
		{
			get
			{
				return entityData.OriginalIdLineaMedicado;
			}
			
			set
			{
				// Plain store with no events or state change, so copies can set it silently.
				entityData.OriginalIdLineaMedicado = value;
			}
		}

		/// <summary>
		/// Gets or sets the IdSysArticulo column value.
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual long IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo;
			}
			
			set
			{
				if (entityData.IdSysArticulo == value)
				{
					return;
				}

				OnColumnChanging(GPComposicionMedicadoColumn.IdSysArticulo, entityData.IdSysArticulo);
				
				entityData.IdSysArticulo = value;
				
		
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GPComposicionMedicadoColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

		/// <summary>
		/// Gets or sets the IdPrincipioActivo column value.
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual int IdPrincipioActivo
		{
			get
			{
				return entityData.IdPrincipioActivo;
			}
			
			set
			{
				if (entityData.IdPrincipioActivo == value)
				{
					return;
				}

				OnColumnChanging(GPComposicionMedicadoColumn.IdPrincipioActivo, entityData.IdPrincipioActivo);
				
				entityData.IdPrincipioActivo = value;
				
		
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GPComposicionMedicadoColumn.IdPrincipioActivo, entityData.IdPrincipioActivo);
				OnPropertyChanged("IdPrincipioActivo");
			}
		}

		/// <summary>
		/// Gets or sets the ConcentracionEnMedicado column value.
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual decimal ConcentracionEnMedicado
		{
			get
			{
				return entityData.ConcentracionEnMedicado;
			}
			
			set
			{
				if (entityData.ConcentracionEnMedicado == value)
				{
					return;
				}

				OnColumnChanging(GPComposicionMedicadoColumn.ConcentracionEnMedicado, entityData.ConcentracionEnMedicado);
				
				entityData.ConcentracionEnMedicado = value;
				
		
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GPComposicionMedicadoColumn.ConcentracionEnMedicado, entityData.ConcentracionEnMedicado);
				OnPropertyChanged("ConcentracionEnMedicado");
			}
		}

		/// <summary>
		/// Gets or sets the IdGPArticulo column value.
		///</summary>
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<long> IdGPArticulo
		{
			get
			{
				return entityData.IdGPArticulo;
			}
			
			set
			{
				// Comparison on Nullable values: null equals null, and null against a value counts
				// as a change.
				if (entityData.IdGPArticulo == value)
				{
					return;
				}

				OnColumnChanging(GPComposicionMedicadoColumn.IdGPArticulo, entityData.IdGPArticulo);
				
				entityData.IdGPArticulo = value;
				
		
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(GPComposicionMedicadoColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}

		/// <summary>
		/// Navigation property to the 'GPMedicado' table
		///</summary>
		[Browsable(false), Bindable(System.ComponentModel.BindableSupport.No), XmlIgnore()]
		public virtual GPMedicado IdSysArticuloSource
		{
			// Navigation values live in entityData, so CancelChanges and CancelEdit swap them too.
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}

		/// <summary>
		/// Navigation property to the 'GPPrincipioActivo' table
		///</summary>
		[Browsable(false), Bindable(System.ComponentModel.BindableSupport.No), XmlIgnore()]
		public virtual GPPrincipioActivo IdPrincipioActivoSource
		{
			get { return entityData.IdPrincipioActivoSource; }
			set { entityData.IdPrincipioActivoSource = value; }
		}

		#endregion Properties

		#region Source Property 

		#endregion Source Property

    	#region Behavior Overrides
    	
		#region AddValidationRules
		/// <summary>
		/// AddValidation Rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Handlers are static and shared by all instances, so one subscription applies to
			// every entity of this type.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}


		#endregion AddValidationRules

		/// <summary>
		/// Gets the name of the associated database table.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "GPComposicionMedicado"; }
		}


		/// <summary>
		/// Gets a list of all the table's columns.
		/// </summary>
		[Browsable( false )]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// The order and names must match the data columns; the comparers pass names of the
				// same form.
				return new string[] { "IdLineaMedicado", "IdSysArticulo", "IdPrincipioActivo", "ConcentracionEnMedicado", "IdGPArticulo"};
			}
		}

		
		#region Events
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Fires after the entity has been canceled.
		/// </summary>      
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !this.SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the parent collection object.
		/// </summary>
		[XmlIgnore()]
		[Browsable( false )]
		public override object ParentCollection
		{
			get
			{ 
				return parentCollection;
				
			}       
			set
			{ 
				parentCollection = value as TList<GPComposicionMedicado>; 
				
			}
		}
		
		/// <summary>
		/// Notifies the parent collection when an entity has changed.
		/// </summary>
		void OnEntityChanged()
		{
			// No notice is sent during an IEditableObject edit, so the parent list is not told
			// about partial edits.
			if ( !this.SuppressEntityEvents && !inTxn )
			{
				if ( parentCollection != null )
				{
					parentCollection.EntityChanged(this as GPComposicionMedicado);
				}
			}
		}
		
		#endregion
    
		#region Inheritable methods
		
		#region Copy methods
		/// <summary>
		/// Return a copy of the inherited type.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		protected virtual GPComposicionMedicado Copy(IDictionary existingCopies)
		{
			// A fresh map is used when none is passed, so a top-level copy starts with no shared
			// references.
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
		
			GPComposicionMedicado copy = new GPComposicionMedicado();
			// The source is registered before its related objects are copied, so a cycle that
			// leads back here reuses this copy.
			if ( !existingCopies.Contains( this ) )
				existingCopies.Add(this, copy);
				// Events stay off while fields are filled, so handlers on the copy do not see
				// half-built state.
				copy.SuppressEntityEvents = true;
			copy.IdLineaMedicado = this.IdLineaMedicado;
			// Set after IdLineaMedicado, since the plain field setter does not affect the key.
			copy.OriginalIdLineaMedicado = this.OriginalIdLineaMedicado;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.IdPrincipioActivo = this.IdPrincipioActivo;
			copy.ConcentracionEnMedicado = this.ConcentracionEnMedicado;
			copy.IdGPArticulo = this.IdGPArticulo;
			// A related object already copied in this pass is reused, which keeps shared
			// references shared in the result.
			if ( this.IdSysArticuloSource != null )
				if ( existingCopies.Contains( this.IdSysArticuloSource ) )
					copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPMedicado;
				else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPMedicado;
			if ( this.IdPrincipioActivoSource != null )
				if ( existingCopies.Contains( this.IdPrincipioActivoSource ) )
					copy.IdPrincipioActivoSource = existingCopies[this.IdPrincipioActivoSource] as GPPrincipioActivo;
				else
				copy.IdPrincipioActivoSource = MakeCopyOf(this.IdPrincipioActivoSource, existingCopies) as GPPrincipioActivo;
			
	        // Custom fields are copied by name through SetPropertyValue.
	        foreach ( System.Collections.DictionaryEntry entry in this.CustomFields )
	        {
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
	        
			// State is copied last because the setters above would have moved Unchanged to
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		#endregion
		
		#region Copy()
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// <returns>A strongly typed <see cref="GPComposicionMedicado"/> instance is returned.</returns>
		public virtual GPComposicionMedicado Copy()
		{
			return this.Copy(null);
		}
		#endregion
    
		#region Clone
		/// <summary>
		/// Implementation of <see cref="ICloneable"/> interface.
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Implementation of <see cref="ICloneableEx"/> interface.
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copied objects.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
    
		#region MakeCopyOf(object x)
		/// <summary>
		/// Returns a copy of the object given.
		/// </summary>
		/// <param name="x">The source object.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if  ( x == null )
			{
				return null;
			}
			
			// Falls back to plain Clone, which does not take part in the existing-copies map.
			if  ( x is ICloneable )
			{
				return ((ICloneable) x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the object given.
		/// </summary>
		/// <param name="x">The source object.</param>
		/// <param name="existingCopies">A list of existing copied objects.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if  ( x == null )
			{
				return null;
			}
			
			// The map is passed on so cycles across related entities end up on the same copies.
			if  ( x is ICloneableEx )
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			
			if  ( x is ICloneable )
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the " +
				"ICloneable or IClonableEx Interface.");
		}
		#endregion
		
    
		#region DeepCopy()
		/// <summary>
		/// Deep copy
		/// </summary>
		/// <returns>A strongly typed <see cref="GPComposicionMedicado"/> instance is returned.</returns>
		public virtual GPComposicionMedicado DeepCopy()
		{	
			return EntityHelper.Clone<GPComposicionMedicado>(this as GPComposicionMedicado);
		}
		#endregion
		#endregion
		
		#region Methods
		
		#region Data Methods
		
		/// <summary>
		/// Reverts the changes made to this object to the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any edit in progress first, so the backup copy does not later overwrite the
			// data restored here.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			
			this.entityData = null;
			
			if(this._originalData != null)
			{
				// A clone is used so later edits do not change the snapshot.
				this.entityData = _originalData.Clone() as GPComposicionMedicadoEntityData;
			}
			else
			{
				// With no snapshot the entity resets to defaults, and its state becomes Added.
				this.entityData = new GPComposicionMedicadoEntityData();
			}
		}
				
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, property changes are no longer
		/// tracked and the object's <see cref="EntityBase.EntityState"/> will be
		/// <see cref="Model.EntityState.Unchanged"></see>.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base sets the state to Unchanged before the snapshot is taken, so the snapshot
			// holds Unchanged.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GPComposicionMedicadoEntityData;
		}
		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specified <see cref="GPComposicionMedicadoColumn"/> property has been modified.
		/// </summary>
		/// <param name="column">The name of the column.</param>
		/// <returns>A boolean indicating whether the specified column has been modified.</returns>
		public bool IsPropertyChanged(GPComposicionMedicadoColumn column)
		{
			// Without a prior AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case GPComposicionMedicadoColumn.IdLineaMedicado:
					return (this.entityData.IdLineaMedicado !=  this._originalData.IdLineaMedicado);
				case GPComposicionMedicadoColumn.IdSysArticulo:
					return (this.entityData.IdSysArticulo !=  this._originalData.IdSysArticulo);
				case GPComposicionMedicadoColumn.IdPrincipioActivo:
					return (this.entityData.IdPrincipioActivo !=  this._originalData.IdPrincipioActivo);
				case GPComposicionMedicadoColumn.ConcentracionEnMedicado:
					return (this.entityData.ConcentracionEnMedicado !=  this._originalData.ConcentracionEnMedicado);
				case GPComposicionMedicadoColumn.IdGPArticulo:
					return (this.entityData.IdGPArticulo !=  this._originalData.IdGPArticulo);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
		
			// Also counts the entity as changed with no _originalData; it stops comparing at the
			// first difference.
			hasChanged = hasChanged || (this.entityData.IdLineaMedicado !=  this._originalData.IdLineaMedicado);
			hasChanged = hasChanged || (this.entityData.IdSysArticulo !=  this._originalData.IdSysArticulo);
			hasChanged = hasChanged || (this.entityData.IdPrincipioActivo !=  this._originalData.IdPrincipioActivo);
			hasChanged = hasChanged || (this.entityData.ConcentracionEnMedicado !=  this._originalData.ConcentracionEnMedicado);
			hasChanged = hasChanged || (this.entityData.IdGPArticulo !=  this._originalData.IdGPArticulo);
			return hasChanged;
		}
		#endregion

		/// <summary>
		/// Gets a <see cref="GPComposicionMedicado"/> object that represents the current object
		/// based on the original column values before the object was modified.
		/// </summary>
		/// <returns>A <see cref="GPComposicionMedicado"/> object that was configured with the original column values.</returns>
		public GPComposicionMedicado GetOriginalEntity()
		{ 
			// Returns the snapshot values as a new entity, or a copy of the current data when
			// there is no snapshot.
			if( _originalData != null )
			{
				return GPComposicionMedicado.CreateGPComposicionMedicado(_originalData.IdLineaMedicado, _originalData.IdSysArticulo, _originalData.IdPrincipioActivo, _originalData.ConcentracionEnMedicado, _originalData.IdGPArticulo);
			}
			else
				return (GPComposicionMedicado)this.Clone();

		}
			
		#region Comparision code

#pragma warning disable 1591
		
		#region Equals

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types give false instead of throwing.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is GPComposicionMedicadoBase)
				return ValueEquals(this, (GPComposicionMedicadoBase)Object1);
			return false;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the column hashes; equal lines give equal hashes, but because all columns are
			// mutable the hash changes with them.
			return 	this.IdLineaMedicado.GetHashCode() ^
					this.IdSysArticulo.GetHashCode() ^
					this.IdPrincipioActivo.GetHashCode() ^
					this.ConcentracionEnMedicado.GetHashCode() ^
					(this.IdGPArticulo == null ? String.Empty : this.IdGPArticulo.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="GPComposicionMedicado"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="GPComposicionMedicado"/> to compare this instance to.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="GPComposicionMedicado"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(GPComposicionMedicadoBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);

		}

		/// <summary>
		/// Tests two <see cref="GPComposicionMedicado"/> objects to determine whether they are equal.
		/// </summary>
		/// <param name="Object1">The <see cref="GPComposicionMedicado"/> instance to be compared.</param>
		/// <param name="Object2">The <see cref="GPComposicionMedicado"/> instance to be compared.</param>
		/// <returns>
		/// 	<c>true</c> if the later has the same values as the former; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(GPComposicionMedicadoBase Object1, GPComposicionMedicadoBase Object2)
		{			
			// Two nulls count as equal and one null as unequal; instances are equal when all five
			// columns match.
			if(Object1 == null && Object2 == null)
				return true;
			else if((Object1 == null) ^ (Object2 == null))
				return false;
			
			bool Equal = true;
			if(Object1.IdLineaMedicado != Object2.IdLineaMedicado)
				Equal = false;
			if(Object1.IdSysArticulo != Object2.IdSysArticulo)
				Equal = false;
			if(Object1.IdPrincipioActivo != Object2.IdPrincipioActivo)
				Equal = false;
			if(Object1.ConcentracionEnMedicado != Object2.ConcentracionEnMedicado)
				Equal = false;
			// Both null counts as equal; exactly one null counts as different.
			if(Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if(Object1.IdGPArticulo != Object2.IdGPArticulo)
					Equal = false;
			}
			else if((Object1.IdGPArticulo != null && Object2.IdGPArticulo == null) || (Object1.IdGPArticulo == null && Object2.IdGPArticulo != null))
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion
		#endregion
		
#pragma warning restore 1591


	#region ICustomTypeDescriptor

	#region GetProperties

	#endregion Returns the properties for this instance of a component.

	#region GetAttributes

	#endregion Returns a collection of custom attributes for this instance of a component.

	#endregion
		
		#endregion		
		
		#region ICloneable Members
		#endregion
		
		#region ISite Members
		
		private ISite _site = null;

#pragma warning disable 1591

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				this._site = value;
			}
		}
#pragma warning restore 1591
		
		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// Fires when the object has been disposed.
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or
		/// resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event fires.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; 
		/// <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId Methods
		
		GPComposicionMedicadoKey _entityId;

		/// <summary>
		/// Gets or sets the EntityId.
		/// </summary>
		[XmlIgnore()]
		public virtual GPComposicionMedicadoKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					// Created lazily and tied to this entity, so setting the key also writes to
					// the entity.
					_entityId = new GPComposicionMedicadoKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// A key assigned from outside is bound to this entity; its values are not copied
				// in.
				if ( value != null ) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion

		#region Misc

		#region EntityState

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// State is kept inside entityData, so swapping the data block also restores the state.
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value;}		
		}
		#endregion EntityState

		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if ( this.entityTrackingKey == null )
            		this.entityTrackingKey = new StringBuilder("GPComposicionMedicado").Append("|").Append( this.IdLineaMedicado.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be cleared.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString()
		
		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			// Uses invariant culture, so the decimal separator does not depend on the locale; {6}
			// is the runtime type name.
			return string.Format(CultureInfo.InvariantCulture, "{6}{5}- IdLineaMedicado: {0}{5}- IdSysArticulo: {1}{5}- IdPrincipioActivo: {2}{5}- ConcentracionEnMedicado: {3}{5}- IdGPArticulo: {4}{5}", this.IdLineaMedicado, this.IdSysArticulo, this.IdPrincipioActivo, this.ConcentracionEnMedicado, this.IdGPArticulo == null ? String.Empty : this.IdGPArticulo.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion ToString()

		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="E:GPComposicionMedicado.ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(GPComposicionMedicadoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="E:GPComposicionMedicado.ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(GPComposicionMedicadoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="E:GPComposicionMedicado.ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(GPComposicionMedicadoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GPComposicionMedicadoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new GPComposicionMedicadoEventArgs(column, value));
					}
			}
		}

		/// <summary>
		/// Raises the <see cref="E:GPComposicionMedicado.ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(GPComposicionMedicadoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GPComposicionMedicadoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new GPComposicionMedicadoEventArgs(column, value));
				}				 
            	// Tells the parent list about the change after the handlers have run.
            	OnEntityChanged();
			}
		}
		#endregion OnColumnChanging
		
		#region Column Changing
		/// <summary>
		/// Fires before any of the class properties change.
		/// </summary>
		[field:NonSerialized()]
		public event GPComposicionMedicadoEventHandler ColumnChanging;
		#endregion
		
		#region Column Changed
		/// <summary>
		/// Fires after any of the class properties have changed.
		/// </summary>
		[field:NonSerialized()]
		public event GPComposicionMedicadoEventHandler ColumnChanged;
		#endregion
		
		#region Properties
		/// <summary>
		/// Original data
		/// </summary>
		[Browsable(false)]
		public GPComposicionMedicadoEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#endregion

		#region GPComposicionMedicadoEntityData
		
		/// <summary>
		/// This class represents the entity data.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPComposicionMedicadoEntityData : ICloneable, ICloneableEx
		{
			public long IdLineaMedicado = 0;
			
			public long OriginalIdLineaMedicado = 0;
			
			public long IdSysArticulo = 0;
			
			public int IdPrincipioActivo = 0;
			
			public decimal ConcentracionEnMedicado = 0.0M;
			
			public System.Nullable<long> IdGPArticulo = null;
			

			/// <summary>
			/// New data blocks start as Added, which also applies to clones before their state is
			/// copied.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get{ return this.currentEntityState; }
				set{ this.currentEntityState = value;}
			}

			private GPMedicado _idSysArticuloSource = null;
	
			/// <summary>
			/// Navigation property to the 'GPMedicado' table
			///</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual GPMedicado IdSysArticuloSource
			{
				get{return this._idSysArticuloSource;}
				
				set{this._idSysArticuloSource = value;}
			}
			
			private GPPrincipioActivo _idPrincipioActivoSource = null;
	
			/// <summary>
			/// Navigation property to the 'GPPrincipioActivo' table
			///</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual GPPrincipioActivo IdPrincipioActivoSource
			{
				get{return this._idPrincipioActivoSource;}
				
				set{this._idPrincipioActivoSource = value;}
			}
			
			#region ICloneable Members

			/// <summary>
			/// Returns a copy of the object.
			/// </summary>
			/// <returns>An <see cref="System.Object"/> instance that is a copy of the current instance.</returns>
			public object Clone()
			{
				GPComposicionMedicadoEntityData _tmp = new GPComposicionMedicadoEntityData();
				
				_tmp.IdLineaMedicado = this.IdLineaMedicado;
				_tmp.OriginalIdLineaMedicado = this.OriginalIdLineaMedicado;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.ConcentracionEnMedicado = this.ConcentracionEnMedicado;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				if ((this.IdSysArticuloSource != null))
					_tmp.IdSysArticuloSource = GPComposicionMedicadoBase.MakeCopyOf(this.IdSysArticuloSource) as GPMedicado;
				if ((this.IdPrincipioActivoSource != null))
					_tmp.IdPrincipioActivoSource = GPComposicionMedicadoBase.MakeCopyOf(this.IdPrincipioActivoSource) as GPPrincipioActivo;
				
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
	
			/// <summary>
			/// Returns a copy of the object.
			/// </summary>
			/// <param name="existingCopies">A list of existing copied objects.</param>
			/// <returns>An <see cref="System.Object"/> instance that is a copy of the current instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				GPComposicionMedicadoEntityData _tmp = new GPComposicionMedicadoEntityData();
				_tmp.IdLineaMedicado = this.IdLineaMedicado;
				_tmp.OriginalIdLineaMedicado = this.OriginalIdLineaMedicado;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdPrincipioActivo = this.IdPrincipioActivo;
				_tmp.ConcentracionEnMedicado = this.ConcentracionEnMedicado;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				if ((this.IdSysArticuloSource != null))
					if (existingCopies.Contains(this.IdSysArticuloSource))
						_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPMedicado;
						else
						_tmp.IdSysArticuloSource = GPComposicionMedicadoBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPMedicado;
				if ((this.IdPrincipioActivoSource != null))
					if (existingCopies.Contains(this.IdPrincipioActivoSource))
						_tmp.IdPrincipioActivoSource = existingCopies[this.IdPrincipioActivoSource] as GPPrincipioActivo;
						else
						_tmp.IdPrincipioActivoSource = GPComposicionMedicadoBase.MakeCopyOf(this.IdPrincipioActivoSource, existingCopies) as GPPrincipioActivo;
				
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
	
		
			#endregion
			
		}// End of Entity Data Class
		#endregion

		#region Private Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; a nested BeginEdit is ignored.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// Clones the data so the edits that follow do not reach the backup.
				this.backupData = entityData.Clone() as GPComposicionMedicadoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="M:GPComposicionMedicado.BeginEdit"/> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((GPComposicionMedicado)this);
					}
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="M:GPComposicionMedicado.BeginEdit"/> or <see cref="M:GPComposicionMedicado.CancelEdit"/> call into the underlying <see cref="TList{GPComposicionMedicado}"/>.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A dirty new binding row becomes Added; an existing Unchanged row becomes
						// Changed.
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
				this.inTxn = false;
			}
		}
		#endregion
	}// End of EntityBase Class

	/// <summary>
	/// Provides data for the column change events.
	/// </summary>
	public class GPComposicionMedicadoEventArgs : System.EventArgs
	{

		private GPComposicionMedicadoColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoEventArgs"></see>.
		/// </summary>
		/// <param name="column">The column name.</param>
		public GPComposicionMedicadoEventArgs(GPComposicionMedicadoColumn column) {
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoEventArgs"></see>.
		/// </summary>
		/// <param name="column">The column name.</param>
		/// <param name="value">The undergoing value.</param>
		public GPComposicionMedicadoEventArgs(GPComposicionMedicadoColumn column, object value) {
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column name.
		/// </summary>
		/// <value>The column name.</value>
		public GPComposicionMedicadoColumn Column {
			get {return this.column;}
		}	
		
		/// <summary>
		/// Gets the undergoing value.
		/// </summary>
		/// <value>The value.</value>
		public object Value {
			get {return value;}
		}	

	}		
		
	/// <summary>
	/// Compares two <see cref="GPComposicionMedicado"/> objects using one of the column as the comparison
	/// </summary>
	public class GPComposicionMedicadoComparer : IComparer<GPComposicionMedicado>
	{
		private GPComposicionMedicadoColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoComparer"/> class.
		/// </summary>
		public GPComposicionMedicadoComparer()
		{
			this.whichComparison = (GPComposicionMedicadoColumn)Enum.GetValues(typeof(GPComposicionMedicadoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoComparer"/> class.
		/// </summary>
		/// <param name="column">The column used as the comparison.</param>
		public GPComposicionMedicadoComparer(GPComposicionMedicadoColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(GPComposicionMedicado a, GPComposicionMedicado b)
		{
			return this.Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionMedicado"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(GPComposicionMedicado entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compare the specified objects.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>Value that indicates the relative order of the objects being compared..</returns>
		public int Compare(GPComposicionMedicado a, GPComposicionMedicado b)
		{
		// A new property comparer is built on every call, using the enum member name as the
		// property name.
		EntityPropertyComparer theComparer = new EntityPropertyComparer (this.whichComparison.ToString());
			return theComparer.Compare(a,b);
		}

		/// <summary>
		/// Gets or sets the <see cref="GPComposicionMedicado"/> column used for the comparison.
		/// </summary>
		/// <value>The column to used for the comparison.</value>
		public GPComposicionMedicadoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

	}
} // end namespace

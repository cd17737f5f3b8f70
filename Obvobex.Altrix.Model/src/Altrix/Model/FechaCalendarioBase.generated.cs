using System;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.XPath;
using System.Data;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base class for the <see cref="FechaCalendario"/> business entity. 
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FechaCalendarioBase : EntityBase, IFechaCalendario, IEntityId<FechaCalendarioKey>
	{	
		#region Variable Declarations
		
		/// <summary>
		///		Member variable for the <see cref="FechaCalendarioEntityData"/> structure that holds all entity data.
		/// </summary>
		private FechaCalendarioEntityData entityData;
		
		/// <summary>
		/// This is static, so a handler added here runs for every FechaCalendario whose validation
		/// rules are built, until it is removed.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Backup of entity data.
		/// </summary>
		private FechaCalendarioEntityData backupData = null;

		/// <summary>
		/// Contains entity data before it was changed.
		/// </summary>
		private FechaCalendarioEntityData _originalData = null;
		
		private string entityTrackingKey;

		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FechaCalendarioBase()
		{
			// A null backup means no edit is open.
			this.entityData = new FechaCalendarioEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Required fields constructor.
		/// </summary>
		public FechaCalendarioBase(System.Int64 _idCalendario, System.DateTime _fecha, System.Nullable<System.Int32> _idJornada, System.Nullable<System.Int32> _idTipoFestivo, System.Boolean _laborable)
		{
			this.entityData = new FechaCalendarioEntityData();
			this.backupData = null;

			// The values go through the setters so that EntityId also receives IdCalendario and
			// Fecha.
			this.IdCalendario = _idCalendario;
			this.Fecha = _fecha;
			this.IdJornada = _idJornada;
			this.IdTipoFestivo = _idTipoFestivo;
			this.Laborable = _laborable;

		}
		
		/// <summary>
		/// Required fields factory.
		/// </summary>
		public static FechaCalendario CreateFechaCalendario(System.Int64 _idCalendario, System.DateTime _fecha, System.Nullable<System.Int32> _idJornada, System.Nullable<System.Int32> _idTipoFestivo, System.Boolean _laborable)
		{
			FechaCalendario newFechaCalendario = new FechaCalendario();
			newFechaCalendario.IdCalendario = _idCalendario;
			newFechaCalendario.Fecha = _fecha;
			newFechaCalendario.IdJornada = _idJornada;
			newFechaCalendario.IdTipoFestivo = _idTipoFestivo;
			newFechaCalendario.Laborable = _laborable;

			return newFechaCalendario;
		}
		#endregion
	
		#region Public Properties
		#region IdCalendario
		/// <summary>
		///		Holds information about the OverrideFieldInfo for the <see cref="IdCalendario"/> property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdCalendario
		{
			get
			{
				return entityData.IdCalendario;
			}
			
			set
			{
				// Assigning the current value returns here, so it raises no events and does not
				// mark the entity Changed.
				if (entityData.IdCalendario == value)
					return;
					
				// ColumnChanging gets the old value because it runs before the field is written;
				// ColumnChanged below gets the new one.
				OnColumnChanging(FechaCalendarioColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				// Only IdCalendario and Fecha are pushed into EntityId, because they make up the
				// key; the other setters leave the key alone.
				EntityId.IdCalendario = value;
				// Only Unchanged moves to Changed; an Added entity stays Added, so it is still
				// inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// When events are not suppressed, this also runs OnEntityChanged, which notifies
				// the parent collection.
				OnColumnChanged(FechaCalendarioColumn.IdCalendario, entityData.IdCalendario);
				OnPropertyChanged("IdCalendario");
			}
		}
		/// <summary>
		///		Returns IdCalendario property original value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdCalendario
		{
			get
			{
				return entityData.OriginalIdCalendario;
			}
			
			set
			{
				entityData.OriginalIdCalendario = value;
			}
		}
		
		#endregion
		
		#region Fecha
		/// <summary>
		///		Holds information about the OverrideFieldInfo for the <see cref="Fecha"/> property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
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
					
				OnColumnChanging(FechaCalendarioColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				// Keeps the key in step with the new Fecha, as the IdCalendario setter does.
				EntityId.Fecha = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FechaCalendarioColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
		/// <summary>
		///		Returns Fecha property original value.
		/// </summary>
		[Browsable(false)]
		public virtual System.DateTime OriginalFecha
		{
			get
			{
				return entityData.OriginalFecha;
			}
			
			set
			{
				entityData.OriginalFecha = value;
			}
		}
		
		#endregion
		
		#region IdJornada
		/// <summary>
		///		Holds information about the OverrideFieldInfo for the <see cref="IdJornada"/> property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> IdJornada
		{
			get
			{
				return entityData.IdJornada;
			}
			
			set
			{
				if (entityData.IdJornada == value)
					return;
					
				OnColumnChanging(FechaCalendarioColumn.IdJornada, entityData.IdJornada);
				entityData.IdJornada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FechaCalendarioColumn.IdJornada, entityData.IdJornada);
				OnPropertyChanged("IdJornada");
			}
		}
		
		#endregion
		
		#region IdTipoFestivo
		/// <summary>
		///		Holds information about the OverrideFieldInfo for the <see cref="IdTipoFestivo"/> property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> IdTipoFestivo
		{
			get
			{
				return entityData.IdTipoFestivo;
			}
			
			set
			{
				if (entityData.IdTipoFestivo == value)
					return;
					
				OnColumnChanging(FechaCalendarioColumn.IdTipoFestivo, entityData.IdTipoFestivo);
				entityData.IdTipoFestivo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FechaCalendarioColumn.IdTipoFestivo, entityData.IdTipoFestivo);
				OnPropertyChanged("IdTipoFestivo");
			}
		}
		
		#endregion
		
		#region Laborable
		/// <summary>
		///		Holds information about the OverrideFieldInfo for the <see cref="Laborable"/> property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean Laborable
		{
			get
			{
				return entityData.Laborable;
			}
			
			set
			{
				if (entityData.Laborable == value)
					return;
					
				OnColumnChanging(FechaCalendarioColumn.Laborable, entityData.Laborable);
				entityData.Laborable = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(FechaCalendarioColumn.Laborable, entityData.Laborable);
				OnPropertyChanged("Laborable");
			}
		}
		
		#endregion
		
    
		#region Source Properties
		
		/// <summary>
		///		Holds reference to the Calendario table on the CalendarioOnFechaCalendario relation.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Calendario IdCalendarioSource
		{
			get
			{
				return this.entityData.IdCalendarioSource;
			}
			set
			{
				this.entityData.IdCalendarioSource = value;
			}
		}
		/// <summary>
		///		Holds reference to the Jornada table on the FechaCalendario_IdJornada relation.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Jornada IdJornadaSource
		{
			get
			{
				return this.entityData.IdJornadaSource;
			}
			set
			{
				this.entityData.IdJornadaSource = value;
			}
		}
		/// <summary>
		///		Holds reference to the TipoFestivo table on the FechaCalendario_IdTipoFestivo relation.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual TipoFestivo IdTipoFestivoSource
		{
			get
			{
				return this.entityData.IdTipoFestivoSource;
			}
			set
			{
				this.entityData.IdTipoFestivoSource = value;
			}
		}
		
		#endregion
		#region Validation
        
		/// <summary>
		///		AddValidationRules Method
		/// </summary>
		protected override void AddValidationRules()
		{
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));			
		}
		#endregion
		
		#endregion
		
		#region Properties
		#region TableName
		/// <summary>
		///     TableName property.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {
				return "FechaCalendario";
			}
		}
		#endregion
		#region TableColumns
		/// <summary>
		///     TableColumns property.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get {
				// A new array is returned on each call, so callers may change it freely.
				return new string[] {
					"IdCalendario", 
					"Fecha", 
					"IdJornada", 
					"IdTipoFestivo", 
					"Laborable"
				};
			}
		}
		#endregion
		#endregion
				
		#region Public Methods
		#region BeginEdit, CancelEdit, EndEdit
		/// <summary>
		/// Represents the method that handles the cancellation of a new entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Raised when this entity has been cancelled as a new entity.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew = null;
		
		/// <summary>
		///		Notifies the containing parent entity that this entity has been cancelled as a new entity. 
		///		This method is NOT meant to be called directly.
		/// </summary>
		public void OnCancelAddNew()
		{
			// CancelAddNew is also silenced by SuppressEntityEvents.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// A second BeginEdit while one is open does nothing, so the first backup is kept and
		/// nested edits are not stacked.
		/// </summary>
		bool inTxn = false;
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The backup is a clone, so edits made during the transaction do not reach it.
				this.backupData = entityData.Clone() as FechaCalendarioEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// EntityState lives in entityData, so cancelling restores the state along with the
				// values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// An entity still marked bindingIsNew is taken out of its parent collection when
				// its edit is cancelled.
				if (bindingIsNew)
				{
					
					if (parentCollection != null)
						parentCollection.Remove((FechaCalendario)this);
						
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// The state changes only if IsDirty; an edit that changed nothing leaves the state
				// as it was.
				if (IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the entity.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		#endregion
		#region ParentCollection Property

		/// <summary>
		/// The parent collection is not serialized, so a deserialized entity has no parent until
		/// one is assigned.
		/// </summary>
		[field:NonSerialized]		
		private TList<FechaCalendario> parentCollection;
		/// <summary>
		/// Gets or sets the parent collection to which this entity belongs.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get 
			{ 
				return this.parentCollection; 
			}
			set
			{
				// A value that is not a TList of FechaCalendario becomes null, which detaches the
				// entity.
				this.parentCollection = value as TList<FechaCalendario>;
			}
		}
		#endregion
		
		#region EntityStateChanged
		void OnEntityChanged()
		{
			// Change notices are held back while an edit is open, while events are suppressed, or
			// when no parent collection is attached.
			if
			(
				!this.SuppressEntityEvents
				&& !inTxn // in Transaction?
				&& this.parentCollection != null // is an Entity?
			)
			{
				this.parentCollection.EntityChanged(this as FechaCalendario);
			}
		}
		#endregion
		
		#region Clone
		/// <summary>
		///		Returns an deep copy of the entity.
		///</summary>
		protected virtual FechaCalendario Copy( System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			FechaCalendario copy = new FechaCalendario();
		
			// The copy is registered before the related objects are copied, so a reference that
			// leads back to this entity can be resolved from the map.
			if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);
			// Events are suppressed so that filling the copy raises no column or collection
			// notices.
			copy.SuppressEntityEvents = true;
				copy.IdCalendario = this.IdCalendario;
				// The Original setters write straight to the data, so original values are kept
				// exactly as they are.
				copy.OriginalIdCalendario = this.OriginalIdCalendario;
				copy.Fecha = this.Fecha;
				copy.OriginalFecha = this.OriginalFecha;
				copy.IdJornada = this.IdJornada;
				copy.IdTipoFestivo = this.IdTipoFestivo;
				copy.Laborable = this.Laborable;
			// A related object that is already in the map is shared rather than copied again; a
			// null one stays null.
			if (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
				copy.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else
				copy.IdCalendarioSource = MakeCopyOf( this.IdCalendarioSource , existingCopies) as Calendario;
			if (this.IdJornadaSource != null && existingCopies.Contains(this.IdJornadaSource))
				copy.IdJornadaSource = existingCopies[this.IdJornadaSource] as Jornada;
			else
				copy.IdJornadaSource = MakeCopyOf( this.IdJornadaSource , existingCopies) as Jornada;
			if (this.IdTipoFestivoSource != null && existingCopies.Contains(this.IdTipoFestivoSource))
				copy.IdTipoFestivoSource = existingCopies[this.IdTipoFestivoSource] as TipoFestivo;
			else
				copy.IdTipoFestivoSource = MakeCopyOf( this.IdTipoFestivoSource , existingCopies) as TipoFestivo;

			foreach (DictionaryEntry property in this.CustomFields)
				copy.SetPropertyValue(property.Key.ToString(), property.Value);
				
			// The state is copied last because the setters above could otherwise leave it
			// different from the source.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
	
			return copy;
		}
		
		/// <summary>
		///		Returns an deep copy of the entity.
		///</summary> 
		public virtual FechaCalendario Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a memberwise (deep) clone of the entity.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a memberwise (deep) clone of the entity.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		#endregion
		
		#region static MakeCopyOf
		/// <summary>
		///		This static method Returns a copy of the passed object if it supports ICloneable.</summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object without ICloneable throws NotSupportedException.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// This static method Returns an deep copy of the passed object if it supports ICloneable but doesnt implement ICloneableEx.
		/// If it support ICloneableEx, the 
		/// ICloneableEx.Clone(IDictionary existingCopies) method is used to create the copy.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared map of existing copies is passed down;
			// plain ICloneable copies ignore the map.
			if (x == null) return null;
			else if(x is ICloneableEx)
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
		#endregion

		#region DeepCopy
		/// <summary>
		///		Returns an deep copy of the entity. This method is provided to match the ICloneable interface.
		///</summary> 
		public virtual FechaCalendario DeepCopy()
		{
			return EntityHelper.Clone<FechaCalendario>(this as FechaCalendario);
		}
		#endregion
		#region CancelChanges
		/// <summary>
		/// Cancels the changes made to this entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, which can also take a bindingIsNew entity out of
			// its parent collection.
			IEditableObject me = this;
			me.CancelEdit();
			this.entityData = null;
			
			if (this._originalData != null) 
			{
				// A clone is restored, so later edits do not change the stored snapshot.
				this.entityData = this._originalData.Clone() as FechaCalendarioEntityData;
			}
			else
			{
				// With no snapshot the data is reset to defaults, and its EntityState starts as
				// Added.
				this.entityData = new FechaCalendarioEntityData();
			}
		}
		
		#endregion
		#region AcceptChanges
		/// <summary>
		/// Accepts changes made to this entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone and is the baseline for IsPropertyChanged, HasDataChanged,
			// GetOriginalEntity and CancelChanges.
			this._originalData = this.entityData.Clone() as FechaCalendarioEntityData;
		}
		
		#endregion
		#region IsPropertyChanged
		/// <summary>
		///	Determines whether the specific property is different from the default value.
		/// </summary>		
		public bool IsPropertyChanged(FechaCalendarioColumn column)
		{
			// _originalData is only set by AcceptChanges; before that the entity counts as
			// changed. An unknown column returns false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case FechaCalendarioColumn.IdCalendario:
					return !(entityData.IdCalendario == _originalData.IdCalendario);
				case FechaCalendarioColumn.Fecha:
					return !(entityData.Fecha == _originalData.Fecha);
				case FechaCalendarioColumn.IdJornada:
					return !(entityData.IdJornada == _originalData.IdJornada);
				case FechaCalendarioColumn.IdTipoFestivo:
					return !(entityData.IdTipoFestivo == _originalData.IdTipoFestivo);
				case FechaCalendarioColumn.Laborable:
					return !(entityData.Laborable == _originalData.Laborable);
				default:
					return false;
			}
		}
		
		
		/// <summary>
		/// To get changes lists
		/// </summary>
		/// <returns>Hasdatachanged</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			// Once one field differs, the short-circuit skips the remaining comparisons.
			retVal = retVal || !(entityData.IdCalendario == _originalData.IdCalendario);
			retVal = retVal || !(entityData.Fecha == _originalData.Fecha);
			retVal = retVal || !(entityData.IdJornada == _originalData.IdJornada);
			retVal = retVal || !(entityData.IdTipoFestivo == _originalData.IdTipoFestivo);
			retVal = retVal || !(entityData.Laborable == _originalData.Laborable);
			
			return retVal;
		}
		#endregion
    	
		#region GetOriginalEntity
		/// <summary>
		/// Gets the original entity
		/// </summary>
		/// <returns></returns>
		public FechaCalendario GetOriginalEntity()
		{
			// With a snapshot, the copy is rebuilt from the five values alone; it has no related
			// objects or Original values and starts as Added. Without a snapshot, a full copy of
			// the current entity is returned.
			return (this._originalData != null)
				? CreateFechaCalendario(_originalData.IdCalendario, _originalData.Fecha, _originalData.IdJornada, _originalData.IdTipoFestivo, _originalData.Laborable)
				: (FechaCalendario)this.Clone();
		}
		#endregion
		#region Equals Override
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1"> The Object to compare with the current Object. </param>
		/// <returns> true if the specified Object is equal to the current Object; otherwise, false. </returns>
		public override Boolean Equals(Object Object1)
		{
			// DBNull and other types are treated as unequal rather than throwing.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is FechaCalendarioBase)
				return ValueEquals(this, (FechaCalendarioBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns> A hash code for the current Object. </returns>
		public override int GetHashCode()
		{
			// A null IdJornada or IdTipoFestivo hashes as the empty string, so two entities that
			// ValueEquals counts as equal get the same hash. The hash changes with any property,
			// so an entity must not be edited while it is a key in a hash table.
			return (this.IdCalendario.GetHashCode()
				^ this.Fecha.GetHashCode()
				^ (!this.IdJornada.HasValue?string.Empty:this.IdJornada.ToString()).GetHashCode()
				^ (!this.IdTipoFestivo.HasValue?string.Empty:this.IdTipoFestivo.ToString()).GetHashCode()
				^ this.Laborable.GetHashCode());
		}
		
		/// <summary>
		/// Is same as the equals methos but
		/// type safe.
		/// </summary>
		/// <param name="toObject">FechaCalendario</param>
		/// <returns>bool</returns>
		public virtual Boolean Equals(FechaCalendarioBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified FechaCalendario Objects is equal to the current Object.
		/// </summary>
		/// <param name="Object1"> FechaCalendario. </param>
		/// <param name="Object2"> FechaCalendario. </param>
		/// <returns> true if the specified Object is equal to the current Object; otherwise, false. </returns>
		public static bool ValueEquals(FechaCalendarioBase Object1, FechaCalendarioBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			// This is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every field is checked with no early exit; the result is false if any field differs.
			bool equal = true;

			if(Object1.IdCalendario != Object2.IdCalendario)
				equal = false;
			if(Object1.Fecha != Object2.Fecha)
				equal = false;
			// Two nulls count as equal; null against a value counts as unequal.
			if (Object1.IdJornada.HasValue && Object2.IdJornada.HasValue)
			{
				if (Object1.IdJornada != Object2.IdJornada)
					equal = false;
			}
			else if (!Object1.IdJornada.HasValue ^ !Object2.IdJornada.HasValue)
			{
				equal = false;
			}
			if (Object1.IdTipoFestivo.HasValue && Object2.IdTipoFestivo.HasValue)
			{
				if (Object1.IdTipoFestivo != Object2.IdTipoFestivo)
					equal = false;
			}
			else if (!Object1.IdTipoFestivo.HasValue ^ !Object2.IdTipoFestivo.HasValue)
			{
				equal = false;
			}
			if(Object1.Laborable != Object2.Laborable)
				equal = false;
			return equal;
		}

		#endregion
		
		#region IComponent Members
		private ISite _site = null;
		/// <summary>
		/// Gets or Sets the implementing ISite for this IComponent object
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set	{ _site = value; }
		}
		#endregion	

		#region Dispose
		/// <summary>
		/// Dispose
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
			// The parent is dropped before Disposed is raised, so handlers already see the entity
			// detached.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion		
		#endregion		
		#region EntityId
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public virtual FechaCalendarioKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new FechaCalendarioKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key that is assigned is bound to this entity; null clears the key, and the
					// next get rebuilds it.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		private FechaCalendarioKey _entityId;

		#endregion		
		
		#region EntityState
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		#endregion		
		
		#region ToString()
		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>
		/// <returns>string representation of the current entity.</returns>
		public override string ToString()
		{
			// {5} is a newline and {6} the runtime type. For IdCalendario 7 and Laborable true,
			// the lines read "- IdCalendario: 7" and so on, with empty text for a null IdJornada
			// or IdTipoFestivo.
			return string.Format(
				CultureInfo.InvariantCulture,
				@"{6}{5}- IdCalendario: {0}{5}- Fecha: {1}{5}- IdJornada: {2}{5}- IdTipoFestivo: {3}{5}- Laborable: {4}{5}", this.IdCalendario, this.Fecha, !this.IdJornada.HasValue?string.Empty:this.IdJornada.ToString(), !this.IdTipoFestivo.HasValue?string.Empty:this.IdTipoFestivo.ToString(), this.Laborable, System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region User Evotable Code

		#region Entity Tracking Key
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached as "FechaCalendario|<IdCalendario>|<Fecha>",
				// for example "FechaCalendario|7|" followed by the date text. Later changes to
				// IdCalendario or Fecha do not update it. Fecha.ToString uses the current culture.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("FechaCalendario").Append("|").Append( this.IdCalendario.ToString() ).Append("|").Append( this.Fecha.ToString() ).ToString();

				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so once a key exists it cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#endregion

		#region Column Changed
		/// <summary>
		/// Fires the ColumnChanging event
		/// </summary>
		/// <param name="column">column that got changed</param>
		public virtual void OnColumnChanging(FechaCalendarioColumn column)
		{
			// The one-argument overloads pass null as the value.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Fires the ColumnChanged event
		/// </summary>
		/// <param name="column">column that got changed</param>
		public virtual void OnColumnChanged(FechaCalendarioColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Fires the ColumnChanging event
		/// </summary>
		/// <param name="column">column that got changed</param>
		/// <param name="value">value to which the column was set</param>
		public virtual void OnColumnChanging(FechaCalendarioColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				// The handler is read into a local, so an unsubscribe between the check and the
				// call cannot leave a null delegate.
				FechaCalendarioEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new FechaCalendarioEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Fires the ColumnChanged event
		/// </summary>
		/// <param name="column">column that got changed</param>
		/// <param name="value">value to which the column was set</param>
		public virtual void OnColumnChanged(FechaCalendarioColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				FechaCalendarioEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new FechaCalendarioEventArgs(column, value));
				}
				// The parent collection is told only after ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
  
		/// <summary>
		/// Occurs when a column value is being changed in the FechaCalendario entity.
		/// </summary>
		[field:NonSerialized]			
		public event FechaCalendarioEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value has been changed in the FechaCalendario entity.
		/// </summary>
		[field:NonSerialized]			
		public event FechaCalendarioEventHandler ColumnChanged;
		
		#endregion
		#region FechaCalendarioEntityData class
		/// <summary>
		/// This class holds that actual data for the FechaCalendario object. 
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FechaCalendarioEntityData : ICloneable, ICloneableEx
    	{		
			public System.Int64 IdCalendario;
			public System.Int64 OriginalIdCalendario;
			public System.DateTime Fecha;
			public System.DateTime OriginalFecha;
			public System.Nullable<System.Int32> IdJornada = null;
			public System.Nullable<System.Int32> IdTipoFestivo = null;
			public System.Boolean Laborable;
			#region Source Data
			/// <summary>
			///		Holds data from the Calendario table on the CalendarioOnFechaCalendario relation.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Calendario IdCalendarioSource
			{
				get
				{
					return this._idCalendarioSource;
				}
				set
				{
					this._idCalendarioSource = value;
				}
			}

			/// <summary>
			///		Holds data from the Jornada table on the FechaCalendario_IdJornada relation.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Jornada IdJornadaSource
			{
				get
				{
					return this._idJornadaSource;
				}
				set
				{
					this._idJornadaSource = value;
				}
			}

			/// <summary>
			///		Holds data from the TipoFestivo table on the FechaCalendario_IdTipoFestivo relation.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoFestivo IdTipoFestivoSource
			{
				get
				{
					return this._idTipoFestivoSource;
				}
				set
				{
					this._idTipoFestivoSource = value;
				}
			}

			#endregion
			
			#region Source variables
			
			private Calendario _idCalendarioSource = null;	
			private Jornada _idJornadaSource = null;	
			private TipoFestivo _idTipoFestivoSource = null;	
			#endregion			
			#region ICloneable Members
			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				FechaCalendarioEntityData _tmp = new FechaCalendarioEntityData();
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.OriginalIdCalendario = this.OriginalIdCalendario;
				_tmp.Fecha = this.Fecha;
				_tmp.OriginalFecha = this.OriginalFecha;
				_tmp.IdJornada = this.IdJornada;
				_tmp.IdTipoFestivo = this.IdTipoFestivo;
				_tmp.Laborable = this.Laborable;
				// This overload keeps no map of existing copies, so related objects are always
				// copied anew.
				if (IdCalendarioSource != null)
					_tmp.IdCalendarioSource = FechaCalendarioBase.MakeCopyOf(IdCalendarioSource) as Calendario;
				if (IdJornadaSource != null)
					_tmp.IdJornadaSource = FechaCalendarioBase.MakeCopyOf(IdJornadaSource) as Jornada;
				if (IdTipoFestivoSource != null)
					_tmp.IdTipoFestivoSource = FechaCalendarioBase.MakeCopyOf(IdTipoFestivoSource) as TipoFestivo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

// Deep Object Clone			
			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

				FechaCalendarioEntityData _tmp = new FechaCalendarioEntityData();
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.OriginalIdCalendario = this.OriginalIdCalendario;
				_tmp.Fecha = this.Fecha;
				_tmp.OriginalFecha = this.OriginalFecha;
				_tmp.IdJornada = this.IdJornada;
				_tmp.IdTipoFestivo = this.IdTipoFestivo;
				_tmp.Laborable = this.Laborable;
				// Related objects already in the map are shared with the other copies made in the
				// same pass.
				if (IdCalendarioSource != null
						&& existingCopies.Contains(IdCalendarioSource))
						_tmp.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
				else
					_tmp.IdCalendarioSource = FechaCalendarioBase.MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
				if (IdJornadaSource != null
						&& existingCopies.Contains(IdJornadaSource))
						_tmp.IdJornadaSource = existingCopies[this.IdJornadaSource] as Jornada;
				else
					_tmp.IdJornadaSource = FechaCalendarioBase.MakeCopyOf(this.IdJornadaSource, existingCopies) as Jornada;
				if (IdTipoFestivoSource != null
					&& existingCopies.Contains(IdTipoFestivoSource))
					_tmp.IdTipoFestivoSource = existingCopies[this.IdTipoFestivoSource] as TipoFestivo;
				else
					_tmp.IdTipoFestivoSource = FechaCalendarioBase.MakeCopyOf(this.IdTipoFestivoSource, existingCopies) as TipoFestivo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			/// <summary>
			/// New data starts as Added, so constructed or factory-built entities begin as Added
			/// and their setters do not switch them to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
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
		}		
		#endregion
		#region IsInternal
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		#region OriginalData
		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		public FechaCalendarioEntityData OriginalData
		{
			get
			{
				// This returns the stored snapshot itself, not a copy, and it is null until
				// AcceptChanges runs.
				return this._originalData;
			}
		}
		#endregion
	}
}

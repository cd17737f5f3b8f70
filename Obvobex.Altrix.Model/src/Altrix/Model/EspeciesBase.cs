#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Data;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Encapsulates the 'Especies' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class EspeciesBase 
		: EntityBase
		, IEspecies, IEntityId< EspeciesKey >
	{

	#region Variable Declarations
		private EspeciesEntityData entityData;
		private EspeciesEntityData _originalData;
		private EspeciesEntityData backupData;
		private string entityTrackingKey;
		[NonSerializedAttribute]private TList<Especies> parentCollection;
		private bool inTxn = false;
		
		private EspeciesKey _entityId;
		public static event EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized]
		public event EspeciesEventHandler ColumnChanging;
		[field: NonSerialized]
		public event EspeciesEventHandler ColumnChanged;
		
	#endregion
	
	#region Construction
		/// <summary>
		///		Initializes a new instance of the EspeciesBase class.
		/// </summary>
		public EspeciesBase() 
		{
			entityData = new EspeciesEntityData();
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the EspeciesBase class.
		/// </summary>
		/// <param name="_idEspecie"></param>
		/// <param name="_nombre"></param>
		/// <param name="_desactivado"></param>
		public EspeciesBase(
			int _idEspecie
			, string _nombre
			, bool _desactivado
			) 
		{
			entityData = new EspeciesEntityData();
			backupData = null;
			IdEspecie = _idEspecie;
			Nombre = _nombre;
			Desactivado = _desactivado;
		}
		
		/// <summary>
		///		Creates a new instance of the Especies class.
		/// </summary>
		/// <param name="_idEspecie"></param>
		/// <param name="_nombre"></param>
		/// <param name="_desactivado"></param>
		public static Especies CreateEspecies(
			int _idEspecie
			, string _nombre
			, bool _desactivado
			)
		{
			Especies newEspecies = new Especies();
			newEspecies.IdEspecie = _idEspecie;
			newEspecies.Nombre = _nombre;
			newEspecies.Desactivado = _desactivado;
			return newEspecies;
		}

	#endregion
	
	#region Properties	
		[Description("")]
		[Bindable(true)]
		public virtual int IdEspecie
		{
			get { return entityData.IdEspecie; }
			
			set
			{
				if (entityData.IdEspecie == value)
					return;
					
				// Order matters: ColumnChanging gets the old value before the write, ColumnChanged
				// gets the new value after it, then PropertyChanged fires for binding.
				OnColumnChanging(EspeciesColumn.IdEspecie, entityData.IdEspecie);
				entityData.IdEspecie = value;				
				// The key object is kept in step with the column; its IdEspecie setter writes back
				// to this entity, which stops at the equality check above, so the two setters
				// never loop.
				this.EntityId.IdEspecie =  value;				
				// Only Unchanged moves to Changed; Added and Deleted are kept, so a new row is
				// still inserted rather than updated.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;				
				OnColumnChanged(EspeciesColumn.IdEspecie, entityData.IdEspecie);
				OnPropertyChanged("IdEspecie");
			}
		}		
		
		[ Browsable(false) ]
		public virtual int OriginalIdEspecie
		{
			get { return entityData.OriginalIdEspecie; }
			set { entityData.OriginalIdEspecie = value; }
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			
			set
			{
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(EspeciesColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;				
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;				
				OnColumnChanged(EspeciesColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}		
		
		[Description("")]
		[Bindable(true)]
		public virtual bool Desactivado
		{
			get { return entityData.Desactivado; }
			
			set
			{
				if (entityData.Desactivado == value)
					return;
					
				OnColumnChanging(EspeciesColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;				
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;				
				OnColumnChanged(EspeciesColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}		
		

		#region Source Foreign Key Property

		[ Bindable(false) ]
		public virtual TList<Medicados> IdSysArticuloMedicadosCollection_From_EspeciesMedicados
		{
			get
			{
				return entityData.IdSysArticuloMedicadosCollection_From_EspeciesMedicados;
			}
			
			set
			{
				entityData.IdSysArticuloMedicadosCollection_From_EspeciesMedicados = value;
			}
		}
		
		#endregion
		#region One To Many Relationships

		#region EspeciesMedicadosCollection

		[ Bindable(false) ]
		public virtual TList<EspeciesMedicados> EspeciesMedicadosCollection
		{
			get
			{
				return entityData.EspeciesMedicadosCollection;
			}
			
			set
			{
				entityData.EspeciesMedicadosCollection = value;
			}
		}

		#endregion
		
		#endregion
		
	#endregion
	
	#region Validation
		protected override void AddValidationRules()
		{
            // Nombre must not be null and may hold at most 75 characters.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			
			// Lets outside code add more rules after the built-in ones. The event is static, so a
			// handler applies to every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
	#endregion
		
		#region Helper Properties
        [Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Especies"; }
		}
        [Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				string[] columns = {"IdEspecie","Nombre","Desactivado"};
				return columns;
			}
		}
		
		/// <summary>
		///		Gets the data as it was at the last AcceptChanges call.
		/// </summary>
		[Browsable(false)]
		public EspeciesEntityData OriginalData
		{ 
			get { return _originalData; } 
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

        #endregion
		
		#region Bubbling Events
		/// <summary>
		///		Designates a cancellation.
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
				CancelAddNewEventHandler handler = CancelAddNew;
				if ((handler != null))
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		///		Represents the method that handles the cancellation of a new entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region IEditableObject

		/// <summary>
		///		Used to specify cancellable Edits.
		/// </summary>
		/// <remarks>Begin transactions must be closed, otherwise they will remain in memory
		/// and blind EntityState changes.  This may keep a DataSource locked.</remarks>
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				// The whole data block is cloned, so CancelEdit can put back the values, the
				// EntityState and the related collections together. A second BeginEdit while a
				// transaction is open is ignored, so the backup always holds the state from the
				// first call.
				backupData = entityData.Clone() as EspeciesEntityData;
				inTxn = true; 
			}
		}

		/// <summary>
		///		Rolls back object changes to the last BeginEdit() call.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{	
				//restore
				this.entityData = backupData;
				backupData = null; 
				inTxn = false;
				
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Especies) this);
					}	
				}
			}
		}

		/// <summary>
		///		Ends the change made.  If in association with a Collection, this change will not be committed to the database until
		///		the entity is added to the collection and the Collection is saved.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			// Outside a BeginEdit this does nothing, so no state change happens from EndEdit
			// alone.
			if (inTxn) 
			{
				backupData = null;
				if(this.IsDirty)
				{
					 // A row created through binding becomes Added only once it holds an edit; an
					 // unchanged row keeps its state. bindingIsNew is cleared either way, so a
					 // later CancelEdit never removes the row from its collection.
					 if ( this.bindingIsNew )
					 { 
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					 }					 
					 else if( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;	
				}
				//End Transaction
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
	
		///<summary>
		///  Gets or sets the parent collection that this entity is a member of, if any.
		///</summary>
		[XmlIgnore]
		[ Browsable(false) ]
		public override object ParentCollection
		{
		    get { return parentCollection; }
		    set { parentCollection = value as TList<Especies>; }
		}
		
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Collection notifications are held back while an edit transaction is open, so a
				// grid sees one change at EndEdit instead of one per column.
				if (!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Especies);
				}
			}
		}

		/// <summary>
		///		Creates a new <see cref="Especies"/> object.
		/// </summary>
		protected virtual Especies Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Especies newEspecies = new Especies();
			// The source is registered before its collections are copied, so a related entity that
			// points back to this one finds this copy in the map instead of copying again without
			// end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newEspecies);

			// Events are held back while the copy is filled, so the property setters fire no
			// column events and do not notify the parent collection.
			newEspecies.SuppressEntityEvents = true;
			newEspecies.IdEspecie = IdEspecie;
			newEspecies.OriginalIdEspecie = OriginalIdEspecie;
			newEspecies.Nombre = Nombre;
			newEspecies.Desactivado = Desactivado;
        	
					foreach( DictionaryEntry customField in this.CustomFields )
				newEspecies.SetPropertyValue(customField.Key.ToString(), customField.Value);
							
						
			newEspecies.IdSysArticuloMedicadosCollection_From_EspeciesMedicados = MakeCopyOf(IdSysArticuloMedicadosCollection_From_EspeciesMedicados, existingCopies) as TList<Medicados>;

			newEspecies.EspeciesMedicadosCollection = MakeCopyOf(EspeciesMedicadosCollection, existingCopies) as TList<EspeciesMedicados>;
			// Set last, because the setters above turn an Unchanged copy into Changed; this gives
			// the copy the exact state of the source.
			newEspecies.EntityState = this.EntityState;
			newEspecies.SuppressEntityEvents = false;
			return newEspecies;
		}
		
		///<summary>
		///  Creates a new <see cref="Especies"/> object.
		///</summary>
		public virtual Especies Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Returns a copy of this Entity.
		/// </summary>
		/// <param name="existingCopies">Existing disconnected Entity copies,
		/// contains objects that have already been copied, used to avoid a circular reference.</param>
		/// <returns>A Disconnected Copy of the object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Null gives null; anything that is not ICloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// The map of earlier copies is passed on only to types that accept it; a plain ICloneable
		/// is copied without it, and an object with neither interface makes the copy fail. Null
		/// gives null.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region DeepCopy Method
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		/// <returns></returns>
		public virtual Especies DeepCopy()
		{
			return EntityHelper.Clone<Especies>(this as Especies);
		}
		#endregion

		#region AcceptChanges/CancelChanges Method
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// Any open edit is rolled back first. The data then goes back to what AcceptChanges
			// stored; with no AcceptChanges yet, it becomes a fresh blank block whose state is
			// Added.
			this.entityData = null;
			if ( this._originalData != null )
			{
				this.entityData = _originalData.Clone() as EspeciesEntityData;
			}
			else
			{
				this.entityData = new EspeciesEntityData();		
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach the original data
			// used by IsPropertyChanged and HasDataChanged.
			this._originalData = this.entityData.Clone() as EspeciesEntityData;
		}

		/// <summary>
		/// Compares the current values with the snapshot from the last AcceptChanges; a column that
		/// is not listed counts as unchanged.
		/// </summary>
		public bool IsPropertyChanged(EspeciesColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case EspeciesColumn.IdEspecie:
					return !Equals(entityData.IdEspecie, _originalData.IdEspecie);
				case EspeciesColumn.Nombre:
					return !Equals(entityData.Nombre, _originalData.Nombre);
				case EspeciesColumn.Desactivado:
					return !Equals(entityData.Desactivado, _originalData.Desactivado);
				default:
					return false;
			}
		}

		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			retVal = retVal || !Equals(entityData.IdEspecie, _originalData.IdEspecie);
			retVal = retVal || !Equals(entityData.Nombre, _originalData.Nombre);
			retVal = retVal || !Equals(entityData.Desactivado, _originalData.Desactivado);
			return retVal;
		}

		public Especies GetOriginalEntity()
		{
			// With a snapshot, this builds a new entity from the stored values only, without
			// related collections; with no snapshot, it returns a copy of the current entity.
			if (this._originalData != null)
				return CreateEspecies(this._originalData.IdEspecie, this._originalData.Nombre, this._originalData.Desactivado);
			
			return (Especies)this.Clone();
		}
		#endregion

		#region GetHashCode Method

		/// <summary>
		///		Computes a hash code.
		/// </summary>
		/// <returns>A hash code for this instance.</returns>
		public override int GetHashCode() 
		{
			// Built from the same three fields that ValueEquals compares, so entities that are
			// equal give the same hash.
			return IdEspecie.GetHashCode() ^ (Nombre == null ? 0 : Nombre.GetHashCode()) ^ Desactivado.GetHashCode();		
		}

		#endregion

		#region IComparable Members

		/// <summary>
		///		Returns a value indicating whether this instance is equal to a specified <see cref="object">object</see> value.
		/// </summary>
		/// <param name="Object1">An <see cref="object">object</see> value to compare to this instance.</param>
		/// <returns>true if <i>value</i> is a <see cref="object">object</see> value and equals the value of this instance; otherwise, false.</returns>
		public override bool Equals( object Object1 ) 
		{
			// DBNull and objects that are not EspeciesBase are never equal to an entity.
			if ( Object1 == null || Object1 == DBNull.Value || !(Object1 is EspeciesBase) ) 
				return false;
			
			return ValueEquals( this, (EspeciesBase) Object1 );
		}

		/// <summary>
		///		Returns a value indicating whether this instance is equal to a specified <see cref="object">object</see> value.
		/// </summary>
		/// <param name="toObject">An <see cref="object">object</see> value to compare to this instance.</param>
		/// <returns>true if <i>value</i> is a <see cref="object">object</see> value and equals the value of this instance; otherwise, false.</returns>
		public virtual bool Equals( EspeciesBase toObject ) 
		{
			if ( toObject == null ) return false;
			
			return ValueEquals( this, toObject );
		}
		
		/// <summary>
		///		Determines if two EspeciesBase instances are equal based on the values of their fields.
		/// </summary>
		/// <param name="Object1">An EspeciesBase object to compare.</param>
		/// <param name="Object2">An EspeciesBase object to compare.</param>
		/// <returns>A Boolean value indicating whether the two EspeciesBase instances are equal.</returns>
		public static bool ValueEquals( EspeciesBase Object1, EspeciesBase Object2 ) 
		{
			// Two nulls count as equal; exactly one null does not.
			if ( Object1 == null && Object2 == null ) return true;
			else if ( Object1 == null ^ Object2 == null ) return false;

			bool equal = true;

			if (Object1.IdEspecie != Object2.IdEspecie) 
				equal = false;

			if (Object1.Nombre != Object2.Nombre) 
				equal = false;

			if (Object1.Desactivado != Object2.Desactivado) 
				equal = false;

			return equal;
		}
		#endregion

		#region IComponent Members

		/// <summary>
		///		ISite
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		///		ISite
		/// </summary>
		[BrowsableAttribute(false)]		
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Disposes the Entity.
		/// </summary>
		/// <remarks>
		///		Satisfies the <see href="IDisposable">IDisposable</see> interface.
		///		Deconstructs the Entity.
		/// </remarks>
		public virtual void Dispose()
		{
			// The parent collection is let go before the Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///		Disposes the Entity.
		/// </summary>
		/// <remarks>
		///		Deconstructs the Entity.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Primary Key Properties / Methods
		[XmlIgnore]
		public virtual EspeciesKey EntityId
		{
			get
			{
				// Made on first use from the current IdEspecie and tied back to this entity.
				if (_entityId == null)
				{
					_entityId = new EspeciesKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity, so later changes through the key
					// reach this entity's IdEspecie.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region EntityState Property
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState;}			
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and then cached, for example "Especies|7" for IdEspecie 7. A later
				// change to IdEspecie does not change a key that was already built. A null
				// assignment is ignored.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Especies")
					.Append("|").Append(this.IdEspecie.ToString())
					.ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
        
        /// <summary>
        ///		Returns a string that contains the values of the EspeciesBase.
        /// </summary>
        /// <returns>
        ///		A string that contains the values of the EspeciesBase 
        ///		<see cref="ToString">object</see>.
        /// </returns>
        public override string ToString()
        {
			// Example for IdEspecie 3: the type name, then one line each for IdEspecie, Nombre and
			// Desactivado, each line ending in a newline.
			return string.Format(CultureInfo.InvariantCulture, "{4}" + "{3}" + "- IdEspecie: {0}" + "{3}" + "- Nombre: {1}" + "{3}" + "- Desactivado: {2}" + "{3}",IdEspecie, Nombre, Desactivado, Environment.NewLine, this.GetType());
        }

		#region IEntity
		#region Column Events

		/// <summary>
		///	Method that is called before any property of this Entity changes its value.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(EspeciesColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///	Method that is called after any property of this Entity has changed its value.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(EspeciesColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		///	Method that is called before any property of this Entity changes its value.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(EspeciesColumn column, object value)
		{
			
			if (!SuppressEntityEvents)
			{
				EspeciesEventHandler handler = ColumnChanging;
				if ((handler != null))
				{
					handler(this, new EspeciesEventArgs(column, value));
				}	
			}	
		}
		
		/// <summary>
		///	Method that is called after any property of this Entity has changed its value.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(EspeciesColumn column, object value)
		{
			
			// The parent collection is told of the change only when entity events are not
			// suppressed.
			if (!SuppressEntityEvents)
			{
				EspeciesEventHandler handler = ColumnChanged;
				if ((handler != null))
				{
					handler(this, new EspeciesEventArgs(column, value));
				}
				
				OnEntityChanged();	
			}	
		}
		#endregion
   		#endregion

		#region EntityData class
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class EspeciesEntityData : ICloneable, ICloneableEx
		{
			public int IdEspecie;
			public int OriginalIdEspecie;
			/// <summary>
			/// A new block starts with an empty name, Desactivado false and the state Added.
			/// </summary>
			public string Nombre = string.Empty;
			public bool Desactivado = false;
			private TList<Medicados> idSysArticuloMedicadosCollectionFromEspeciesMedicados;
			private TList<EspeciesMedicados> _especiesMedicadosIdEspecie;

			public TList<Medicados> IdSysArticuloMedicadosCollection_From_EspeciesMedicados
			{
				get 
				{
					// Created on first read, so callers never get a null collection.
					if( idSysArticuloMedicadosCollectionFromEspeciesMedicados == null )
					{
						idSysArticuloMedicadosCollectionFromEspeciesMedicados = new TList<Medicados>();
					}

					return idSysArticuloMedicadosCollectionFromEspeciesMedicados;
				}
					
				set { idSysArticuloMedicadosCollectionFromEspeciesMedicados = value; }
			}
	
			public TList<EspeciesMedicados> EspeciesMedicadosCollection
			{
				get
				{
					if( _especiesMedicadosIdEspecie == null )
					{
						_especiesMedicadosIdEspecie = new TList<EspeciesMedicados>();
					}

					return _especiesMedicadosIdEspecie;
				}
				set { _especiesMedicadosIdEspecie = value; }
			}
					
			#region Clone
			public object Clone()
			{
				EspeciesEntityData newEspeciesEntityData = new EspeciesEntityData();
				newEspeciesEntityData.IdEspecie = this.IdEspecie;
				newEspeciesEntityData.OriginalIdEspecie = this.OriginalIdEspecie;
				newEspeciesEntityData.Nombre = this.Nombre;
				newEspeciesEntityData.Desactivado = this.Desactivado;
				
				// Only collections that were already created are cloned; one that was never read
				// stays null in the copy and is made again on demand.
				if( this.idSysArticuloMedicadosCollectionFromEspeciesMedicados != null ) 
					newEspeciesEntityData.IdSysArticuloMedicadosCollection_From_EspeciesMedicados = Obvobex.Altrix.Model.EspeciesBase.MakeCopyOf(this.IdSysArticuloMedicadosCollection_From_EspeciesMedicados ) as TList<Medicados>;
				
				if( this._especiesMedicadosIdEspecie != null ) 
					newEspeciesEntityData.EspeciesMedicadosCollection = Obvobex.Altrix.Model.EspeciesBase.MakeCopyOf(this.EspeciesMedicadosCollection ) as TList<EspeciesMedicados>;
				
				newEspeciesEntityData.EntityState = this.EntityState;
				return newEspeciesEntityData;
			} 
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				EspeciesEntityData newEspeciesEntityData = new EspeciesEntityData();
				newEspeciesEntityData.IdEspecie = this.IdEspecie;
				newEspeciesEntityData.OriginalIdEspecie = this.OriginalIdEspecie;
				newEspeciesEntityData.Nombre = this.Nombre;
				newEspeciesEntityData.Desactivado = this.Desactivado;
				// Reading the properties here creates empty collections, so this copy always holds
				// both lists.
				newEspeciesEntityData.IdSysArticuloMedicadosCollection_From_EspeciesMedicados = Obvobex.Altrix.Model.EspeciesBase.MakeCopyOf(this.IdSysArticuloMedicadosCollection_From_EspeciesMedicados, existingCopies) as TList<Medicados>;
				newEspeciesEntityData.EspeciesMedicadosCollection = Obvobex.Altrix.Model.EspeciesBase.MakeCopyOf(this.EspeciesMedicadosCollection, existingCopies) as TList<EspeciesMedicados>;
				newEspeciesEntityData.EntityState = this.EntityState;
				return newEspeciesEntityData;
			} 
			#endregion

			#region EntityState
			/// <summary>
			/// A fresh data block counts as Added until it is saved or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState;}			
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
	
	#region EspeciesComparer
	///<summary>
	/// Compares <see cref="Especies"/> instances by a chosen column.
	///</summary>
	public class EspeciesComparer : System.Collections.Generic.IComparer<Especies>
	{
		EspeciesColumn whichComparison;
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesComparer"/> class.
		/// </summary>
		public EspeciesComparer()
		{
			this.whichComparison = (EspeciesColumn)Enum.GetValues(typeof(EspeciesColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesComparer"/> class.
		/// </summary>
		/// <param name="column">The Sort Criteria.</param>
		public EspeciesComparer(EspeciesColumn column)
		{
			this.whichComparison = column;
		}

		#endregion 	//Constructors

		#region Equality Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">B.</param>
		/// <returns>true if a and b are equal; otherwise, false.</returns>
		public bool Equals(Especies a, Especies b)
		{
			// Equality follows the chosen column only, while GetHashCode uses every field.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The object.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(Especies entity)
		{
			return entity.GetHashCode();
		}
		
		#endregion
		
		#region IComparer<Especies> Members
						
		/// <summary>
		///Compares two <see cref="Especies"/>.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public int Compare(Especies a, Especies b)
		{
			// The comparison goes by the property whose name matches the chosen column; the
			// default column is the enum's first (lowest) defined member.
			var comparer =  new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		#endregion
				
		#region Properties

		///<summary>
		/// Specifies the <see cref="Especies"/> column .
		///</summary>
		public EspeciesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion 	//Properties
	}
	#endregion
	
	#region EspeciesEventArgs
	
	public class EspeciesEventArgs : System.EventArgs
	{	
		EspeciesColumn column;
		object value;
		
		public EspeciesEventArgs(EspeciesColumn column)
		{	
			this.column = column;
		}
		
		public EspeciesEventArgs(EspeciesColumn column, object value)
		{	
			this.column = column;
			this.value = value;
		}

		public EspeciesColumn Column
		{
			get {return this.column;}
		}
		
		public object Value
		{
			get {return this.value;}
		}
	}
	
	#endregion
	
	#region EspeciesKey 
	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Especies"/> component.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class EspeciesKey : EntityKeyBase
	{
		#region Private Members
		EspeciesBase _entity;
		int _idEspecie;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesKey"/> class.
		/// </summary>
		public EspeciesKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesKey"/> class.
		/// </summary>
		/// <param name="entity">The Source object.</param>
		public EspeciesKey(EspeciesBase entity) 
		{
			Entity = entity;
			if (entity != null)
			{
				IdEspecie = entity.IdEspecie;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesKey"/> class.
		/// </summary>
		/// <param name="_idEspecie"></param>
		public EspeciesKey( int _idEspecie ) 
		{ 
			this.IdEspecie = _idEspecie;
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		///   Gets or sets the Source Entity.
		/// </summary>
		public EspeciesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		/// <summary>
		/// A unique identifier part of this EspeciesKey
		/// </summary>
		public int IdEspecie
		{
			get
			{ 
				return _idEspecie;
			} 
			
			set
			{
				// Writing the key also writes the id of the bound entity, if there is one.
				if (this.Entity != null) this.Entity.IdEspecie = value;
				_idEspecie = value;
			}
		}

		#endregion
		
		#region Misc Methods

		/// <summary>
		///   Load values into this EspeciesKey from the provided dictionary.
		/// </summary>
		/// <param name="values">Dictionary of values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null value sets the id to 0; any other value is converted to Int32.
				IdEspecie = (values["IdEspecie"] != null) ? (System.Int32) Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdEspecie"], typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		///   To return a dictionary of values for this EspeciesKey Instance.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			// Holds one entry, IdEspecie, which matches the name that Load reads.
			IDictionary values = new Hashtable();
			values.Add("IdEspecie", IdEspecie);
			return values;
		}
		#endregion
		#region ToString Method
        ///<summary>
        /// Converts this instance of EspeciesKey to its string representation.
        ///</summary>
        public override string ToString() 
		{
			return "IdEspecie: " + this.IdEspecie + Environment.NewLine;
		}
		#endregion
	}
	#endregion			
			
} // end namespace

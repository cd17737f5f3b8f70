using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Abstract entity for a commercial group. All field values live in a nested data object so
	/// that an edit can be rolled back by swapping that object for a backup or for the last
	/// accepted snapshot.
	/// </summary>
	[Serializable]	
	[CLSCompliant(true)]
	public abstract class GrupoComercialBase : EntityBase, IGrupoComercial, IEntityId<GrupoComercialKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations

        /// <summary>
        /// Hold the inner data of the entity.
        /// </summary>
        private GrupoComercialEntityData entityData;

        /// <summary>
        /// Hold the original data of the entity, as loaded from the repository.
        /// </summary>
        private GrupoComercialEntityData _originalData;

        /// <summary>
        /// Hold a temporary backup of the inner data of the entity.
        /// </summary>
        private GrupoComercialEntityData backupData;

        /// <summary>
        /// Built lazily from the type name and the id, then cached. A later id change does not
        /// rebuild it.
        /// </summary>
        private string entityTrackingKey;
		
		/// <summary>
		/// The owning list is kept out of serialization, so a deserialized entity stops notifying
		/// any list until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<GrupoComercial> parentCollection;
		
		#endregion
		
		#region Primary Key GrupoComercialKey		
			
		/// <summary>
		/// Created lazily by EntityId and kept in step with IdGrupoComercial through the property
		/// setters on both sides.
		/// </summary>
		private GrupoComercialKey _entityId;
		
		#endregion Primary Key
		#region Static Methods
		/// <summary>
		/// Event to be called for providing custom validation rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Static Methods
		#region Private / Internal Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, changes are not
		/// reported to the parent collection.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;

		#endregion Private / Internal Members
		#region Constructors
		public GrupoComercialBase()
		{
			this.entityData = new GrupoComercialEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// The three values go through the property setters, so change events are raised and the
		/// key is updated as if set one by one.
		/// </summary>
		public GrupoComercialBase(int _idGrupoComercial, string _grupoComercial, string _idRepresentante2)
		{
			this.entityData = new GrupoComercialEntityData();
			this.backupData = null;

			this.IdGrupoComercial = _idGrupoComercial;
			this.GrupoComercial = _grupoComercial;
			this.IdRepresentante2 = _idRepresentante2;
		
		}

		/// <summary>
		/// The parameterless constructor leaves the state at Added, and the setters only move
		/// Unchanged to Changed, so the new instance stays Added.
		/// </summary>
		public static GrupoComercial CreateGrupoComercial(int _idGrupoComercial, string _grupoComercial, string _idRepresentante2)
		{
			GrupoComercial newGrupoComercial = new GrupoComercial();
			newGrupoComercial.IdGrupoComercial = _idGrupoComercial;
			newGrupoComercial.GrupoComercial = _grupoComercial;
			newGrupoComercial.IdRepresentante2 = _idRepresentante2;
			return newGrupoComercial;
		}
		#endregion Constructors
		
        #region ColumnChanging event handler
        /// <summary>
        /// The delegate that is used to handle the ColumnChanging event.
        /// </summary>
        [field:NonSerialized]
        public event GrupoComercialEventHandler ColumnChanging;
        #endregion

		#region ColumnChanged event handler
        /// <summary>
        /// The delegate that is used to handle the ColumnChanged event.
        /// </summary>
        [field:NonSerialized]
        public event GrupoComercialEventHandler ColumnChanged;
        #endregion
		#region Properties
		
		#region IdGrupoComercial
		
		[DescriptionAttribute("")]		
		[Bindable(true)]	
		public virtual System.Int32 IdGrupoComercial
		{
			get
			{
				return entityData.IdGrupoComercial;
			}
			
			set
			{
				if (entityData.IdGrupoComercial == value)
					return;
				
				// The changing event receives the old value, raised before it is overwritten.
				OnColumnChanging(GrupoComercialColumn.IdGrupoComercial, this.entityData.IdGrupoComercial);
				this.entityData.IdGrupoComercial = value;
				// Reading EntityId here may create the key. The key writes the id back into this
				// entity, where the equality guard stops the loop.
				EntityId.IdGrupoComercial = value;
				// Added and Deleted states are left as they are, so a new row is still inserted
				// rather than updated.
				if( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoComercialColumn.IdGrupoComercial, this.entityData.IdGrupoComercial);
				OnPropertyChanged("IdGrupoComercial");
			}
		}
		
		/// <summary>
		/// Determines stored value when changed and the same to table value
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdGrupoComercial
		{
			get
			{
				return entityData.OriginalIdGrupoComercial;
			}
			
			set
			{
				entityData.OriginalIdGrupoComercial = value;
			}
		}		
		#endregion
		
		#region GrupoComercial
		
		[DescriptionAttribute("")]		
		[Bindable(true)]	
		public virtual System.String GrupoComercial
		{
			get
			{
				return entityData.GrupoComercial;
			}
			
			set
			{
				// The comparison is ordinal string equality, so a value that differs only in case
				// still counts as a change.
				if (entityData.GrupoComercial == value)
					return;
				
				OnColumnChanging(GrupoComercialColumn.GrupoComercial, this.entityData.GrupoComercial);
				this.entityData.GrupoComercial = value;
				if( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoComercialColumn.GrupoComercial, this.entityData.GrupoComercial);
				OnPropertyChanged("GrupoComercial");
			}
		}
		#endregion
		
		#region IdRepresentante2
		
		[DescriptionAttribute("")]		
		[Bindable(true)]	
		public virtual System.String IdRepresentante2
		{
			get
			{
				return entityData.IdRepresentante2;
			}
			
			set
			{
				if (entityData.IdRepresentante2 == value)
					return;
				
				OnColumnChanging(GrupoComercialColumn.IdRepresentante2, this.entityData.IdRepresentante2);
				this.entityData.IdRepresentante2 = value;
				if( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoComercialColumn.IdRepresentante2, this.entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
			}
		}
		#endregion


		#region IdRepresentante2Source	
		/// <summary>
		/// Represents the entity corresponding to the Id property
		/// holding the foreign key value.
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]	
		[Bindable(false)]
		public virtual Representantes IdRepresentante2Source
		{
			get
			{

				return entityData.IdRepresentante2Source;
			}
			
			set
			{
				entityData.IdRepresentante2Source = value;
			}
		}
		#endregion


		#region Collections
		
		/// <summary>
		/// These collections share the data object, so CancelEdit and CancelChanges also replace
		/// which list instance is returned.
		/// </summary>
		[Bindable(false)]
		public virtual TList<GrupoComercialCliente> GrupoComercialClienteCollection
		{
		    get
		    {
				return entityData.GrupoComercialClienteCollection;
		    }
		    set { entityData.GrupoComercialClienteCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<Clientes> IdClienteClientesCollection_From_GrupoComercialCliente
		{
		    get
		    {
				return entityData.IdClienteClientesCollection_From_GrupoComercialCliente;
		    }
		    set { entityData.IdClienteClientesCollection_From_GrupoComercialCliente = value; }
		}
		#endregion
		#endregion
	
		#region AddValidationRules

		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
	
			
			// GrupoComercial
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("GrupoComercial", "Grupo Comercial"));
			// Values longer than 150 characters, or a null name, fail validation. The
			// representative may be null but must not exceed 20 characters.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("GrupoComercial", "Grupo Comercial", 150));				
			// IdRepresentante2
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdRepresentante2", "Id Representante2", 20));				
		
			// call end edit rule to invoke custom static rules
			if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion	
		
		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "GrupoComercial"; }
		}
		
		/// <summary>
		///		The column names of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// The column names must match the database table, in this order.
				return new string[] {"IdGrupoComercial", "GrupoComercial", "IdRepresentante2"};
			}
		}
		#endregion
		
		#region Data Properties

		#region GrupoComercialEntityData class
		/// <summary>
		/// This class represents the Entity in the database.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GrupoComercialEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The Current state of this entity.
			/// This is being add in order to get a attachable entity anytime.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
			[Browsable(false)]
			[XmlIgnore()]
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
			
			/// <summary>
			/// A new record starts with id 0, an empty name, no representative and the Added state.
			/// </summary>
			public int IdGrupoComercial = (int) 0;
		
			
			public string GrupoComercial = System.String.Empty;
		
			
			public string IdRepresentante2 = null;
		
			public int OriginalIdGrupoComercial = 0;
		
			#region IdRepresentante2Source	
			private Representantes _idRepresentante2Source = null;
			/// <summary>
			/// Represents the entity corresponding to the IdRepresentante2 property
			/// holding the foreign key value.
			/// </summary>
			[XmlIgnore()]		
			[Browsable(false)]
			public virtual Representantes IdRepresentante2Source
			{
				get
				{
					return _idRepresentante2Source;
				}
				
				set
				{
					_idRepresentante2Source = value;
				}
			}
			#endregion


			#region Collections
			
			private TList<GrupoComercialCliente> _grupoComercialClienteIdGrupoComercial;

			/// <summary>
			/// Represents the collection of GrupoComercialCliente objects for the IGrupoComercialCliente.IdGrupoComercial foreign key.
			/// </summary>
			public TList<GrupoComercialCliente> GrupoComercialClienteCollection
			{
				get
				{
					// The list is created on first read, so the getter never returns null unless
					// null was assigned.
					if ( _grupoComercialClienteIdGrupoComercial == null )
					{
						_grupoComercialClienteIdGrupoComercial = new TList<GrupoComercialCliente>();
					}
					
					return _grupoComercialClienteIdGrupoComercial;
				}
				
				set
				{
					_grupoComercialClienteIdGrupoComercial = value;
				}
				
			}


			private TList<Clientes> idClienteClientesCollectionFromGrupoComercialCliente;

			/// <summary>
			/// Represents the collection of Clientes objects for the IClientes.IdCliente foreign key.
			/// </summary>
			public TList<Clientes> IdClienteClientesCollection_From_GrupoComercialCliente
			{
				get
				{
					if ( idClienteClientesCollectionFromGrupoComercialCliente == null )
					{
						idClienteClientesCollectionFromGrupoComercialCliente = new TList<Clientes>();
					}
					
					return idClienteClientesCollectionFromGrupoComercialCliente;
				}
				
				set
				{
					idClienteClientesCollectionFromGrupoComercialCliente = value;
				}
				
			}

			#endregion

			#region ICloneable

			public object Clone()
			{
				GrupoComercialEntityData copy;
				
				copy = new GrupoComercialEntityData();
				copy.IdGrupoComercial = this.IdGrupoComercial;
				copy.OriginalIdGrupoComercial = this.OriginalIdGrupoComercial;			
				copy.GrupoComercial = this.GrupoComercial;
				copy.IdRepresentante2 = this.IdRepresentante2;

				// The Clone overload without a map copies the related representative and both
				// collections separately, so shared objects in a cyclic graph are duplicated.
				if (this.IdRepresentante2Source != null) copy.IdRepresentante2Source = GrupoComercialBase.MakeCopyOf(this.IdRepresentante2Source) as Representantes;		

				// The backing fields are tested directly so that reading the property does not
				// create empty lists in the source just to copy them.
				if (this._grupoComercialClienteIdGrupoComercial != null)
				{
					copy.GrupoComercialClienteCollection = (TList<GrupoComercialCliente>)GrupoComercialBase.MakeCopyOf(this.GrupoComercialClienteCollection);
				}
				if (this.idClienteClientesCollectionFromGrupoComercialCliente != null)
				{
					copy.IdClienteClientesCollection_From_GrupoComercialCliente = (TList<Clientes>)GrupoComercialBase.MakeCopyOf(this.IdClienteClientesCollection_From_GrupoComercialCliente);
				}

				
				copy.EntityState = this.EntityState;
				
				return copy;
			}
			
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				GrupoComercialEntityData copy;
				
				copy = new GrupoComercialEntityData();
				copy.IdGrupoComercial = this.IdGrupoComercial;
				copy.OriginalIdGrupoComercial = this.OriginalIdGrupoComercial;
				copy.GrupoComercial = this.GrupoComercial;
				copy.IdRepresentante2 = this.IdRepresentante2;
				

				// Reuses an object already copied in this graph walk, so shared references stay
				// shared in the copy.
				if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
				{
					copy.IdRepresentante2Source = (Representantes)existingCopies[this.IdRepresentante2Source];
				}
				else
				{
					if (this.IdRepresentante2Source != null) copy.IdRepresentante2Source = GrupoComercialBase.MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;		
				}


				// This overload reads the properties, which creates empty lists in the source when
				// none existed.
				copy.GrupoComercialClienteCollection = (TList<GrupoComercialCliente>)GrupoComercialBase.MakeCopyOf(this.GrupoComercialClienteCollection, existingCopies);

				copy.IdClienteClientesCollection_From_GrupoComercialCliente = (TList<Clientes>)GrupoComercialBase.MakeCopyOf(this.IdClienteClientesCollection_From_GrupoComercialCliente, existingCopies);

				
				copy.EntityState = this.EntityState;
				
				return copy;
			}
			#endregion		
		}
		#endregion GrupoComercialEntityData class

		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<GrupoComercial>;
			}
		}

		private void OnEntityChanged()
		{
			// Reports only outside an edit transaction and only when events are not suppressed, so
			// a binding edit is announced once.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
                parentCollection.EntityChanged(this as GrupoComercial);
			}
		}

		/// <summary>
		/// Creates and Returns a deep copy of the current Entity.
        /// This method should be overrided in derived classes.
		/// </summary>
		protected virtual GrupoComercial Copy(IDictionary existingCopies)
		{
			// The map from original to copy is registered before related objects are copied, so a
			// cycle back to this entity resolves to the same copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GrupoComercial copy = new GrupoComercial();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed while fields are assigned, so filling the copy neither raises
			// change events nor alters its state. The real state is then copied explicitly.
			copy.SuppressEntityEvents = true;
			copy.IdGrupoComercial = this.IdGrupoComercial;
	copy.OriginalIdGrupoComercial = this.OriginalIdGrupoComercial;
	copy.GrupoComercial = this.GrupoComercial;
	copy.IdRepresentante2 = this.IdRepresentante2;
	// copy entity hydrated name properties			
			if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
			{
				copy.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
			}
			else
			{
				copy.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
			}
			// Custom fields are copied by name through SetPropertyValue.
			foreach (object key in CustomFields.Keys)
			{
				copy.SetPropertyValue(key.ToString(), CustomFields[key]);
			}
			
			copy.GrupoComercialClienteCollection = (TList<GrupoComercialCliente>) MakeCopyOf(this.GrupoComercialClienteCollection, existingCopies);
			copy.IdClienteClientesCollection_From_GrupoComercialCliente = (TList<Clientes>) MakeCopyOf(this.IdClienteClientesCollection_From_GrupoComercialCliente, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Gets a deep copy of the Entity.
		/// </summary>
		public virtual GrupoComercial Copy()
		{
		    return Copy(null);
		}


		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		
        /// <summary>
        /// Fires the CancelAddNew event
        /// </summary>
		public void OnCancelAddNew()
		{
		    // Nothing is raised while entity events are suppressed.
		    if (SuppressEntityEvents) return;
		    CancelAddNewEventHandler handler = CancelAddNew;
			if( handler != null )
			{
				handler( this, EventArgs.Empty );
			}
		}
		
	
		#region IEditableObject interface implementation
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is kept until the edit
			// ends.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GrupoComercialEntityData;
				inTxn = true;

			}
		}
		
		void IEditableObject.CancelEdit()
		{	
			if (this.inTxn)
			{
				// Restores the whole data object, including the state and collections. A row added
				// through binding is then removed from its list.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GrupoComercial)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// A new binding row becomes Added only when dirty. bindingIsNew is cleared either
				// way once the edit ends.
				if (this.IsDirty)			
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
                        this.EntityState = EntityState.Changed;
				}

                this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		
		#region ICloneable Members

        /// <summary>
        /// Returns a deep copy of the entity.
        /// Creates a new GrupoComercial object with the exact same values for all properties.
		/// </summary>
		/// <returns>
		/// An System.Object object that can be casted to a <see cref="GrupoComercialBase"/> object.
		/// </returns>
		public virtual GrupoComercial DeepCopy()
		{
			return EntityHelper.Clone<GrupoComercial>(this as GrupoComercial);
		}

		/// <summary>
        /// Returns a deep copy of the entity.
        /// Creates a new GrupoComercial object with the exact same values for all properties.
		/// </summary>
		/// <returns>
		/// An System.Object object that can be casted to a <see cref="GrupoComercialBase"/> object.
		/// </returns>
		public object Clone()
		{
            return this.Copy(null);
		}
		
		
		/// <summary>
        /// Returns a deep copy of the entity. Creates a new GrupoComercial object with the exact same values for all properties.
		/// </summary>
		/// <returns>
		/// An System.Object object that can be casted to a <see cref="GrupoComercialBase"/> object.
		/// </returns>
		public object Clone(IDictionary existingCopies)
		{
            return this.Copy(existingCopies);
		}
		
		
		/// <summary>
		/// Copies through ICloneable. Throws NotSupportedException for any object that is not
		/// cloneable, and returns null for null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}


		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			//we don't want to confuse null reference with DBNull
			if (x == null) return null;
			// ICloneableEx is preferred so the map of copies passes through the whole graph.
			if (x is ICloneableEx)
			{
				//we have the reference copy function so that this reference graph can be walked without multiple copies of join objects
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
		
		/// <summary>
		/// Leaves any binding edit first, then reverts to the last accepted snapshot. With no
		/// snapshot it resets to a fresh Added record.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			
			this.entityData = null;
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as GrupoComercialEntityData;
			}
			else
			{
				this.entityData = new GrupoComercialEntityData();
			}
		}
		
		/// <summary>
		/// The snapshot is a fresh clone, so later edits do not alter it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GrupoComercialEntityData;
		}
		
		
		
		/// <summary>
		/// Determines if a particular property has changed. This method can be used to know
        /// if an additional operation is needed, such as when using .NET Binding framework.
		/// </summary>
		public bool IsPropertyChanged(GrupoComercialColumn column)
		{
			// Without a snapshot from AcceptChanges, _originalData is null and the entity counts
			// as changed. Columns not listed return false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GrupoComercialColumn.IdGrupoComercial:
					return !(this.entityData.IdGrupoComercial == _originalData.IdGrupoComercial);
				case GrupoComercialColumn.GrupoComercial:
					return this.entityData.GrupoComercial != _originalData.GrupoComercial;
				case GrupoComercialColumn.IdRepresentante2:
					return this.entityData.IdRepresentante2 != _originalData.IdRepresentante2;
				default:
					return false;
			}
		}
	
		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Also counts the entity as changed while _originalData is null. The check stops at
			// the first field that differs.
			bool _dataChanged = false;
			if (_originalData == null)
				return true;
			_dataChanged = _dataChanged || !(this.entityData.IdGrupoComercial == _originalData.IdGrupoComercial);
			_dataChanged = _dataChanged || this.entityData.GrupoComercial != _originalData.GrupoComercial;
			_dataChanged = _dataChanged || this.entityData.IdRepresentante2 != _originalData.IdRepresentante2;
			return _dataChanged;
		}

		/// <summary>
		/// Returns a GrupoComercial object with the original values of this entity.
		/// In order to return the complete object graph for the original values,
		/// this entity must be previously joined with its relations when loaded.
		/// </summary>
		public GrupoComercial GetOriginalEntity()
		{	
			// Without a snapshot the result is a copy of the current values, not of the loaded
			// ones.
			if ( _originalData != null )
				return CreateGrupoComercial(_originalData.IdGrupoComercial, _originalData.GrupoComercial, _originalData.IdRepresentante2);
			else
				return ( GrupoComercial ) this.Clone();
		}
		
        /// <summary>
        /// Gets a value indicating whether this instance is from internal source.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is internal; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        /// <summary>
        /// Provides access to the underlying stored data of this entity instance.
        /// </summary>
		[Browsable(false)]
        public GrupoComercialEntityData OriginalData
        {
        	get { return _originalData; }
        }

		/// <summary>
		/// Determines if the value of the properties of the passed object 
		/// is equal to the value of the entities properties.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && !(Object1 == DBNull.Value) && Object1 is GrupoComercialBase)
				return ValueEquals(this, (GrupoComercialBase) Object1);
			else return false;
		}

        /// <summary>
        /// Serves as a hash function for this instance. Every value of the relevant properties are
        /// XORed before returning the hash code.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        public override int GetHashCode()
        {
            // A null GrupoComercial or representative hashes the same as an
            // empty string, so those two differ only in ValueEquals.
            return IdGrupoComercial.GetHashCode() ^(GrupoComercial == null ? string.Empty : GrupoComercial.ToString()).GetHashCode() ^(IdRepresentante2 == null ? string.Empty : IdRepresentante2.ToString()).GetHashCode();
        }

		/// <summary>
		/// Determines if the value of the properties of the passed object 
		/// is equal to the value of the entities properties.
		/// </summary>
		public virtual bool Equals(GrupoComercialBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if the passed objects are equal.
		/// </summary>
		public static bool ValueEquals(GrupoComercialBase Object1, GrupoComercialBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal. The representative follows the
			// same null rule.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			if (!(Object1.IdGrupoComercial == Object2.IdGrupoComercial))
                equal = false;
			if (Object1.GrupoComercial != Object2.GrupoComercial)
                equal = false;
			if (Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
            {
                if (Object1.IdRepresentante2 != Object2.IdRepresentante2)
                    equal = false;
            }
            else if (Object1.IdRepresentante2 == null ^ Object2.IdRepresentante2 == null)
            {
                equal = false;
            }
			return equal;
		}



		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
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
		///  The EventHandler that fires when an entity is Disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes the entity and clears all the events regsitered from it's delegate.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list before the Disposed event is raised.
			this.parentCollection = null;	
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
        /// The virtual method that is used to clean the events registered for this entity on dispose.
        /// </summary>
		/// <param name="disposing">false if called from Finalize(). true if called from IDispose.Dispose().</param>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing)	
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion	
				
		#region IEntityId<GrupoComercialKey> Members

		/// <summary>Gets the Id of this instance.</summary>
		[XmlIgnore()]
		public virtual GrupoComercialKey EntityId
		{
			get
			{
			    // Created on first read from the current id.
			    if(_entityId == null)
				    _entityId = new GrupoComercialKey(this);
				    
				return _entityId;
			}
			set
			{
                // Binds the assigned key to this entity, so later key id changes write through to
                // it.
                if ( value != null )
                    value.Entity = this;
                    
                _entityId = value;
			}
		}

		#endregion

        #region EntityState
        /// <summary>
        /// Gets or Sets the current state of the entity.
        /// </summary>
		[Browsable(false)]
        [XmlIgnore()]
        public override EntityState EntityState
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
        /// Gets the Entity Tracking Key that is used to track entity instances in the EntityLocator.
        /// </summary>
        /// <value>The entity tracking key.</value>
        [XmlIgnore()]
        public override string EntityTrackingKey
        { 
        	get
        	{
        	    if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GrupoComercial").Append("|").Append(this.IdGrupoComercial.ToString()).ToString();
				return entityTrackingKey; 
        	}
        	set
        	{
        	    // A null assignment is ignored and does not clear the cached key.
        	    if (value != null)
                    entityTrackingKey = value;
        	}
        }
        #endregion
        #region ToString Method
        /// <summary>
        /// </summary>
        /// <returns>
        /// The Property values of the current instance in a string format.
        /// </returns>
        public override string ToString()
        {
            // The type name comes first, then one line per field, using the invariant culture.
            return String.Format(CultureInfo.InvariantCulture,
                "{4}{3}" +
                "- IdGrupoComercial: {0}{3}" +
                "- GrupoComercial: {1}{3}" +
                "- IdRepresentante2: {2}{3}",
                this.IdGrupoComercial, this.GrupoComercial, (this.IdRepresentante2 == null ? string.Empty : this.IdRepresentante2.ToString()), Environment.NewLine, this.GetType().ToString());
        }
        #endregion
		#region Source Based Code
        public virtual void OnColumnChanging(GrupoComercialColumn column)
        {
			OnColumnChanging(column, null);
        }

        public virtual void OnColumnChanged(GrupoComercialColumn column)
        {
        	OnColumnChanged(column, null);
        }


		/// <summary>
        /// Raises the ColumnChanging event
        /// </summary>
		public virtual void OnColumnChanging(GrupoComercialColumn column, object value)
        {
			if (SuppressEntityEvents) return;
            GrupoComercialEventHandler handler = this.ColumnChanging;
            if(handler != null)
            {
                handler(this, new GrupoComercialEventArgs(column, value));
            }
        }

		/// <summary>
        /// Raises the ColumnChanged event
        /// </summary>
        public virtual void OnColumnChanged(GrupoComercialColumn column, object value)
        {
			// The parent list is notified only after a column change, not before it.
			if (SuppressEntityEvents) return;
            GrupoComercialEventHandler handler = this.ColumnChanged;
            if(handler != null)
            {
                handler(this, new GrupoComercialEventArgs(column, value));
            }
            OnEntityChanged();
        }
        #endregion
	}
}

namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Globalization;
	using System.Text;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Drawing.Design;
	using System.Diagnostics.CodeAnalysis;
	using Obvobex.Altrix.Model.Validation;

	#endregion
		
	/// <summary>
	/// 	RestriccionArticuloEmpresaBase base class.
	/// </summary>
	[CLSCompliant(true)]

	[Serializable]


	public  abstract class RestriccionArticuloEmpresaBase : EntityBase, IRestriccionArticuloEmpresa , IEntityId<RestriccionArticuloEmpresaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		/// <summary> 
		/// Initializes a new instance of the RestriccionArticuloEmpresaBase class.
		/// </summary>
		public RestriccionArticuloEmpresaBase()
		{
			this.entityData = new RestriccionArticuloEmpresaEntityData();
			this.backupData = null;
		}

		/// <summary> 
		/// Initializes a new instance of the RestriccionArticuloEmpresaBase class.
		/// </summary>
		public RestriccionArticuloEmpresaBase(int _idRestriccion, string _idArticulo, long _idSysEmpresa, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{
			this.entityData = new RestriccionArticuloEmpresaEntityData();
			this.backupData = null;

			this.IdRestriccion = _idRestriccion;
			this.IdArticulo = _idArticulo;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdFamilia = _idFamilia;
			this.IdSubFamilia = _idSubFamilia;
			this.ListaCategoriasArticulo = _listaCategoriasArticulo;
		}

		/// <summary>
		/// The factory assigns through the property setters. Each assignment of a value that
		/// differs from the default raises column events on the new entity.
		/// </summary>
		public static RestriccionArticuloEmpresa CreateRestriccionArticuloEmpresa(int _idRestriccion, string _idArticulo, long _idSysEmpresa, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{

			RestriccionArticuloEmpresa newRestriccionArticuloEmpresa = new RestriccionArticuloEmpresa();
			newRestriccionArticuloEmpresa.IdRestriccion = _idRestriccion;
			newRestriccionArticuloEmpresa.IdArticulo = _idArticulo;
			newRestriccionArticuloEmpresa.IdSysEmpresa = _idSysEmpresa;
			newRestriccionArticuloEmpresa.IdFamilia = _idFamilia;
			newRestriccionArticuloEmpresa.IdSubFamilia = _idSubFamilia;
			newRestriccionArticuloEmpresa.ListaCategoriasArticulo = _listaCategoriasArticulo;

			return newRestriccionArticuloEmpresa;
		}

		[DescriptionAttribute(@"")]
		[Bindable(true)]
		public virtual int IdRestriccion 
		{
			get { return entityData.IdRestriccion; }
			
			set 
			{
				// Assigning the current value returns early, so it raises no events and leaves
				// EntityState untouched.
				if (entityData.IdRestriccion == value)
					return;
					
				// ColumnChanging receives the old value, and ColumnChanged below receives the new
				// one.
				OnColumnChanging(RestriccionArticuloEmpresaColumn.IdRestriccion, entityData.IdRestriccion);
                			
				entityData.IdRestriccion = value;

				// IdRestriccion is part of the entity key, so the key object is kept in step with
				// the data. The same holds for IdArticulo and IdSysEmpresa, but not for the other
				// columns.
				EntityId.IdRestriccion = value;
				// Only Unchanged moves to Changed. An Added or Deleted entity keeps its state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(RestriccionArticuloEmpresaColumn.IdRestriccion, entityData.IdRestriccion);
				OnPropertyChanged("IdRestriccion");
			}
		}
		
		/// <summary>
		/// Writing this property changes only the stored original value. It raises no events and
		/// does not change EntityState.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdRestriccion 
		{
			get { return entityData.OriginalIdRestriccion; }
			set { entityData.OriginalIdRestriccion = value; }
		}
		
		[DescriptionAttribute(@"")]
		[Bindable(true)]
		public virtual string IdArticulo 
		{
			get { return entityData.IdArticulo; }
			
			set 
			{
				if (entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(RestriccionArticuloEmpresaColumn.IdArticulo, entityData.IdArticulo);
                			
				entityData.IdArticulo = value;

				// IdArticulo is a key column, so EntityId is updated along with the data.
				EntityId.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(RestriccionArticuloEmpresaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalIdArticulo 
		{
			get { return entityData.OriginalIdArticulo; }
			set { entityData.OriginalIdArticulo = value; }
		}
		
		[DescriptionAttribute(@"")]
		[Bindable(true)]
		public virtual long IdSysEmpresa 
		{
			get { return entityData.IdSysEmpresa; }
			
			set 
			{
				if (entityData.IdSysEmpresa == value)
					return;
					
				OnColumnChanging(RestriccionArticuloEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
                			
				entityData.IdSysEmpresa = value;

				// IdSysEmpresa is a key column, so EntityId is updated along with the data.
				EntityId.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(RestriccionArticuloEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdSysEmpresa 
		{
			get { return entityData.OriginalIdSysEmpresa; }
			set { entityData.OriginalIdSysEmpresa = value; }
		}
		
		[DescriptionAttribute(@"")]
		[Bindable(true)]
		public virtual string IdFamilia 
		{
			get { return entityData.IdFamilia; }			
			set 
			{
				if (entityData.IdFamilia == value)
					return;
					
				OnColumnChanging(RestriccionArticuloEmpresaColumn.IdFamilia, entityData.IdFamilia);
                			
				entityData.IdFamilia = value;

				// This column is not part of the key, so EntityId is not touched here.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(RestriccionArticuloEmpresaColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}


		[DescriptionAttribute(@"")]
		[Bindable(true)]
		public virtual string IdSubFamilia 
		{
			get { return entityData.IdSubFamilia; }			
			set 
			{
				if (entityData.IdSubFamilia == value)
					return;
					
				OnColumnChanging(RestriccionArticuloEmpresaColumn.IdSubFamilia, entityData.IdSubFamilia);
                			
				entityData.IdSubFamilia = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(RestriccionArticuloEmpresaColumn.IdSubFamilia, entityData.IdSubFamilia);
				OnPropertyChanged("IdSubFamilia");
			}
		}


		[DescriptionAttribute(@"")]
		[Bindable(true)]
		public virtual string ListaCategoriasArticulo 
		{
			get { return entityData.ListaCategoriasArticulo; }			
			set 
			{
				if (entityData.ListaCategoriasArticulo == value)
					return;
					
				OnColumnChanging(RestriccionArticuloEmpresaColumn.ListaCategoriasArticulo, entityData.ListaCategoriasArticulo);
                			
				entityData.ListaCategoriasArticulo = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(RestriccionArticuloEmpresaColumn.ListaCategoriasArticulo, entityData.ListaCategoriasArticulo);
				OnPropertyChanged("ListaCategoriasArticulo");
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
        
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
        
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
        
		public virtual Restriccion IdRestriccionSource
		{
			get { return entityData.IdRestriccionSource; }
			set { entityData.IdRestriccionSource = value; }
		}
		#region Helper Properties
		#endregion
		
		protected override void AddValidationRules()
		{
			// IdArticulo must be present and at most 20 characters long. The family and sub-family
			// columns are limited to 20 characters, and the category list to 255.
			this.ValidationRules.AddRule(CommonRules.NotNull, 
							new ValidationRuleArgs("IdArticulo", "Id Articulo"));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
							new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
							new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
							new CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", 20));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
							new CommonRules.MaxLengthRuleArgs("ListaCategoriasArticulo", "Lista Categorias Articulo", 255));
			// The event is static, so a handler attached to it adds rules for every instance of
			// this type.
			if(AfterAddValidationRules != null)  AfterAddValidationRules(this, new EntityEventArgs(this));

		}

		[Browsable( false )]
		[XmlIgnore]
		public override string TableName
		{
			get { return "RestriccionArticuloEmpresa"; }
		}
        
		[Browsable( false )]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
				@"IdRestriccion",
				@"IdArticulo",
				@"IdSysEmpresa",
				@"IdFamilia",
				@"IdSubFamilia",
				@"ListaCategoriasArticulo"};
			}
		}

		#region CancelAddNew Event
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// The CancelAddNewEvent can be used to delete a item from a cancelled
		/// AddNew transaction from another source such as a View or Collection.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
         
		/// <summary>
		/// This method can be called to simulate a CancelAddNew transaction and delete a item
		/// from a View or Collection that do have AllowNew set.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also suppress this notification.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region IEditableObject members

		bool inTxn = false;

		void IEditableObject.BeginEdit() 
		{
			// A nested BeginEdit is ignored, so the backup always reflects the state at the first
			// BeginEdit.
			if (!inTxn) 
			{
				this.backupData = this.entityData.Clone() as RestriccionArticuloEmpresaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// Restoring the backup replaces the values and the EntityState together, because
				// the state is stored in the same data object.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// An item added through binding and then cancelled is removed from its list, which
				// undoes the AddNew.
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((RestriccionArticuloEmpresa) this);
				}
			}
		}

		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				this.backupData = null;
									
				// The state is promoted only when IsDirty is set. A binding-new item becomes
				// Added, and an Unchanged item becomes Changed.
				if (this.IsDirty) 
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-item flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove the item.
				this.bindingIsNew = false;
					
				inTxn = false;
			}
		}

		#endregion
		
		#region ICloneable members

		/// <summary>
		/// A reference to the TList that contain this entity.
		/// </summary>
		[NonSerialized]
		private TList<RestriccionArticuloEmpresa> parentCollection;

		/// <summary>
		/// Gets or sets the ParentCollection property that contain a reference
		/// to the TList that this entity belongs to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of this entity type is stored as null.
			set { this.parentCollection = value as TList<RestriccionArticuloEmpresa>; }
		}

		private void OnEntityChanged()
		{
			// Collection notifications are held back during an edit transaction and while events
			// are suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as RestriccionArticuloEmpresa);
			}
		}
		
		/// <summary>
		///    Makes a copy of this object.
		/// </summary>
		protected virtual RestriccionArticuloEmpresa Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			RestriccionArticuloEmpresa copy = new RestriccionArticuloEmpresa();
			// The copy is registered before any Source reference is copied. A reference graph that
			// leads back to this entity then reuses this copy instead of recursing without end. If
			// the entity is already registered, the earlier mapping is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so copying raises no ColumnChanging
			// or ColumnChanged events and does not notify any parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdRestriccion = this.IdRestriccion;
			copy.OriginalIdRestriccion = this.OriginalIdRestriccion;
			copy.IdArticulo = this.IdArticulo;
			copy.OriginalIdArticulo = this.OriginalIdArticulo;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.OriginalIdSysEmpresa = this.OriginalIdSysEmpresa;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
			// A Source that has already been copied in this graph is shared. Otherwise it is
			// cloned through MakeCopyOf with the same dictionary, and a null Source stays null.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
			else
				copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			if (this.IdRestriccionSource != null && existingCopies.Contains(this.IdRestriccionSource))
				copy.IdRestriccionSource = existingCopies[this.IdRestriccionSource] as Restriccion;
			else
				copy.IdRestriccionSource = MakeCopyOf(this.IdRestriccionSource, existingCopies) as Restriccion;
			// Custom fields are carried over by name so the copy exposes the same extra values.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is assigned last because the property setters above can move a copy from
			// Unchanged to Changed. Setting it earlier would let those setters overwrite it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		///    Returns a deep copy of this object.
		/// </summary>
		public virtual RestriccionArticuloEmpresa Copy()
		{	
			return (Copy(null));
		}
		
		/// <summary>
		///    Returns a copy of this object.
		/// </summary>
		public object Clone() 
		{
			return (Copy(null));
		}
		/// <summary>
		///    Returns a copy of this object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return (Copy(existingCopies));
		}
		
		/// <summary>
		///    Returns a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			if (x is ICloneable) 
			{
				return ((ICloneable) x).Clone();
			} 
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		///    Returns a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// ICloneableEx is preferred so that the shared dictionary of copies is passed down.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable) x).Clone();
			} 
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		/// <summary>
		///    Returns a deep copy of this object.
		/// </summary>
		public virtual RestriccionArticuloEmpresa DeepCopy()
		{
			return EntityHelper.Clone<RestriccionArticuloEmpresa>(this as RestriccionArticuloEmpresa);
		}
		
		#endregion

		/// <summary>
		/// A backup copy of the data that can be used to Cancel any uncommited changes.
		/// </summary>
		private RestriccionArticuloEmpresaEntityData backupData;

		/// <summary>
		/// Holds the current entity's data in a private structure that can be easily
		/// consumed in an serialized/deserialized manner.
		/// </summary>
		private RestriccionArticuloEmpresaEntityData entityData;

		private string entityTrackingKey;

		#region Data Properties

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class RestriccionArticuloEmpresaEntityData : ICloneable, ICloneableEx
		{
			public int IdRestriccion;
			public int OriginalIdRestriccion;
			public string IdArticulo;
			public string OriginalIdArticulo;
			public long IdSysEmpresa;
			public long OriginalIdSysEmpresa;
			public string IdFamilia = null;
			public string IdSubFamilia = null;
			public string ListaCategoriasArticulo = null;

			private Articulos _idArticuloSource = null;
			[XmlIgnore]
			[Browsable( false )]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			}
			private Empresas _idSysEmpresaSource = null;
			[XmlIgnore]
			[Browsable( false )]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return this._idSysEmpresaSource; }
				set { this._idSysEmpresaSource = value; }
			}
			private Restriccion _idRestriccionSource = null;
			[XmlIgnore]
			[Browsable( false )]
			public virtual Restriccion IdRestriccionSource
			{
				get { return this._idRestriccionSource; }
				set { this._idRestriccionSource = value; }
			}
		
			
			#region ICloneable Members

			/// <summary>
			/// Returns a typed clone of the Private Entity Data object.
			/// </summary>
			public object Clone()
			{
				RestriccionArticuloEmpresaEntityData clone = new RestriccionArticuloEmpresaEntityData();
				
				clone.IdRestriccion = IdRestriccion;
				clone.OriginalIdRestriccion = OriginalIdRestriccion;
				clone.IdArticulo = IdArticulo;
				clone.OriginalIdArticulo = OriginalIdArticulo;
				clone.IdSysEmpresa = IdSysEmpresa;
				clone.OriginalIdSysEmpresa = OriginalIdSysEmpresa;
				clone.IdFamilia = IdFamilia;
				clone.IdSubFamilia = IdSubFamilia;
				clone.ListaCategoriasArticulo = ListaCategoriasArticulo;
				// This overload passes no dictionary, so each Source is cloned through plain
				// ICloneable and shared references are not preserved.
				if (IdArticuloSource != null)
					clone.IdArticuloSource = RestriccionArticuloEmpresaBase.MakeCopyOf(IdArticuloSource) as Articulos;
				if (IdSysEmpresaSource != null)
					clone.IdSysEmpresaSource = RestriccionArticuloEmpresaBase.MakeCopyOf(IdSysEmpresaSource) as Empresas;
				if (IdRestriccionSource != null)
					clone.IdRestriccionSource = RestriccionArticuloEmpresaBase.MakeCopyOf(IdRestriccionSource) as Restriccion;
				// EntityState lives in this data object, so cloning it also clones the state. A
				// backup taken by BeginEdit therefore restores the state as well as the values.
				clone.EntityState = this.EntityState;
				return clone;
			}
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				RestriccionArticuloEmpresaEntityData clone = new RestriccionArticuloEmpresaEntityData();
				clone.IdRestriccion = IdRestriccion;
				clone.OriginalIdRestriccion = OriginalIdRestriccion;
				clone.IdArticulo = IdArticulo;
				clone.OriginalIdArticulo = OriginalIdArticulo;
				clone.IdSysEmpresa = IdSysEmpresa;
				clone.OriginalIdSysEmpresa = OriginalIdSysEmpresa;
				clone.IdFamilia = IdFamilia;
				clone.IdSubFamilia = IdSubFamilia;
				clone.ListaCategoriasArticulo = ListaCategoriasArticulo;
				// A Source already present in existingCopies is reused so one object graph maps
				// onto one copy.
				if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
					clone.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
				else
					clone.IdArticuloSource = RestriccionArticuloEmpresaBase.MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				if (IdSysEmpresaSource != null && existingCopies.Contains(IdSysEmpresaSource))
					clone.IdSysEmpresaSource = existingCopies[IdSysEmpresaSource] as Empresas;
				else
					clone.IdSysEmpresaSource = RestriccionArticuloEmpresaBase.MakeCopyOf(IdSysEmpresaSource, existingCopies) as Empresas;
				if (IdRestriccionSource != null && existingCopies.Contains(IdRestriccionSource))
					clone.IdRestriccionSource = existingCopies[IdRestriccionSource] as Restriccion;
				else
					clone.IdRestriccionSource = RestriccionArticuloEmpresaBase.MakeCopyOf(IdRestriccionSource, existingCopies) as Restriccion;
				clone.EntityState = this.EntityState;
				return clone;
			}
			/// <summary>
			/// New data starts as Added. A freshly constructed entity, or one reset by
			/// CancelChanges without original data, is therefore treated as a new row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore]
			[Browsable(false)]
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
			#endregion
		}

		#endregion Data Properties

		#region Original Data Property

		/// <summary>
		///		Holds the original copy of the data for the entity.  Not available when the
		///		EntityState is New.
		/// </summary>
		/// <remarks>
		///		OriginalData is only initialized for Entities that are not in the <c>EntityState.Added</c> state.
		/// </remarks>
		[Browsable(false)]
		public RestriccionArticuloEmpresaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region Accept/Cancel Changes


		/// <summary>
		/// Called by the EndEdit Method, AcceptChanges commits any outstanding changes to the entity
		/// and ends the Edit.  Training to this function is a Clone of the Entity into the _originalData property
		/// that will be used to determine is data was changed.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first. The snapshot is then taken from the current data, so
			// IsPropertyChanged and HasDataChanged compare against these values.
			base.AcceptChanges();
			this._originalData = null;
            
			this._originalData = this.entityData.Clone() as RestriccionArticuloEmpresaEntityData;
		}


		/// <summary>
		/// Called by the CancelEdit Method, CancelChanges Reverts changes that have been made since the last
		/// AcceptChanges was called.  Training to this function is retrieving the data from the _originalData
		/// class level variable and setting back into the Entity.
		/// </summary>
		/// <remarks>
		/// CancelEdit might be called prior to an AcceptChanges happening therefore we have to check to see
		/// if any _originalData is available and use a emptyEntity if not.
		/// </remarks>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			
			// Any open edit is cancelled first. The data is then replaced wholesale, either with a
			// clone of the last accepted snapshot or with fresh data in the Added state.
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null) // might cancel before an AcceptChanges
			{
				this.entityData = this._originalData.Clone() as RestriccionArticuloEmpresaEntityData;
			}
			else
			{
				this.entityData = new RestriccionArticuloEmpresaEntityData();
			}
		}

		#endregion

		#region Changed/Original Property and Method
	
		/// <summary>
		/// This stays null until AcceptChanges runs, and IsPropertyChanged and HasDataChanged then
		/// count the entity as changed.
		/// </summary>
		private RestriccionArticuloEmpresaEntityData _originalData;
		/// <summary>
		/// Determines if a particulary column on the entity has changed in value.	Requires
		/// that changes was not Accepted via AcceptChanges().
		/// </summary>
		public bool IsPropertyChanged(RestriccionArticuloEmpresaColumn column)
		{
		
		
		if (_originalData == null)
			return true;
		switch (column) 
		{
			case RestriccionArticuloEmpresaColumn.IdRestriccion:
				return entityData.IdRestriccion != _originalData.IdRestriccion;
			case RestriccionArticuloEmpresaColumn.IdArticulo:
				return entityData.IdArticulo != _originalData.IdArticulo;
			case RestriccionArticuloEmpresaColumn.IdSysEmpresa:
				return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			case RestriccionArticuloEmpresaColumn.IdFamilia:
				return entityData.IdFamilia != _originalData.IdFamilia;
			case RestriccionArticuloEmpresaColumn.IdSubFamilia:
				return entityData.IdSubFamilia != _originalData.IdSubFamilia;
			case RestriccionArticuloEmpresaColumn.ListaCategoriasArticulo:
				return entityData.ListaCategoriasArticulo != _originalData.ListaCategoriasArticulo;
			default: 
				return false;
		}
		}
		/// <summary>
		/// Determines if any values in the Entity class have changed since the
		/// time the entity was populated from the database or the last AcceptChanges was called.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdRestriccion != _originalData.IdRestriccion;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			result = result || entityData.IdFamilia != _originalData.IdFamilia;
			result = result || entityData.IdSubFamilia != _originalData.IdSubFamilia;
			result = result || entityData.ListaCategoriasArticulo != _originalData.ListaCategoriasArticulo;
			return result;
		}
		/// <summary>
		/// Returns a RestriccionArticuloEmpresa object that
		/// represents the entity in its original state.  Uses the OriginalData property value
		/// object to load the original values into a new RestriccionArticuloEmpresa.
		/// </summary>
		public RestriccionArticuloEmpresa GetOriginalEntity()
		{
			// Without a snapshot, a copy of the current values is returned instead. An entity
			// built by the factory starts in the Added state.
			if(this._originalData != null)
				return RestriccionArticuloEmpresaBase.CreateRestriccionArticuloEmpresa( this._originalData.IdRestriccion , this._originalData.IdArticulo , this._originalData.IdSysEmpresa , this._originalData.IdFamilia , this._originalData.IdSubFamilia , this._originalData.ListaCategoriasArticulo );
			else
				return (RestriccionArticuloEmpresa) this.Clone();
		}

		#endregion

		#region Comparision Methods


		#region GetHashCode()

		/// <summary>
		/// Returns a hash code (suitable for use in hashing algorithms and data
		/// structures such as a hash table).
		/// </summary>
		public override int GetHashCode()
		{
			
			
				// A null string hashes the same as an empty string. XOR combining means that
				// swapping equal values between columns gives the same hash.
				return this.IdRestriccion.GetHashCode() ^ (this.IdArticulo == null? String.Empty:this.IdArticulo).GetHashCode() ^ this.IdSysEmpresa.GetHashCode() ^ (this.IdFamilia == null? String.Empty:this.IdFamilia.ToString()).GetHashCode() ^ (this.IdSubFamilia == null? String.Empty:this.IdSubFamilia.ToString()).GetHashCode() ^ (this.ListaCategoriasArticulo == null? String.Empty:this.ListaCategoriasArticulo.ToString()).GetHashCode();
		}
			
		#endregion GetHashCode()

		#region Equals(object)

		/// <summary>
		/// Compare this RestriccionArticuloEmpresaBase instance with another RestriccionArticuloEmpresaBase object.
		/// The comparison is based upon the TableColumns of the RestriccionArticuloEmpresaBase classes.
		/// </summary>
		/// <param name="Object1">
		/// The RestriccionArticuloEmpresaBase object to compare to.
		/// </param>
		/// <returns>
		/// True if the items match, else false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull compares unequal. Any RestriccionArticuloEmpresaBase is compared by value,
			// not by reference.
			if(Object1 == null || Object1 == DBNull.Value)
				return false;
			else if(Object1 is RestriccionArticuloEmpresaBase)
				return ValueEquals(this, (RestriccionArticuloEmpresaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Compare this RestriccionArticuloEmpresaBase instance with another RestriccionArticuloEmpresaBase object.
		/// The comparison is based upon the TableColumns of the RestriccionArticuloEmpresaBase classes.
		/// </summary>
		/// <param name="toObject">
		/// The RestriccionArticuloEmpresa object to compare to.
		/// </param>
		/// <returns>
		/// True if the items match, else false.
		/// </returns>
		public virtual bool Equals(RestriccionArticuloEmpresaBase toObject)
		{
			if(toObject == null)
				return false;

			return RestriccionArticuloEmpresaBase.ValueEquals(this, toObject);
		}

		#endregion Equals(object)

		#region ValueEquals(RestriccionArticuloEmpresaBase)

		/// <summary>
		/// Compare this RestriccionArticuloEmpresaBase instance with another RestriccionArticuloEmpresaBase object.
		/// The comparison is based upon the TableColumns of the RestriccionArticuloEmpresaBase classes.
		/// </summary>
		/// <param name="Object1">
		/// The RestriccionArticuloEmpresaBase object to compare to.
		/// </param>
		/// <param name="Object2">
		/// The RestriccionArticuloEmpresaBase object to compare to.
		/// </param>
		/// <returns>
		/// True if the items match, else false.
		/// </returns>
		public static bool ValueEquals(RestriccionArticuloEmpresaBase Object1, RestriccionArticuloEmpresaBase Object2)
		{
			// Two nulls compare equal, and exactly one null compares unequal.
			if(Object1 == null && Object2 == null ) 
				return true;

			if(Object1 == null ^ Object2 == null) 
				return false;

			bool result = true;
			// Every column is checked even after a mismatch, and the result is false if any column
			// differs.
			if(Object1.IdRestriccion != Object2.IdRestriccion)
				result = false;
			if(Object1.IdArticulo != Object2.IdArticulo)
				result = false;
			if(Object1.IdSysEmpresa != Object2.IdSysEmpresa)
				result = false;
			// For the nullable text columns, two nulls match and a null never matches a non-null
			// value.
			if(Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if(Object1.IdFamilia != Object2.IdFamilia)
					result = false;
			}
			else if(Object1.IdFamilia == null ^ Object2.IdFamilia == null)
			{
				result = false;
			}
			if(Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if(Object1.IdSubFamilia != Object2.IdSubFamilia)
					result = false;
			}
			else if(Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null)
			{
				result = false;
			}
			if(Object1.ListaCategoriasArticulo != null && Object2.ListaCategoriasArticulo != null)
			{
				if(Object1.ListaCategoriasArticulo != Object2.ListaCategoriasArticulo)
					result = false;
			}
			else if(Object1.ListaCategoriasArticulo == null ^ Object2.ListaCategoriasArticulo == null)
			{
				result = false;
			}

			return result;
		}

		#endregion ValueEquals(RestriccionArticuloEmpresaBase)

		#endregion Comparision Methods

		#region Component Model

		private ISite _site = null;
		///<summary>
		/// Gets or sets a site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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
		#endregion
		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Implement IDisposable.
		/// </summary>
		public virtual void Dispose() 
		{
			// Protect against GC on Add New where no RestriccionArticuloEmpresa is
			// added by the end-user.
			this.parentCollection = null;

			// The parent link is cleared before the Disposed event is raised.
			Dispose(true);
			// take yourself off of the finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference 
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			// If disposing equals true, dispose all managed 
			// and unmanaged resources.
			if(disposing) 
			{
				// Raise the Disposed event, do not remove
				EventHandler eh = Disposed;
				if (eh != null)
					eh(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId

		private RestriccionArticuloEmpresaKey _entityId;
		[XmlIgnore]
		public virtual RestriccionArticuloEmpresaKey EntityId
		{
			get
			{
				// The key is created on first access and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new RestriccionArticuloEmpresaKey( this );
				}
				return _entityId;
			}

			set
			{
				if ( value != null ) 
				{
					// An assigned key is rebound to this entity so key updates from the setters
					// reach it.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		    get
		    {
				// The key is built on first read and then cached, so later changes to
				// IdRestriccion, IdArticulo or IdSysEmpresa do not alter it. For example,
				// IdRestriccion 5, IdArticulo "A01" and IdSysEmpresa 3 give
				// "RestriccionArticuloEmpresa|5|A01|3". A null IdArticulo leaves an empty segment.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("RestriccionArticuloEmpresa").Append("|").Append( this.IdRestriccion.ToString() ).Append( "|" ).Append( this.IdArticulo ).Append( "|" ).Append( this.IdSysEmpresa.ToString() ).ToString();
				return entityTrackingKey;
		    }
		    set
		    {
				// A null assignment is ignored, so once the key has been read it can never go back
				// to being rebuilt lazily.
				if (value != null)
					entityTrackingKey = value;
		    }
		}
		#endregion

		#region ToString()
		public override string ToString()
		{
			// Placeholder 7 is the runtime type and 6 is the newline, so each column is printed on
			// its own line after the type name. Null text columns print as empty.
			return string.Format(
				CultureInfo.InvariantCulture
				, @"{7}{6}- IdRestriccion: {0}{6}- IdArticulo: {1}{6}- IdSysEmpresa: {2}{6}- IdFamilia: {3}{6}- IdSubFamilia: {4}{6}- ListaCategoriasArticulo: {5}{6}"
				, this.IdRestriccion
				, this.IdArticulo
				, this.IdSysEmpresa
				, (this.IdFamilia == null? String.Empty:this.IdFamilia.ToString())
				, (this.IdSubFamilia == null? String.Empty:this.IdSubFamilia.ToString())
				, (this.ListaCategoriasArticulo == null? String.Empty:this.ListaCategoriasArticulo.ToString())
				, System.Environment.NewLine
				, this.GetType());
		}
		#endregion

		
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event for an unspecified column value.
		/// </summary>
		public virtual void OnColumnChanging(RestriccionArticuloEmpresaColumn column)
		{
			// The event is raised with a null value, so handlers cannot tell this from a column
			// being set to null.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the ColumnChanged event for an unspecified column value.
		/// </summary>
		public virtual void OnColumnChanged(RestriccionArticuloEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}
		#endregion
	
		#region OnColumnChanging/OnColumnChanged
		/// <summary>
		/// Occurs before a column value is being changed.
		/// </summary>
		[field: NonSerialized]
		public event RestriccionArticuloEmpresaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value is changed.
		/// </summary>
		[field: NonSerialized]
		public event RestriccionArticuloEmpresaEventHandler ColumnChanged;

		/// <summary>
		/// Raises the OnColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(RestriccionArticuloEmpresaColumn column, object value)
		{
			// With events suppressed, neither the event nor the collection notification is raised.
			if(this.SuppressEntityEvents)
			{
				return;
			}
			
			RestriccionArticuloEmpresaEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new RestriccionArticuloEmpresaEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(RestriccionArticuloEmpresaColumn column, object value)
		{
			if(this.SuppressEntityEvents)
			{
				return;
			}
			
			RestriccionArticuloEmpresaEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new RestriccionArticuloEmpresaEventArgs(column, value));
			}
			// The parent collection is told about a change only after the ColumnChanged handlers
			// have run.
			this.OnEntityChanged();
		}
		#endregion

		#region AfterAddValidationRules event
		/// <summary>
		/// The AfterAddValidationRules event can be used to add more
		/// ValidationRules from an external class by attaching to this delegate.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		#region IRestriccionArticuloEmpresa Members

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	}
	
	#region RestriccionArticuloEmpresaEventArgs class

	/// <summary>
	/// Provides data for the RestriccionArticuloEmpresa.ColumnChanged and RestriccionArticuloEmpresa.ColumnChanging events.
	/// </summary>
	public class RestriccionArticuloEmpresaEventArgs : EventArgs
	{
		private RestriccionArticuloEmpresaColumn column;
		private object value;

		/// <summary>
		/// Initialize a new instance of the RestriccionArticuloEmpresaEventArgs class using
		/// the specified column.
		/// </summary>
		public RestriccionArticuloEmpresaEventArgs(RestriccionArticuloEmpresaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initialize a new instance of the RestriccionArticuloEmpresaEventArgs class using
		/// the specified column and value.
		/// </summary>
		public RestriccionArticuloEmpresaEventArgs(RestriccionArticuloEmpresaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///		Gets the name of the column that was changed.
		/// </summary>
	    public RestriccionArticuloEmpresaColumn Column { get { return this.column; } }
		
		/// <summary>
		///		Gets the new value being assigned by the user to the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
}

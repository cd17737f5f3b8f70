namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.Data;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Text;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Diagnostics.CodeAnalysis;
	using System.Data.SqlTypes;
	using System.Globalization;
	using System.Security.Permissions;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	#endregion

	/// <summary>
	///  Base class for <see cref="RelacionCompraVenta"/>.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class RelacionCompraVentaBase : EntityBase, IRelacionCompraVenta , IEntityId<RelacionCompraVentaKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class RelacionCompraVentaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Current key values. Each Original* field beside them holds the value last accepted,
			/// so the entity can compare against it or roll back to it.
			/// </summary>
			public long IdSysAlbaranCompra;
			public long OriginalIdSysAlbaranCompra;
			public long IdSysAlbaranVenta;
			public long OriginalIdSysAlbaranVenta;
			public string TipoRelacionCompraVenta;
			[XmlIgnore, Browsable(false)]
			public virtual AlbaranCompra IdSysAlbaranCompraSource
			{
				get{ return _idSysAlbaranCompraSource;}
				set{ _idSysAlbaranCompraSource = value;}
			}
			[XmlIgnore, Browsable(false)]
			public virtual Albaranes IdSysAlbaranVentaSource
			{
				get{ return _idSysAlbaranVentaSource;}
				set{ _idSysAlbaranVentaSource = value;}
			}
			public string OriginalTipoRelacionCompraVenta;

			#region ICloneable Members
			// Summary:
			//     Create a clone of this RelacionCompraVentaEntityData.
			//
			// Returns:
			//     Object
			public object Clone()
			{
				// Scalar fields are copied. Related entities are cloned through MakeCopyOf, so the
				// copy does not share the source objects.
				RelacionCompraVentaEntityData _tmp = new RelacionCompraVentaEntityData();
				_tmp.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
				_tmp.OriginalIdSysAlbaranCompra = this.OriginalIdSysAlbaranCompra;
				_tmp.IdSysAlbaranVenta = this.IdSysAlbaranVenta;
				_tmp.OriginalIdSysAlbaranVenta = this.OriginalIdSysAlbaranVenta;
				_tmp.TipoRelacionCompraVenta = this.TipoRelacionCompraVenta;
				_tmp.OriginalTipoRelacionCompraVenta = this.OriginalTipoRelacionCompraVenta;
				if (IdSysAlbaranCompraSource != null) _tmp.IdSysAlbaranCompraSource = RelacionCompraVentaBase.MakeCopyOf(this.IdSysAlbaranCompraSource) as AlbaranCompra;
				if (IdSysAlbaranVentaSource != null) _tmp.IdSysAlbaranVentaSource = RelacionCompraVentaBase.MakeCopyOf(this.IdSysAlbaranVentaSource) as Albaranes;
				// The tracking state travels with the data, so a restored backup also restores
				// Added, Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			// Summary:
			//     Create a clone of this RelacionCompraVentaEntityData.
			//
			// Parameters:
			//   existingCopies: A hashtable of objects for whom copies have already been made.  Added as an item by the original "template"
			//     object during its clone operation.
			//
			// Returns:
			//     Object
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a fresh copy graph. Entities already copied in this operation
				// are reused instead of being cloned a second time.
				if(existingCopies == null)existingCopies = new Hashtable();
				RelacionCompraVentaEntityData _tmp = new RelacionCompraVentaEntityData();
				_tmp.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
				_tmp.OriginalIdSysAlbaranCompra = this.OriginalIdSysAlbaranCompra;
				_tmp.IdSysAlbaranVenta = this.IdSysAlbaranVenta;
				_tmp.OriginalIdSysAlbaranVenta = this.OriginalIdSysAlbaranVenta;
				_tmp.TipoRelacionCompraVenta = this.TipoRelacionCompraVenta;
				_tmp.OriginalTipoRelacionCompraVenta = this.OriginalTipoRelacionCompraVenta;
				// Reusing a copy already in the map keeps shared or cyclic references pointing at
				// one copy. Cloning again could recurse without end.
				if (IdSysAlbaranCompraSource != null && existingCopies.Contains(IdSysAlbaranCompraSource))
					_tmp.IdSysAlbaranCompraSource = existingCopies[IdSysAlbaranCompraSource] as AlbaranCompra;
				else 
					_tmp.IdSysAlbaranCompraSource = RelacionCompraVentaBase.MakeCopyOf(this.IdSysAlbaranCompraSource, existingCopies) as AlbaranCompra;
				if (IdSysAlbaranVentaSource != null && existingCopies.Contains(IdSysAlbaranVentaSource))
					_tmp.IdSysAlbaranVentaSource = existingCopies[IdSysAlbaranVentaSource] as Albaranes;
				else 
					_tmp.IdSysAlbaranVentaSource = RelacionCompraVentaBase.MakeCopyOf(this.IdSysAlbaranVentaSource, existingCopies) as Albaranes;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			/// <summary>
			/// Fresh data starts as Added, so an entity built in memory counts as new until
			/// AcceptChanges or a load changes its state.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

			private AlbaranCompra _idSysAlbaranCompraSource = null;
			private Albaranes _idSysAlbaranVentaSource = null;
		}
		private RelacionCompraVentaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until then, and the change checks below
		/// read from it.
		/// </summary>
		private RelacionCompraVentaEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit and restored by CancelEdit. It is null
		/// whenever no edit is open.
		/// </summary>
		private RelacionCompraVentaEntityData backupData;
		/// <summary>
		/// Cached on first read and never rebuilt from later key changes.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]
		private TList<RelacionCompraVenta> parentCollection;
		private RelacionCompraVentaKey _entityId;
		public static event EntityEventHandler AfterAddValidationRules;

		#region Event Accessors
		[field: NonSerialized]
		public event RelacionCompraVentaEventHandler ColumnChanging;
		[field: NonSerialized]
		public event RelacionCompraVentaEventHandler ColumnChanged;
		#endregion


		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, parent-collection change
		/// notices are held back.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site=null;

		#endregion
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="RelacionCompraVentaBase"/> class.
		/// </summary>
		public RelacionCompraVentaBase() 
		{
			entityData = new RelacionCompraVentaEntityData();
			backupData = null;
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="RelacionCompraVentaBase"/> class.
		/// </summary>
		public RelacionCompraVentaBase(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			// Values go through the property setters, so the key object is filled as well.
			entityData = new RelacionCompraVentaEntityData();
			backupData = null;
			this.IdSysAlbaranCompra = _idSysAlbaranCompra;
			this.IdSysAlbaranVenta = _idSysAlbaranVenta;
			this.TipoRelacionCompraVenta = _tipoRelacionCompraVenta;
		}
		/// <summary>
		/// Factory that sets the three key columns. The new entity keeps the default Added state.
		/// </summary>
		public static RelacionCompraVenta CreateRelacionCompraVenta(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			RelacionCompraVenta newRelacionCompraVenta = new RelacionCompraVenta();
			newRelacionCompraVenta.IdSysAlbaranCompra = _idSysAlbaranCompra;
			newRelacionCompraVenta.IdSysAlbaranVenta = _idSysAlbaranVenta;
			newRelacionCompraVenta.TipoRelacionCompraVenta = _tipoRelacionCompraVenta;
			return newRelacionCompraVenta;
		}
		#endregion

		#region Public Properties	

		/// <summary>
		///		The Id Sys Albaran Compra for this RelacionCompraVenta. 
		/// </summary>	
		/// <value>This property is NOT Nullable.<br/>.</value>
		/// <seealso cref="OriginalIdSysAlbaranCompra"/>      
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysAlbaranCompra
		{
			get { return entityData.IdSysAlbaranCompra; }
			set
			{
				// Assigning the same value raises no events and leaves the state alone. This early
				// return also stops the entity setter and the key setter from calling each other
				// forever.
				if (entityData.IdSysAlbaranCompra == value)
					return;
				
				// Listeners get the old value before the field changes. ColumnChanged below gets
				// the new one.
				OnColumnChanging(RelacionCompraVentaColumn.IdSysAlbaranCompra, entityData.IdSysAlbaranCompra);
				// The data field must be written before the key is synced. The key setter writes
				// back into this property, and the early return above only stops that round trip
				// once the field already holds the value.
				entityData.IdSysAlbaranCompra = value;
				EntityId.IdSysAlbaranCompra = value;
				// Only Unchanged becomes Changed. Added and other states are kept, so a new row
				// still counts as an insert.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionCompraVentaColumn.IdSysAlbaranCompra, entityData.IdSysAlbaranCompra);
				OnPropertyChanged("IdSysAlbaranCompra");
			}
		}
		/// <summary>
		/// This property returns the original value of the IdSysAlbaranCompra property.
		/// </summary>
		/// <value>This type is bigint.</value>
		/// <seealso cref="IdSysAlbaranCompra"/>		
		[Browsable(false)]
		public virtual long OriginalIdSysAlbaranCompra
		{
			get { return entityData.OriginalIdSysAlbaranCompra; }
			set { entityData.OriginalIdSysAlbaranCompra = value; }
		}

		/// <summary>
		///		The Id Sys Albaran Venta for this RelacionCompraVenta. 
		/// </summary>	
		/// <value>This property is NOT Nullable.<br/>.</value>
		/// <seealso cref="OriginalIdSysAlbaranVenta"/>      
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysAlbaranVenta
		{
			get { return entityData.IdSysAlbaranVenta; }
			set
			{
				// Same order and guards as IdSysAlbaranCompra: compare, raise changing, store,
				// sync key, mark Changed, raise changed.
				if (entityData.IdSysAlbaranVenta == value)
					return;
				
				OnColumnChanging(RelacionCompraVentaColumn.IdSysAlbaranVenta, entityData.IdSysAlbaranVenta);
				entityData.IdSysAlbaranVenta = value;
				EntityId.IdSysAlbaranVenta = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionCompraVentaColumn.IdSysAlbaranVenta, entityData.IdSysAlbaranVenta);
				OnPropertyChanged("IdSysAlbaranVenta");
			}
		}
		/// <summary>
		/// This property returns the original value of the IdSysAlbaranVenta property.
		/// </summary>
		/// <value>This type is bigint.</value>
		/// <seealso cref="IdSysAlbaranVenta"/>		
		[Browsable(false)]
		public virtual long OriginalIdSysAlbaranVenta
		{
			get { return entityData.OriginalIdSysAlbaranVenta; }
			set { entityData.OriginalIdSysAlbaranVenta = value; }
		}

		/// <summary>
		///		The Tipo Relacion Compra Venta for this RelacionCompraVenta. 
		/// </summary>	
		/// <value>This property is NOT Nullable.<br/>.</value>
		/// <seealso cref="OriginalTipoRelacionCompraVenta"/>      
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string TipoRelacionCompraVenta
		{
			get { return entityData.TipoRelacionCompraVenta; }
			set
			{
				// Strings are compared by value, so setting an equal string is a no-op. A change
				// from null to an empty string still counts as a change.
				if (entityData.TipoRelacionCompraVenta == value)
					return;
				
				OnColumnChanging(RelacionCompraVentaColumn.TipoRelacionCompraVenta, entityData.TipoRelacionCompraVenta);
				entityData.TipoRelacionCompraVenta = value;
				EntityId.TipoRelacionCompraVenta = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RelacionCompraVentaColumn.TipoRelacionCompraVenta, entityData.TipoRelacionCompraVenta);
				OnPropertyChanged("TipoRelacionCompraVenta");
			}
		}
		/// <summary>
		/// This property returns the original value of the TipoRelacionCompraVenta property.
		/// </summary>
		/// <value>This type is char.</value>
		/// <seealso cref="TipoRelacionCompraVenta"/>		
		[Browsable(false)]
		public virtual string OriginalTipoRelacionCompraVenta
		{
			get { return entityData.OriginalTipoRelacionCompraVenta; }
			set { entityData.OriginalTipoRelacionCompraVenta = value; }
		}
		///<summary>Gets or sets the related AlbaranCompra object.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]

		public virtual AlbaranCompra IdSysAlbaranCompraSource
		{
			// The related entity is held only in memory. Setting it raises no events and does not
			// change EntityState.
			get
			{ return entityData.IdSysAlbaranCompraSource; }
			set { entityData.IdSysAlbaranCompraSource = value; }
		
		}


		///<summary>Gets or sets the related Albaranes object.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]

		public virtual Albaranes IdSysAlbaranVentaSource
		{
			get
			{ return entityData.IdSysAlbaranVentaSource; }
			set { entityData.IdSysAlbaranVentaSource = value; }
		
		}

		#endregion

		#region Validation Logic

		///<summary>
		/// Validation Rules
		///</summary>
		///<remarks>
		///Validation Rules are checked when <see cref="EntityBase.IsValid"/> or
		///<see cref="EntityBase.IsPropertyValid"/> is called.
		///</remarks>
		protected override void AddValidationRules()
		{
			// TipoRelacionCompraVenta must be non-null and at most 1 character long. For example,
			// "A" passes and "AB" fails.
			ValidationRules.AddRule(
				CommonRules.NotNull, 
				new ValidationRuleArgs("TipoRelacionCompraVenta", "Tipo Relacion Compra Venta"));
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TipoRelacionCompraVenta", "Tipo Relacion Compra Venta", 1));


			// Lets outside code add its own rules after the built-in ones are registered.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		
		#endregion
		#region Table Information

		///<summary>
		///  Tablename will be used to tell what format the table name should be when getting data into and out of the datasource
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName { get { return "RelacionCompraVenta"; } }
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns { get { return new string[]{"IdSysAlbaranCompra", "IdSysAlbaranVenta", "TipoRelacionCompraVenta"}; } }

		#endregion

		#region ICancellable Members

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		[field: NonSerialized]
		public event RelacionCompraVentaBase.CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				RelacionCompraVentaBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (null != handler)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the state from the first
			// call.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as RelacionCompraVentaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				
				// The whole data object is swapped back, which also restores EntityState and the
				// related entities from the backup.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// collection.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null) this.parentCollection.Remove((RelacionCompraVenta) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// State is only set when something changed. A new binding row becomes Added; an
				// Unchanged one becomes Changed.
				if (this.IsDirty) 
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;	
					}
					
					else if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;		
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Collection

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection { get {return parentCollection;} set {parentCollection = value as TList<RelacionCompraVenta>;} }

		private void OnEntityChanged()
		{
			// Parent notices are skipped during an edit transaction and while events are
			// suppressed.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as RelacionCompraVenta);
			}
		}
		#endregion

		#region Copy Methods

		protected virtual RelacionCompraVenta Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			RelacionCompraVenta newRelacionCompraVenta = new RelacionCompraVenta();
			// The new copy is registered before the related entities are copied, so a cycle that
			// leads back here finds this copy.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, newRelacionCompraVenta);
			// Events stay off while fields are filled, so the copy does not notify listeners or a
			// parent collection.
			newRelacionCompraVenta.SuppressEntityEvents = true;
				newRelacionCompraVenta.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
				newRelacionCompraVenta.OriginalIdSysAlbaranCompra = this.OriginalIdSysAlbaranCompra;
				newRelacionCompraVenta.IdSysAlbaranVenta = this.IdSysAlbaranVenta;
				newRelacionCompraVenta.OriginalIdSysAlbaranVenta = this.OriginalIdSysAlbaranVenta;
				newRelacionCompraVenta.TipoRelacionCompraVenta = this.TipoRelacionCompraVenta;
				newRelacionCompraVenta.OriginalTipoRelacionCompraVenta = this.OriginalTipoRelacionCompraVenta;
			
			if(this.IdSysAlbaranCompraSource != null && existingCopies.Contains(this.IdSysAlbaranCompraSource))
				newRelacionCompraVenta.IdSysAlbaranCompraSource = existingCopies[this.IdSysAlbaranCompraSource] as AlbaranCompra;
			else
				newRelacionCompraVenta.IdSysAlbaranCompraSource = MakeCopyOf(this.IdSysAlbaranCompraSource, existingCopies) as AlbaranCompra;
			if(this.IdSysAlbaranVentaSource != null && existingCopies.Contains(this.IdSysAlbaranVentaSource))
				newRelacionCompraVenta.IdSysAlbaranVentaSource = existingCopies[this.IdSysAlbaranVentaSource] as Albaranes;
			else
				newRelacionCompraVenta.IdSysAlbaranVentaSource = MakeCopyOf(this.IdSysAlbaranVentaSource, existingCopies) as Albaranes;
			// Custom fields are copied by name through SetPropertyValue.
			foreach(DictionaryEntry entry in this.CustomFields)
				newRelacionCompraVenta.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			// The state is set after the setters have run, so the copy ends with exactly the
			// source's state.
			newRelacionCompraVenta.EntityState = this.EntityState;
			newRelacionCompraVenta.SuppressEntityEvents = false;
			
			return newRelacionCompraVenta;
		}
	
		/// <summary>
		///  Creates a copy of the current <see cref="RelacionCompraVenta"/> object.
		/// </summary>
		public virtual RelacionCompraVenta Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		///  Creates a copy of the current <see cref="RelacionCompraVenta"/> object.
		/// </summary>
		public object Clone() { return this.Copy(null); }
	
		/// <summary>
		///  Creates a copy of the current <see cref="RelacionCompraVenta"/> object.
		/// </summary>
		/// <param name="existingCopies">A hashtable of objects for whom copies have already been made.  Added as an item by the original "template"
		/// object during its clone operation.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy if x is <see cref="ICloneable"/> (at run time), otherwise throws <see cref="NotSupportedException"/>.
		/// </summary>
		/// <param name="x">object to be cloned/copied</param>
		/// <returns>if x is IClonable, Clone(); null if x is null</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. Any other object that is not ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// Makes a copy if x is <see cref="ICloneableEx"/> or <see cref="ICloneable"/> (at run time), otherwise throws <see cref="NotSupportedException"/>.
		/// </summary>
		/// <param name="x">object to be cloned/copied</param>
		/// <param name="existingCopies">A hashtable of objects for whom copies have already been made.</param>
		/// <returns>if x is IClonableEx or IClonable, the clone; null if x is null</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so the shared copy map is passed along. Plain ICloneable
			// loses the map, and an object reached twice gets cloned twice.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		///  Creates a deep copy of the current <see cref="RelacionCompraVenta"/> object.
		/// </summary>
		public virtual RelacionCompraVenta DeepCopy()
		{
			return EntityHelper.Clone<RelacionCompraVenta>(this as RelacionCompraVenta);
		}

		
		#endregion

		#region Misc Public Methods

		/// <summary>
		/// Cancels any pending edit and restores the data from the original data, or resets it if there is none.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject item = this as System.ComponentModel.IEditableObject;
			// The open edit is cancelled first. The data is then replaced from the AcceptChanges
			// snapshot, or by empty Added data if no snapshot exists.
			item.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so later edits cannot change the snapshot.
				this.entityData = this._originalData.Clone() as RelacionCompraVentaEntityData;
			}
			else
			{
				this.entityData = new RelacionCompraVentaEntityData();
			}
		}

		/// <summary> 
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks> 
		/// After ALL changes have been made you should call this if ANY changes where made
		/// to reset the OriginalData
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first. The snapshot is then taken from the data as it stands
			// after that call.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as RelacionCompraVentaEntityData;
		}

		#region CustomFields Methods

		/// <summary>
		///  Determines whether the value of the given column differs from its value in the "_originalData" stash.
		/// </summary>
		/// <param name="column">The EntityColumn to check</param>
		/// <returns>Whether or not that column's property has been changed based off of the current stash</returns>
		public bool IsPropertyChanged(RelacionCompraVentaColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case RelacionCompraVentaColumn.IdSysAlbaranCompra:
					// Both methods read _originalData. Before the first AcceptChanges it is null
					// and the entity counts as changed.
					return !(this.entityData.IdSysAlbaranCompra == _originalData.IdSysAlbaranCompra);
				case RelacionCompraVentaColumn.IdSysAlbaranVenta:
					return !(this.entityData.IdSysAlbaranVenta == _originalData.IdSysAlbaranVenta);
				case RelacionCompraVentaColumn.TipoRelacionCompraVenta:
					return this.entityData.TipoRelacionCompraVenta != _originalData.TipoRelacionCompraVenta;
				default:
					// A column value outside the enum is reported as unchanged.
					return false;
			}
		}
		/// <summary>
		///  This method will go through all the properties and determine if any of them
		///  are out of sync with the 'OriginalData' stash.
		/// </summary>
		/// <returns>a boolean informing you of any changes in ANY of the properties</returns>
		public bool HasDataChanged()
		{
			bool hasData = false;
			if (_originalData == null) return true;
			hasData = hasData || !(this.entityData.IdSysAlbaranCompra == _originalData.IdSysAlbaranCompra);
			hasData = hasData || !(this.entityData.IdSysAlbaranVenta == _originalData.IdSysAlbaranVenta);
			hasData = hasData || this.entityData.TipoRelacionCompraVenta != _originalData.TipoRelacionCompraVenta;
			return hasData;
		}

		/// <summary>
		/// Returns a version of the entity with the original values (if there are any, otherwise a copy with the current values).
		/// </summary>
		public RelacionCompraVenta GetOriginalEntity()
		{
			if (this._originalData != null)
				return RelacionCompraVentaBase.CreateRelacionCompraVenta(_originalData.IdSysAlbaranCompra, _originalData.IdSysAlbaranVenta, _originalData.TipoRelacionCompraVenta);
			else
				return (RelacionCompraVenta)this.Clone();
		}

		#endregion
		#endregion

		#region Object Overrides

		/// <summary>
		///  Compares this instance to another RelacionCompraVentaBase object.
		/// </summary>
		/// <param name="Object1">
		///  <see cref="RelacionCompraVentaBase"/> object to compare to this instance.
		/// </param>
		/// <returns>
		///  An <see cref="System.Boolean"/> = TRUE if they are the same. Base comparison on values instead of ref by default.
		/// </returns>
		public override bool Equals(object Object1)
		{
			if(Object1 == null) return false;
			// DBNull is checked explicitly so that a database null never equals an entity.
			if(Object1 == System.DBNull.Value) return false;
			if (!(Object1 is RelacionCompraVentaBase)) return false;			
						
			// Equality uses the three key columns only. Related entities and EntityState are
			// ignored.
			return ValueEquals(this, (RelacionCompraVentaBase) Object1);
		}

		public override int GetHashCode()
		{
			// XOR of the three field hashes. For example, ids 3 and 5 with a null type give 3 ^ 5
			// ^ 0 = 6. Swapping the two ids gives the same hash.
			return this.IdSysAlbaranCompra.GetHashCode() ^ this.IdSysAlbaranVenta.GetHashCode() ^ (this.TipoRelacionCompraVenta == null ? 0 : this.TipoRelacionCompraVenta.GetHashCode());
		}

		/// <summary>
		///  Compares this instance to another RelacionCompraVentaBase object.
		/// </summary>
		/// <param name="toObject">
		///  <see cref="RelacionCompraVentaBase"/> object to compare to this instance.
		/// </param>
		/// <returns>
		///  An <see cref="System.Boolean"/> = TRUE if they are the same. Base comparison on values instead of ref by default.
		/// </returns>
		public virtual bool Equals(RelacionCompraVentaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		///  Compares two RelacionCompraVentaBase objects by value.
		/// </summary>
		/// <param name="Object1">
		///  <see cref="RelacionCompraVentaBase"/> to compare to the <see cref="RelacionCompraVentaBase"/>
		/// </param>
		/// <param name="Object2">
		///  <see cref="RelacionCompraVentaBase"/> to compare to the <see cref="RelacionCompraVentaBase"/>
		/// </param>
		/// <returns>
		///  An <see cref="System.Boolean"/> = TRUE if they are the same. Base comparison on values instead of ref by default.
		/// </returns>
		public static bool ValueEquals(RelacionCompraVentaBase Object1, RelacionCompraVentaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// True when exactly one side is null.
			if (Object1 == null ^ Object2 == null) return false;

			bool m_Eq = true;

			if(!(Object1.IdSysAlbaranCompra == Object2.IdSysAlbaranCompra)) m_Eq = false;
			if(!(Object1.IdSysAlbaranVenta == Object2.IdSysAlbaranVenta)) m_Eq = false;
			if(Object1.TipoRelacionCompraVenta != Object2.TipoRelacionCompraVenta) m_Eq = false;

			return m_Eq;
		}

		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or Sets the site of the <see cref="RelacionCompraVentaBase"/> object
		/// </summary>
		[XmlIgnore, System.Xml.Serialization.SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site=value;}
		}

		#endregion

		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before the Disposed event is raised.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && this.Disposed != null)
				this.Disposed(this, EventArgs.Empty);
		}

		#endregion

		#region EntityId Property
   		[XmlIgnore]
		public virtual RelacionCompraVentaKey EntityId
		{
			get
			{
			// The key is created lazily from the current field values and then kept in step by the
			// property setters.
			if( _entityId == null )
			{
				_entityId = new RelacionCompraVentaKey(this);
			}
			return _entityId; 
			}
			set
			{
				if (value != null)
				{
					// The key is bound to this entity, so later changes made through the key
					// update the entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion

		#region IEntity
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set 
			{
				entityData.EntityState = value;
			}
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get {
			// Built only once, for example "RelacionCompraVenta|3|5|A". If the key changes later,
			// the cached string does not follow.
			if( entityTrackingKey == null )
				entityTrackingKey = new StringBuilder("RelacionCompraVenta")
                    .Append("|").Append( IdSysAlbaranCompra.ToString() )
										.Append("|").Append( IdSysAlbaranVenta.ToString() )
										.Append("|").Append( TipoRelacionCompraVenta ).ToString();
			 	return entityTrackingKey; }
			// Null is ignored, so once a key string is cached it cannot be cleared.
			set { if( value != null ) entityTrackingKey = value; }
		}
		#endregion

		#region ToString Methods
		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>The string representation of the this class's property values.</returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture,
				@"{4}{3}- IdSysAlbaranCompra: {0}{3}- IdSysAlbaranVenta: {1}{3}- TipoRelacionCompraVenta: {2}{3}",
				this.IdSysAlbaranCompra, this.IdSysAlbaranVenta, this.TipoRelacionCompraVenta, System.Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region OnChanged Methods

		public virtual void OnColumnChanging(RelacionCompraVentaColumn column)
		{
			// These overloads send a null value to the event arguments.
			this.OnColumnChanging(column, null); 
		}

		public virtual void OnColumnChanged(RelacionCompraVentaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(RelacionCompraVentaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				RelacionCompraVentaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new RelacionCompraVentaEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(RelacionCompraVentaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				RelacionCompraVentaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new RelacionCompraVentaEventArgs(column, value));
				}
				// The parent notice follows ColumnChanged and is skipped when events are
				// suppressed.
				this.OnEntityChanged();
			}
		}	
		#endregion
		/// <summary>
		/// This property returns an "original" copy of the <see cref="RelacionCompraVentaEntityData"/> object
		/// </summary>
		/// <value> Return the originalData object</value>
		/// <remarks>This original data object is what an entity gets stashed away when
		/// AcceptChanges gets called.  This way you can determine if data is
		/// dirty or not.
		/// </remarks>
		[Browsable(false)]
		public RelacionCompraVentaEntityData OriginalData 
		{
			get { return this._originalData; }
		}
		#region IsInternalProperty
		/// <summary>
		/// Gets whether this object is internal to this assembly.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	} // End Class
} // End Namespace

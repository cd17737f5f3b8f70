using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using System.Globalization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Base implementation of <see cref="TipoComision"/>
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class TipoComisionBase : EntityBase, ITipoComision, IEntityId<TipoComisionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		private TipoComisionBase.TipoComisionEntityData entityData;
		private TipoComisionBase.TipoComisionEntityData _originalData;
		private TipoComisionBase.TipoComisionEntityData backupData;

		private string entityTrackingKey;
		
		[NonSerialized] private TList<TipoComision> parentCollection;

		private bool inTxn = false;
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionBase"/> class.
		/// </summary>
		public TipoComisionBase()
		{
			entityData = new TipoComisionBase.TipoComisionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionBase"/> class.
		/// </summary>
		public TipoComisionBase(int _tipoComision, string _nombre, string _descripcionTipoComision, decimal? _porcentajeComision, decimal? _importeComision, decimal? _importeMinimo, decimal? _importeMaximo, bool _idSysInternal)
		{
			entityData = new TipoComisionBase.TipoComisionEntityData();
			backupData = null;

			this.TipoComision = _tipoComision;
			this.Nombre = _nombre;
			this.DescripcionTipoComision = _descripcionTipoComision;
			this.PorcentajeComision = _porcentajeComision;
			this.ImporteComision = _importeComision;
			this.ImporteMinimo = _importeMinimo;
			this.ImporteMaximo = _importeMaximo;
			this.IdSysInternal = _idSysInternal;
		}

		/// <summary>
		/// Static Create Method: Creates a TipoComision object, filling in the NOT NULL columns.
		/// </summary>
		public static TipoComision CreateTipoComision(int _tipoComision, string _nombre, string _descripcionTipoComision, decimal? _porcentajeComision, decimal? _importeComision, decimal? _importeMinimo, decimal? _importeMaximo, bool _idSysInternal)
		{
			TipoComision newTipoComision = new TipoComision();
			newTipoComision.TipoComision = _tipoComision;
			newTipoComision.Nombre = _nombre;
			newTipoComision.DescripcionTipoComision = _descripcionTipoComision;
			newTipoComision.PorcentajeComision = _porcentajeComision;
			newTipoComision.ImporteComision = _importeComision;
			newTipoComision.ImporteMinimo = _importeMinimo;
			newTipoComision.ImporteMaximo = _importeMaximo;
			newTipoComision.IdSysInternal = _idSysInternal;
			return newTipoComision;
		}

		#endregion // End Of Constructors

		#region Custom Events

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public new static event EntityEventHandler AfterAddValidationRules;
	
		#endregion // End Custom Events

		#region Entity Properties
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int TipoComision
		{
			get { return entityData.TipoComision; }
			set
			{
				// Assigning the same value returns early, so no events fire and the state is not
				// marked Changed. This early return applies to every setter below.
				if (entityData.TipoComision == value) return;
				// The changing event carries the old value, and the changed event further down
				// carries the new value.
				OnColumnChanging(TipoComisionColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				//update the child keys
				this.EntityId.TipoComision = value;
				// Only Unchanged moves to Changed. Added and Deleted rows keep their state, so a
				// new row still inserts.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");
			}
		}

		[Browsable(false)]
		public virtual int OriginalTipoComision
		{
			get { return entityData.OriginalTipoComision;}
			// This is stored in the data object, and the setter raises no events and does not
			// change the state. Because of that, it is included in the BeginEdit snapshots and in
			// copies.
			set {entityData.OriginalTipoComision = value;}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				if (entityData.Nombre == value) return;
				OnColumnChanging(TipoComisionColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionTipoComision
		{
			get { return entityData.DescripcionTipoComision; }
			set
			{
				if (entityData.DescripcionTipoComision == value) return;
				OnColumnChanging(TipoComisionColumn.DescripcionTipoComision, entityData.DescripcionTipoComision);
				entityData.DescripcionTipoComision = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.DescripcionTipoComision, entityData.DescripcionTipoComision);
				OnPropertyChanged("DescripcionTipoComision");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? PorcentajeComision
		{
			get { return entityData.PorcentajeComision; }
			set
			{
				if (entityData.PorcentajeComision == value) return;
				OnColumnChanging(TipoComisionColumn.PorcentajeComision, entityData.PorcentajeComision);
				entityData.PorcentajeComision = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.PorcentajeComision, entityData.PorcentajeComision);
				OnPropertyChanged("PorcentajeComision");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? ImporteComision
		{
			get { return entityData.ImporteComision; }
			set
			{
				if (entityData.ImporteComision == value) return;
				OnColumnChanging(TipoComisionColumn.ImporteComision, entityData.ImporteComision);
				entityData.ImporteComision = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.ImporteComision, entityData.ImporteComision);
				OnPropertyChanged("ImporteComision");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? ImporteMinimo
		{
			get { return entityData.ImporteMinimo; }
			set
			{
				if (entityData.ImporteMinimo == value) return;
				OnColumnChanging(TipoComisionColumn.ImporteMinimo, entityData.ImporteMinimo);
				entityData.ImporteMinimo = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.ImporteMinimo, entityData.ImporteMinimo);
				OnPropertyChanged("ImporteMinimo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? ImporteMaximo
		{
			get { return entityData.ImporteMaximo; }
			set
			{
				if (entityData.ImporteMaximo == value) return;
				OnColumnChanging(TipoComisionColumn.ImporteMaximo, entityData.ImporteMaximo);
				entityData.ImporteMaximo = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.ImporteMaximo, entityData.ImporteMaximo);
				OnPropertyChanged("ImporteMaximo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get { return entityData.IdSysInternal; }
			set
			{
				if (entityData.IdSysInternal == value) return;
				OnColumnChanging(TipoComisionColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoComisionColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

		#endregion
		
		#region Source Foreign Key Property
		
	
		/// <summary>
        /// Holds a collection of PedidosCompra objects
        /// which are related to this object through the relation FK_PedidosCompra_TipoComision1
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get	{ return entityData.PedidosCompraCollection; }
			set	{ entityData.PedidosCompraCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Ofertas objects
        /// which are related to this object through the relation FK_Ofertas_TipoComision2GetByTipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByTipoComision
		{
			get	{ return entityData.OfertasCollectionGetByTipoComision; }
			set	{ entityData.OfertasCollectionGetByTipoComision = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Contratos objects
        /// which are related to this object through the relation FK_Contratos_TipoComision2GetByTipoComision2
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByTipoComision2
		{
			get	{ return entityData.ContratosCollectionGetByTipoComision2; }
			set	{ entityData.ContratosCollectionGetByTipoComision2 = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Proyecto objects
        /// which are related to this object through the relation FK_Proyecto_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get	{ return entityData.ProyectoCollection; }
			set	{ entityData.ProyectoCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Albaranes objects
        /// which are related to this object through the relation FK_Albaranes_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get	{ return entityData.AlbaranesCollection; }
			set	{ entityData.AlbaranesCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of AlbaranCompra objects
        /// which are related to this object through the relation FK_AlbaranCompra_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get	{ return entityData.AlbaranCompraCollection; }
			set	{ entityData.AlbaranCompraCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Comisionista objects
        /// which are related to this object through the relation FK_Comisionista_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Comisionista> ComisionistaCollection
		{
			get	{ return entityData.ComisionistaCollection; }
			set	{ entityData.ComisionistaCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Representantes objects
        /// which are related to this object through the relation FK_Representantes_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Representantes> RepresentantesCollection
		{
			get	{ return entityData.RepresentantesCollection; }
			set	{ entityData.RepresentantesCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Proveedor objects
        /// which are related to this object through the relation FK_Proveedor_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get	{ return entityData.ProveedorCollection; }
			set	{ entityData.ProveedorCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Ofertas objects
        /// which are related to this object through the relation FK_Ofertas_TipoComision2
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByTipoComision2
		{
			get	{ return entityData.OfertasCollectionGetByTipoComision2; }
			set	{ entityData.OfertasCollectionGetByTipoComision2 = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of ContratosCompra objects
        /// which are related to this object through the relation FK_ContratosCompra_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get	{ return entityData.ContratosCompraCollection; }
			set	{ entityData.ContratosCompraCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Clientes objects
        /// which are related to this object through the relation FK_Clientes_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get	{ return entityData.ClientesCollection; }
			set	{ entityData.ClientesCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Pedidos objects
        /// which are related to this object through the relation FK_Pedidos_TipoComision
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get	{ return entityData.PedidosCollection; }
			set	{ entityData.PedidosCollection = value; }
		}
		
	
		/// <summary>
        /// Holds a collection of Contratos objects
        /// which are related to this object through the relation FK_Contratos_TipoComision2
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByTipoComision
		{
			get	{ return entityData.ContratosCollectionGetByTipoComision; }
			set	{ entityData.ContratosCollectionGetByTipoComision = value; }
		}
		
		#endregion
	
		#region Validation

		/// <summary>
		/// Add validation rules for the TipoComision object type.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Nombre must not be null, with at most 75 characters. DescripcionTipoComision may be
			// null, with at most 255 characters. The decimal columns have no rules here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionTipoComision", "Descripcion Tipo Comision", 255));

			// Subscribers to this static event can add further rules to any instance after the
			// rules above are in place.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region IEntity Members

		/// <summary>
		/// Gets the name of the Entity table this type maps to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoComision"; }
		}
	
		/// <summary>
		/// Gets an array of  column names for the Entity table this type maps to.
		/// This does not include a 'ComputedColumn' (computed columns are exposed as properties on the business object).
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get {
				return new string[]{"TipoComision",
"Nombre",
"DescripcionTipoComision",
"PorcentajeComision",
"ImporteComision",
"ImporteMinimo",
"ImporteMaximo",
"IdSysInternal"};
			}
		}


		#endregion
		
		/// <summary><para>Occurs when adding a new entity is cancelled.</para></summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary><para>Raises the CancelAddNew event.</para></summary>
		public void OnCancelAddNew()
		{
			// Suppressing entity events silences CancelAddNew as well.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is a full copy of the field values and of every related collection
				// that has been loaded, so CancelEdit can restore them in one assignment. Calling
				// BeginEdit again while an edit is open does nothing, so the first snapshot is
				// kept.
				backupData = entityData.Clone() as TipoComisionBase.TipoComisionEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The live data is swapped for the snapshot taken in BeginEdit, which also
				// restores EntityState, because the state is stored in the data object. No column
				// or property change events are raised for this restore.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that a bound list added and never committed is taken out of its parent
				// collection when the edit is cancelled, so a cancelled new row does not stay in
				// the list.
				if(this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoComision) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// The state moves only when a setter actually stored a different value. A new
				// bound row becomes Added, and an existing Unchanged row becomes Changed. Rows
				// already Added or Changed keep their state.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}	
				// This is cleared even when nothing changed, so a later CancelEdit on this row
				// will not remove it from its parent collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Composite Properties

		///<summary>
		///  The underlying <see cref="TList&lt;TipoComision&gt;"/> instance that contains this entity.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A parent that is not a TList of TipoComision is stored as null.
			set { parentCollection = value as TList<TipoComision>; }
		}

		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents)
			{
				// Parent notification waits while an edit is open. Changes made between BeginEdit
				// and EndEdit do not reach the parent collection one by one.
				if(!this.inTxn)
				{
					if(this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as TipoComision);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Creates a new <see cref="TipoComision"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">This Hastable is used to track children that are being
		/// cloned, which allows us to fix the reference. It is a collection of Hashtables indexed
		/// by Type. Each Hashtable is indexed by the original object and has a value of the new
		/// object. Example: given the original object <c>ObjA</c>, the copy <c>ObjA'</c>, and the
		/// Hashtable <c>htExisting</c>, you should do the folling:
		/// <code>htExisting[typeof(TipoComision)].Add(ObjA, ObjA');</code>
		/// </param>
		/// <returns>A <see cref="TipoComision"/> that is a copy of the current instance.</returns>
		protected virtual TipoComision Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) { existingCopies = new Hashtable(); }

			TipoComision copy = new TipoComision();
			
			// The original is registered before the related collections are copied. A child that
			// refers back to this entity can then find and reuse this copy instead of starting a
			// second one.
			if (!existingCopies.Contains(this))
			     existingCopies.Add(this,copy);
			// Events are suppressed while the copy is filled, so the property setters below raise
			// no ColumnChanging, ColumnChanged or parent notifications on the new object.
			copy.SuppressEntityEvents = true;
			// Each setter on the fresh copy marks it Changed only if it was Unchanged. A new
			// object starts as Added, and the real state is copied at the end of this method
			// anyway.
			copy.TipoComision = this.TipoComision;
			copy.OriginalTipoComision = this.OriginalTipoComision;
			copy.Nombre = this.Nombre;
			copy.DescripcionTipoComision = this.DescripcionTipoComision;
			copy.PorcentajeComision = this.PorcentajeComision;
			copy.ImporteComision = this.ImporteComision;
			copy.ImporteMinimo = this.ImporteMinimo;
			copy.ImporteMaximo = this.ImporteMaximo;
			copy.IdSysInternal = this.IdSysInternal;

			// Custom field values are carried across by name through SetPropertyValue, after the
			// mapped columns have been copied.
			foreach(DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			// The related collections are read through their getters, so on the source any
			// collection that was never loaded is created empty, and the copy receives an empty
			// list rather than null.
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.OfertasCollectionGetByTipoComision = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByTipoComision, existingCopies);
			copy.ContratosCollectionGetByTipoComision2 = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByTipoComision2, existingCopies);
			copy.ProyectoCollection = (TList<Proyecto>) MakeCopyOf(this.ProyectoCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.ComisionistaCollection = (TList<Comisionista>) MakeCopyOf(this.ComisionistaCollection, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>) MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection, existingCopies);
			copy.OfertasCollectionGetByTipoComision2 = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByTipoComision2, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			copy.ClientesCollection = (TList<Clientes>) MakeCopyOf(this.ClientesCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.ContratosCollectionGetByTipoComision = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByTipoComision, existingCopies);
			// EntityState is copied last because the setters above may already have changed the
			// copy's state. Assigning it here overwrites that result.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after every value is in place, so listeners attached
			// later see a complete object.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="TipoComision"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A <see cref="TipoComision"/> that is a copy of the current instance.</returns>
		public virtual TipoComision Copy()
		{
			return this.Copy(null);
		}
		
		
		#region System.ICloneable members

		/// <summary>
		/// Creates a new <see cref="TipoComision"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A <see cref="TipoComision"/> that is a copy of the current instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion
		#region ICloneableEx

		/// <summary>
		/// Creates a new <see cref="TipoComision"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">This Hastable is used to track children that are being
		/// cloned, which allows us to fix the reference. It is a collection of Hashtables indexed
		/// by Type. Each Hashtable is indexed by the original object and has a value of the new
		/// object. Example: given the original object <c>ObjA</c>, the copy <c>ObjA'</c>, and the
		/// Hashtable <c>htExisting</c>, you should do the folling:
		/// <code>htExisting[typeof(TipoComision)].Add(ObjA, ObjA');</code>
		/// </param>
		/// <returns>A <see cref="TipoComision"/> that is a copy of the current instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		/// <param name="x">Object to clone with.</param>
		/// <returns> A new object that is a copy of the specified object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			// A null argument yields null. Any non-null object that is not ICloneable is rejected
			// with NotSupportedException rather than shared by reference.
			if (x is ICloneable)	return ((ICloneable)x).Clone();
				else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		/// <param name="existingCopies">A dictionary of already copied objects. The dictionary is keyed by the original object, and has a value of the copy. This dicitonary must be passed to children when they are cloned, to prevent duplicate copies of children, and also to potentially reuse copies.</param>
		/// <param name="x">Object to clone with.</param>
		/// <returns> A new object that is a copy of the specified object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx takes precedence so that the shared dictionary of existing copies is
			// passed down to the children. A plain ICloneable clone cannot take part in that
			// tracking.
			if (x is ICloneableEx)			return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)		return ((ICloneable)x).Clone();
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Performs a deep copy of the current <see cref="TipoComision"/>
		/// </summary>
		/// <returns>A new <see cref="TipoComision"/> that is a copy of the current instance.</returns>
		public virtual TipoComision DeepCopy()
		{
			return EntityHelper.Clone<TipoComision>(this as TipoComision);
		}

		#region Object Member Overrides

		/// <summary>
		/// <para>The Entity is reverted back to the last time the AcceptChanges methodwas called. </para>
		/// <para>AcceptChanges is called automatically when saving, but can also be called manually.</para>
		///<seealso cref="EntityBase.RejectChanges"/>
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
			// CancelEdit runs first so that an open edit is closed before the live data is
			// replaced. Otherwise a later EndEdit would work against data that has already been
			// thrown away.
			this.entityData = null;

			if(_originalData != null)
			{
				// A copy of the snapshot is restored, not the snapshot itself. Edits made after
				// this call therefore cannot change the original data that HasDataChanged compares
				// against.
				this.entityData = _originalData.Clone() as TipoComisionBase.TipoComisionEntityData;
			}
			else
			{
				// shouldn't happen, but Revert To Default if it does
				this.entityData = new TipoComisionBase.TipoComisionEntityData();
			}
		}
		
		/// <summary>
		/// <para>Sets the base data to the current data so that IsDirty will be reset</para>		
		/// <para>AcceptChanges is called automatically when saving, but can also be called manually.</para>
		///<seealso cref="EntityBase.IsDirty"/>
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class resets its own tracking first, and then the current values become the
			// new original snapshot.
			base.AcceptChanges();
			
			_originalData = null;
			// A separate copy is kept, so later setter calls leave the snapshot untouched.
			_originalData = this.entityData.Clone() as TipoComisionBase.TipoComisionEntityData;
		}
		
		/// <summary>
		/// <para>Checks to see if the current data has changed from the original data (the data when last </para>
		/// <para>AcceptChanges was called).</para>
		/// </summary>
		/// <param name="column"></param>
		/// <returns>bool</returns>
		public bool IsPropertyChanged(TipoComisionColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. Nullable columns are compared with Equals, so null against null counts as
			// unchanged and null against a value counts as changed.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TipoComisionColumn.TipoComision:
					return !(this.entityData.TipoComision.Equals(this._originalData.TipoComision));
				case TipoComisionColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
				case TipoComisionColumn.DescripcionTipoComision:
					return this.entityData.DescripcionTipoComision != this._originalData.DescripcionTipoComision;
				case TipoComisionColumn.PorcentajeComision:
					return !(this.entityData.PorcentajeComision.Equals(this._originalData.PorcentajeComision));
				case TipoComisionColumn.ImporteComision:
					return !(this.entityData.ImporteComision.Equals(this._originalData.ImporteComision));
				case TipoComisionColumn.ImporteMinimo:
					return !(this.entityData.ImporteMinimo.Equals(this._originalData.ImporteMinimo));
				case TipoComisionColumn.ImporteMaximo:
					return !(this.entityData.ImporteMaximo.Equals(this._originalData.ImporteMaximo));
				case TipoComisionColumn.IdSysInternal:
					return !(this.entityData.IdSysInternal.Equals(this._originalData.IdSysInternal));
				default:
					// Any column value not listed above is reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// <para>Checks to see if the current data has changed from the original data (the data when </para>
		/// <para>last AcceptChanges was called).</para>
		/// </summary>
		/// <returns>bool</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed with no snapshot from
			// AcceptChanges. Once one comparison is true, the short-circuit OR skips the rest.
			bool result = false;
			if (this._originalData == null)
				return true;
			
			result = result || !(this.entityData.TipoComision.Equals(this._originalData.TipoComision));
			result = result || this.entityData.Nombre != this._originalData.Nombre;
			result = result || this.entityData.DescripcionTipoComision != this._originalData.DescripcionTipoComision;
			result = result || !(this.entityData.PorcentajeComision.Equals(this._originalData.PorcentajeComision));
			result = result || !(this.entityData.ImporteComision.Equals(this._originalData.ImporteComision));
			result = result || !(this.entityData.ImporteMinimo.Equals(this._originalData.ImporteMinimo));
			result = result || !(this.entityData.ImporteMaximo.Equals(this._originalData.ImporteMaximo));
			result = result || !(this.entityData.IdSysInternal.Equals(this._originalData.IdSysInternal));
			
			return result;
		}

		/// <summary>
		/// Returns a <see cref="TipoComision"/> that represents this instance's original data.
		/// </summary>
		/// <returns> A <see cref="TipoComision"/> that represents the original data of this instance.</returns>
		public TipoComision GetOriginalEntity()
		{
			// When a snapshot exists, the original entity is rebuilt from the snapshot's column
			// values alone, so the result has no related collections and its state is Added.
			// Without a snapshot, a full copy of the current entity is returned instead.
			if (this._originalData != null)
				return TipoComisionBase.CreateTipoComision(
					this._originalData.TipoComision, 
					this._originalData.Nombre, 
					this._originalData.DescripcionTipoComision, 
					this._originalData.PorcentajeComision, 
					this._originalData.ImporteComision, 
					this._originalData.ImporteMinimo, 
					this._originalData.ImporteMaximo, 
					this._originalData.IdSysInternal);
			else
				return (TipoComision)this.Clone();
		}
		
		/// <summary>
		/// <para>Determines whether the specified object is equal to the current instance.</para>
		/// </summary>
		/// <param name="Object1"> A second <see cref="TipoComision"/>.</param>
		/// <returns><c>true</c> if the specified object is equal to the current instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated as not equal. Equality compares column values only, so two
			// entities with the same values count as equal even when their related collections or
			// state differ.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoComisionBase)
				return ValueEquals(this, (TipoComisionBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// <para>Returns the hashcode for this <see cref="TipoComision"/>. </para>
		/// <seealso cref="Object.GetHashCode"/>		
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Null nullable columns hash as the empty string, and present ones hash through their
			// text form. This keeps the hash in line with ValueEquals, which treats two nulls as
			// equal.
			return this.TipoComision.GetHashCode() ^ (this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ (this.DescripcionTipoComision == null ? string.Empty : this.DescripcionTipoComision.ToString()).GetHashCode() ^ (!this.PorcentajeComision.HasValue ? string.Empty : this.PorcentajeComision.ToString()).GetHashCode() ^ (!this.ImporteComision.HasValue ? string.Empty : this.ImporteComision.ToString()).GetHashCode() ^ (!this.ImporteMinimo.HasValue ? string.Empty : this.ImporteMinimo.ToString()).GetHashCode() ^ (!this.ImporteMaximo.HasValue ? string.Empty : this.ImporteMaximo.ToString()).GetHashCode() ^ this.IdSysInternal.GetHashCode();
		}

		/// <summary>
		/// <para>Determines whether the specified <see cref="TipoComision"/> is equal to the current instance.</para>
		/// </summary>
		/// <param name="toObject">The <see cref="TipoComision"/> to compare with the current instance.</param>
		/// <seealso cref="ValueEquals"/>	
		/// <returns><c>true</c> if the specified <see cref="TipoComision"/> is equal to the current instance; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(TipoComisionBase toObject)
		{
			if (toObject == null) return false;

			return TipoComisionBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// <para>Determines whether the specified instances of <see cref="TipoComision"/> are equal.</para>
		/// </summary>
		/// <param name="Object1">Object 1.</param>
		/// <param name="Object2">Object 2.</param>
		/// <seealso cref="Equals"/>
		/// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(TipoComisionBase Object1, TipoComisionBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one side being null means the two are not equal. Both sides being null was
			// already handled on the line above.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if (Object1.TipoComision != Object2.TipoComision) equal = false;
			if (Object1.Nombre != Object2.Nombre) equal = false;
			// For each nullable column, two nulls are equal, a null against a value is unequal,
			// and two values are compared directly.
			if (Object1.DescripcionTipoComision != null && Object2.DescripcionTipoComision != null)
			{
				if (Object1.DescripcionTipoComision != Object2.DescripcionTipoComision) equal = false;
			}
			else if (Object1.DescripcionTipoComision == null ^ Object2.DescripcionTipoComision == null)
			{
				equal = false;
			}
			if (Object1.PorcentajeComision != null && Object2.PorcentajeComision != null)
			{
				if (Object1.PorcentajeComision != Object2.PorcentajeComision) equal = false;
			}
			else if (Object1.PorcentajeComision == null ^ Object2.PorcentajeComision == null)
			{
				equal = false;
			}
			if (Object1.ImporteComision != null && Object2.ImporteComision != null)
			{
				if (Object1.ImporteComision != Object2.ImporteComision) equal = false;
			}
			else if (Object1.ImporteComision == null ^ Object2.ImporteComision == null)
			{
				equal = false;
			}
			if (Object1.ImporteMinimo != null && Object2.ImporteMinimo != null)
			{
				if (Object1.ImporteMinimo != Object2.ImporteMinimo) equal = false;
			}
			else if (Object1.ImporteMinimo == null ^ Object2.ImporteMinimo == null)
			{
				equal = false;
			}
			if (Object1.ImporteMaximo != null && Object2.ImporteMaximo != null)
			{
				if (Object1.ImporteMaximo != Object2.ImporteMaximo) equal = false;
			}
			else if (Object1.ImporteMaximo == null ^ Object2.ImporteMaximo == null)
			{
				equal = false;
			}
			if (Object1.IdSysInternal != Object2.IdSysInternal) equal = false;
			
			return equal;
		}

		/// <summary>
		/// <para> Compares this instance to a specified object and returns an indication </para>
		/// <para> of their relative values.</para>
		/// </summary>
		/// <remarks>
		///		Currently a all <c>CompareTo</c> methods throw an exception. 
		/// </remarks>
		/// <param name="obj"> An object to compare, or a null reference.</param>
		/// <returns> A signed number indicating the relative values of this instance.</returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#endregion
		
		#region IComponent Members

		private ISite _site = null;
		
		/// <summary>
		/// <para>Gets or sets the site of the component.</para>
		/// </summary>		
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Occurs when this entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// <para>Detaches this entity from its parent collection and raises the Disposed event.</para>
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its parent collection before Disposed is raised, so
			// handlers see it already out of the list.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// <para>Overload Method to release all resources used by this entity.</para>		
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members
		
		private TipoComisionKey _entityId = null;
		
		/// <summary>
		/// <para>Gets or sets the EntityId instance that uniquely identifies this </para>
		/// <para>object amongst a collection of similar objects. </para>
		/// </summary>
		/// <remarks>
		/// When the get accessor is invoked for the first time, the EntityId property is initialized.
		/// </remarks>
		[XmlIgnore]
		public virtual TipoComisionKey EntityId
		{
			get
			{
				// The key is created on first read from this entity.
				if (_entityId == null)
				{
					_entityId = new TipoComisionKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed at this entity. Null is accepted and will be replaced
				// by a new key on the next read.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}	
		#endregion

		#region IEntity Members
		/// <summary>
		/// <para>Gets or sets the entity state</para>
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set{entityData.EntityState = value;}
		}

		/// <summary>
		/// <para>Gets or sets the entity tracking key</para>
		/// <para>This primarily is used for associating ManyToMany records as they are added and mapping that relationship.</para>
		/// </summary>
		///<seealso cref="EntityManager"/>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built on first read from the current TipoComision and then cached.
				// For example, TipoComision 7 gives "TipoComision|7". Later changes to
				// TipoComision do not update the cached key.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoComision")
						.Append("|").Append( this.TipoComision.ToString()).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// <para>Creates and returns a string representation of the current <see cref="TipoComision"/>.</para>
		/// </summary>
		public override string ToString()
		{
			// The output starts with the type name, and each column follows on its own line, with
			// empty text for nulls. It is formatted with the invariant culture.
			return String.Format(CultureInfo.InvariantCulture, "{9}{8}- TipoComision: {0}{8}- Nombre: {1}{8}- DescripcionTipoComision: {2}{8}- PorcentajeComision: {3}{8}- ImporteComision: {4}{8}- ImporteMinimo: {5}{8}- ImporteMaximo: {6}{8}- IdSysInternal: {7}{8}", this.TipoComision, this.Nombre, (this.DescripcionTipoComision == null ? string.Empty : this.DescripcionTipoComision.ToString()), (!this.PorcentajeComision.HasValue ? string.Empty : this.PorcentajeComision.ToString()), (!this.ImporteComision.HasValue ? string.Empty : this.ImporteComision.ToString()), (!this.ImporteMinimo.HasValue ? string.Empty : this.ImporteMinimo.ToString()), (!this.ImporteMaximo.HasValue ? string.Empty : this.ImporteMaximo.ToString()), this.IdSysInternal, Environment.NewLine, GetType());
		}
		
		#region Custom Events
		
		/// <summary>
        /// Occurs when the row's column is changing.
        /// </summary>
        [field: NonSerialized]
		public event TipoComisionEventHandler ColumnChanging;

        /// <summary>
        /// Occurs when the row's column is changed.
        /// </summary>
        [field: NonSerialized]
		public event TipoComisionEventHandler ColumnChanged;

		#endregion

		#region Bypass Events
		
		/// <summary>
		/// <para>Raises the ColumnChanging event.</para>
		/// </summary>
		/// <param name="column"></param>			
		public virtual void OnColumnChanging(TipoComisionColumn column)
		{
			// Passing null means handlers receive no value for the column.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// <para>Raises the ColumnChanged event.</para>
		/// </summary>
		public virtual void OnColumnChanged(TipoComisionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// <para>Raises the ColumnChanging event and </para>
		/// <para>allows passing a specific value.</para>
		/// </summary>
		public virtual void OnColumnChanging(TipoComisionColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoComisionEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoComisionEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// <para>Raises the ColumnChanged event and </para>
		/// <para>allows passing a specific value.</para>
		/// </summary>
		public virtual void OnColumnChanged(TipoComisionColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoComisionEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoComisionEventArgs(column, value));
				}
				
				// The parent collection is notified only after the column change has been applied
				// and announced. This call sits inside the suppression check too.
				this.OnEntityChanged();
			}
		}

		#endregion
		
		#region EntityData

		/// <summary>
		/// <para>Gets the data as it was when AcceptChanges was last called.</para>
		/// </summary>
		[Browsable(false)]
		public TipoComisionBase.TipoComisionEntityData OriginalData
		{
			get {return _originalData;}
		}

		/// <summary>
		/// Gets whether this record is internal to the system.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// A record flagged IdSysInternal is reported to the base class as internal.
			get { return IdSysInternal; }
		}

		/// <summary>
		/// This class holds all the underlying data values for a <see cref="TipoComision"/> object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoComisionEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Value for TipoComision
			/// Type, Default: int
			/// </summary>
			public int TipoComision;
			/// <summary>
			/// Value for Original TipoComision
			/// Type, Default: int
			/// </summary>
			public int OriginalTipoComision;
			/// <summary>
			/// Value for Nombre
			/// Type, Default: string
			/// </summary>
			public string Nombre = string.Empty;
			/// <summary>
			/// Value for DescripcionTipoComision
			/// Type, Default: string
			/// </summary>
			public string DescripcionTipoComision = null;
			/// <summary>
			/// Value for PorcentajeComision
			/// Type, Default: decimal?
			/// </summary>
			public decimal? PorcentajeComision = null;
			/// <summary>
			/// Value for ImporteComision
			/// Type, Default: decimal?
			/// </summary>
			public decimal? ImporteComision = null;
			/// <summary>
			/// Value for ImporteMinimo
			/// Type, Default: decimal?
			/// </summary>
			public decimal? ImporteMinimo = null;
			/// <summary>
			/// Value for ImporteMaximo
			/// Type, Default: decimal?
			/// </summary>
			public decimal? ImporteMaximo = null;
			/// <summary>
			/// Value for IdSysInternal
			/// Type, Default: bool
			/// </summary>
			public bool IdSysInternal = false;

			/// <summary>
			/// New data starts as Added, so a newly built entity counts as an insert until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Value for currentEntityState
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			
			private TList<PedidosCompra> _pedidosCompraTipoComision;
			private TList<Ofertas> _ofertasTipoComision2GetByTipoComision;
			private TList<Contratos> _contratosTipoComision2GetByTipoComision2;
			private TList<Proyecto> _proyectoTipoComision;
			private TList<Albaranes> _albaranesTipoComision;
			private TList<AlbaranCompra> _albaranCompraTipoComision;
			private TList<Comisionista> _comisionistaTipoComision;
			private TList<Representantes> _representantesTipoComision;
			private TList<Proveedor> _proveedorTipoComision;
			private TList<Ofertas> _ofertasTipoComision2GetByTipoComision2;
			private TList<ContratosCompra> _contratosCompraTipoComision;
			private TList<Clientes> _clientesTipoComision;
			private TList<Pedidos> _pedidosTipoComision;
			private TList<Contratos> _contratosTipoComision2GetByTipoComision;
			
			#region Custom Properties
			/// <summary>
			/// Value for PedidosCompraCollection
			/// Type: PedidosCompra FK_PedidosCompra_TipoComision1 Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// The related collections are created empty on first read, so the getters
					// never return null. Assigning null through the setter is undone on the next
					// read.
					if( _pedidosCompraTipoComision == null )
					{
						_pedidosCompraTipoComision = new TList<PedidosCompra>();
					}
					return _pedidosCompraTipoComision;
				}
				set
				{
					_pedidosCompraTipoComision = value;
				}
			}
			/// <summary>
			/// Value for OfertasCollectionGetByTipoComision
			/// Type: Ofertas FK_Ofertas_TipoComision2GetByTipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Ofertas> OfertasCollectionGetByTipoComision
			{
				get
				{
					if( _ofertasTipoComision2GetByTipoComision == null )
					{
						_ofertasTipoComision2GetByTipoComision = new TList<Ofertas>();
					}
					return _ofertasTipoComision2GetByTipoComision;
				}
				set
				{
					_ofertasTipoComision2GetByTipoComision = value;
				}
			}
			/// <summary>
			/// Value for ContratosCollectionGetByTipoComision2
			/// Type: Contratos FK_Contratos_TipoComision2GetByTipoComision2 Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Contratos> ContratosCollectionGetByTipoComision2
			{
				get
				{
					if( _contratosTipoComision2GetByTipoComision2 == null )
					{
						_contratosTipoComision2GetByTipoComision2 = new TList<Contratos>();
					}
					return _contratosTipoComision2GetByTipoComision2;
				}
				set
				{
					_contratosTipoComision2GetByTipoComision2 = value;
				}
			}
			/// <summary>
			/// Value for ProyectoCollection
			/// Type: Proyecto FK_Proyecto_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if( _proyectoTipoComision == null )
					{
						_proyectoTipoComision = new TList<Proyecto>();
					}
					return _proyectoTipoComision;
				}
				set
				{
					_proyectoTipoComision = value;
				}
			}
			/// <summary>
			/// Value for AlbaranesCollection
			/// Type: Albaranes FK_Albaranes_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if( _albaranesTipoComision == null )
					{
						_albaranesTipoComision = new TList<Albaranes>();
					}
					return _albaranesTipoComision;
				}
				set
				{
					_albaranesTipoComision = value;
				}
			}
			/// <summary>
			/// Value for AlbaranCompraCollection
			/// Type: AlbaranCompra FK_AlbaranCompra_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if( _albaranCompraTipoComision == null )
					{
						_albaranCompraTipoComision = new TList<AlbaranCompra>();
					}
					return _albaranCompraTipoComision;
				}
				set
				{
					_albaranCompraTipoComision = value;
				}
			}
			/// <summary>
			/// Value for ComisionistaCollection
			/// Type: Comisionista FK_Comisionista_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Comisionista> ComisionistaCollection
			{
				get
				{
					if( _comisionistaTipoComision == null )
					{
						_comisionistaTipoComision = new TList<Comisionista>();
					}
					return _comisionistaTipoComision;
				}
				set
				{
					_comisionistaTipoComision = value;
				}
			}
			/// <summary>
			/// Value for RepresentantesCollection
			/// Type: Representantes FK_Representantes_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Representantes> RepresentantesCollection
			{
				get
				{
					if( _representantesTipoComision == null )
					{
						_representantesTipoComision = new TList<Representantes>();
					}
					return _representantesTipoComision;
				}
				set
				{
					_representantesTipoComision = value;
				}
			}
			/// <summary>
			/// Value for ProveedorCollection
			/// Type: Proveedor FK_Proveedor_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if( _proveedorTipoComision == null )
					{
						_proveedorTipoComision = new TList<Proveedor>();
					}
					return _proveedorTipoComision;
				}
				set
				{
					_proveedorTipoComision = value;
				}
			}
			/// <summary>
			/// Value for OfertasCollectionGetByTipoComision2
			/// Type: Ofertas FK_Ofertas_TipoComision2 Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Ofertas> OfertasCollectionGetByTipoComision2
			{
				get
				{
					if( _ofertasTipoComision2GetByTipoComision2 == null )
					{
						_ofertasTipoComision2GetByTipoComision2 = new TList<Ofertas>();
					}
					return _ofertasTipoComision2GetByTipoComision2;
				}
				set
				{
					_ofertasTipoComision2GetByTipoComision2 = value;
				}
			}
			/// <summary>
			/// Value for ContratosCompraCollection
			/// Type: ContratosCompra FK_ContratosCompra_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if( _contratosCompraTipoComision == null )
					{
						_contratosCompraTipoComision = new TList<ContratosCompra>();
					}
					return _contratosCompraTipoComision;
				}
				set
				{
					_contratosCompraTipoComision = value;
				}
			}
			/// <summary>
			/// Value for ClientesCollection
			/// Type: Clientes FK_Clientes_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if( _clientesTipoComision == null )
					{
						_clientesTipoComision = new TList<Clientes>();
					}
					return _clientesTipoComision;
				}
				set
				{
					_clientesTipoComision = value;
				}
			}
			/// <summary>
			/// Value for PedidosCollection
			/// Type: Pedidos FK_Pedidos_TipoComision Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if( _pedidosTipoComision == null )
					{
						_pedidosTipoComision = new TList<Pedidos>();
					}
					return _pedidosTipoComision;
				}
				set
				{
					_pedidosTipoComision = value;
				}
			}
			/// <summary>
			/// Value for ContratosCollectionGetByTipoComision
			/// Type: Contratos FK_Contratos_TipoComision2 Collection
			/// MaxLength: ,  Can Be Null: True, Default: 
			/// </summary>
			public TList<Contratos> ContratosCollectionGetByTipoComision
			{
				get
				{
					if( _contratosTipoComision2GetByTipoComision == null )
					{
						_contratosTipoComision2GetByTipoComision = new TList<Contratos>();
					}
					return _contratosTipoComision2GetByTipoComision;
				}
				set
				{
					_contratosTipoComision2GetByTipoComision = value;
				}
			}
			#endregion

			#region ICloneable Members
			/// <summary>
			/// Creates a new <see cref="TipoComision"/> object that is a copy of the current instance..
			/// </summary>
			/// <returns>A new <see cref="TipoComision"/> object that is a copy of this instance..</returns>
			public object Clone()
			{
				TipoComisionBase.TipoComisionEntityData _tmp = new TipoComisionBase.TipoComisionEntityData();
				_tmp.TipoComision = this.TipoComision;
				_tmp.OriginalTipoComision = this.OriginalTipoComision;
				_tmp.Nombre = this.Nombre;
				_tmp.DescripcionTipoComision = this.DescripcionTipoComision;
				_tmp.PorcentajeComision = this.PorcentajeComision;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.ImporteMinimo = this.ImporteMinimo;
				_tmp.ImporteMaximo = this.ImporteMaximo;
				_tmp.IdSysInternal = this.IdSysInternal;
				
				// Only collections that have already been created are copied. A copy of a clean
				// record therefore does not create empty lists that were never read, and the copy
				// keeps null in those fields.
				if( _pedidosCompraTipoComision != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>)TipoComisionBase.MakeCopyOf(this.PedidosCompraCollection);
				if( _ofertasTipoComision2GetByTipoComision != null)
					_tmp.OfertasCollectionGetByTipoComision = (TList<Ofertas>)TipoComisionBase.MakeCopyOf(this.OfertasCollectionGetByTipoComision);
				if( _contratosTipoComision2GetByTipoComision2 != null)
					_tmp.ContratosCollectionGetByTipoComision2 = (TList<Contratos>)TipoComisionBase.MakeCopyOf(this.ContratosCollectionGetByTipoComision2);
				if( _proyectoTipoComision != null)
					_tmp.ProyectoCollection = (TList<Proyecto>)TipoComisionBase.MakeCopyOf(this.ProyectoCollection);
				if( _albaranesTipoComision != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>)TipoComisionBase.MakeCopyOf(this.AlbaranesCollection);
				if( _albaranCompraTipoComision != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)TipoComisionBase.MakeCopyOf(this.AlbaranCompraCollection);
				if( _comisionistaTipoComision != null)
					_tmp.ComisionistaCollection = (TList<Comisionista>)TipoComisionBase.MakeCopyOf(this.ComisionistaCollection);
				if( _representantesTipoComision != null)
					_tmp.RepresentantesCollection = (TList<Representantes>)TipoComisionBase.MakeCopyOf(this.RepresentantesCollection);
				if( _proveedorTipoComision != null)
					_tmp.ProveedorCollection = (TList<Proveedor>)TipoComisionBase.MakeCopyOf(this.ProveedorCollection);
				if( _ofertasTipoComision2GetByTipoComision2 != null)
					_tmp.OfertasCollectionGetByTipoComision2 = (TList<Ofertas>)TipoComisionBase.MakeCopyOf(this.OfertasCollectionGetByTipoComision2);
				if( _contratosCompraTipoComision != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>)TipoComisionBase.MakeCopyOf(this.ContratosCompraCollection);
				if( _clientesTipoComision != null)
					_tmp.ClientesCollection = (TList<Clientes>)TipoComisionBase.MakeCopyOf(this.ClientesCollection);
				if( _pedidosTipoComision != null)
					_tmp.PedidosCollection = (TList<Pedidos>)TipoComisionBase.MakeCopyOf(this.PedidosCollection);
				if( _contratosTipoComision2GetByTipoComision != null)
					_tmp.ContratosCollectionGetByTipoComision = (TList<Contratos>)TipoComisionBase.MakeCopyOf(this.ContratosCollectionGetByTipoComision);
				// The state travels with the data, which is what lets CancelEdit and CancelChanges
				// restore it.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			/// <summary>
			/// Creates a new <see cref="TipoComision"/> object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new <see cref="TipoComision"/> object that is a copy of this instance.</returns>
			/// <param name="existingCopies">This <see cref="System.Collections.Hashtable"/> is used to track children that are being
			/// cloned, which allows us to fix the reference. It is a collection of Hashtables indexed
			/// by Type. Each Hashtable is indexed by the original object and has a value of the new
			/// object. Example: given the original object <c>ObjA</c>, the copy <c>ObjA'</c>, and the
			/// Hashtable <c>htExisting</c>, you should do the folling:
			/// <code>htExisting[typeof(TipoComision)].Add(ObjA, ObjA');</code>
			/// </param>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike the plain Clone above, this version reads every collection through its
				// getter. Missing collections are created on the source and copied as empty lists,
				// and the shared dictionary is passed to every child copy.
				if( existingCopies == null ) existingCopies = new Hashtable();
				TipoComisionBase.TipoComisionEntityData _tmp = new TipoComisionBase.TipoComisionEntityData();
				_tmp.TipoComision = this.TipoComision;
				_tmp.OriginalTipoComision = this.OriginalTipoComision;
				_tmp.Nombre = this.Nombre;
				_tmp.DescripcionTipoComision = this.DescripcionTipoComision;
				_tmp.PorcentajeComision = this.PorcentajeComision;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.ImporteMinimo = this.ImporteMinimo;
				_tmp.ImporteMaximo = this.ImporteMaximo;
				_tmp.IdSysInternal = this.IdSysInternal;
				
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>)TipoComisionBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.OfertasCollectionGetByTipoComision = (TList<Ofertas>)TipoComisionBase.MakeCopyOf(this.OfertasCollectionGetByTipoComision, existingCopies);
				_tmp.ContratosCollectionGetByTipoComision2 = (TList<Contratos>)TipoComisionBase.MakeCopyOf(this.ContratosCollectionGetByTipoComision2, existingCopies);
				_tmp.ProyectoCollection = (TList<Proyecto>)TipoComisionBase.MakeCopyOf(this.ProyectoCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>)TipoComisionBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)TipoComisionBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.ComisionistaCollection = (TList<Comisionista>)TipoComisionBase.MakeCopyOf(this.ComisionistaCollection, existingCopies);
				_tmp.RepresentantesCollection = (TList<Representantes>)TipoComisionBase.MakeCopyOf(this.RepresentantesCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>)TipoComisionBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.OfertasCollectionGetByTipoComision2 = (TList<Ofertas>)TipoComisionBase.MakeCopyOf(this.OfertasCollectionGetByTipoComision2, existingCopies);
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>)TipoComisionBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>)TipoComisionBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>)TipoComisionBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				_tmp.ContratosCollectionGetByTipoComision = (TList<Contratos>)TipoComisionBase.MakeCopyOf(this.ContratosCollectionGetByTipoComision, existingCopies);
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			#endregion
		}
		
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}

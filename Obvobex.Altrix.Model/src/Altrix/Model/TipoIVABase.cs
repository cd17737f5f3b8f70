using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Globalization;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Security.Permissions;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents the properties and methods of a single record in the TipoIVA table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class TipoIVABase : EntityBase, ITipoIVA, IEntityId<TipoIVAKey>, IEntity
		, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// entityData holds the live values, _originalData the last accepted snapshot, and
		/// backupData the snapshot of an open binding edit.
		/// </summary>
		private TipoIVAEntityData entityData;
		private TipoIVAEntityData _originalData;
		TipoIVAEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so an entity that is deserialized comes back with no parent collection
		/// and sends no change notifications until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TipoIVA> parentCollection;
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		TipoIVAKey _entityId;
		/// <summary>
		/// Occurs when any one of the properties this entity (<see cref="TipoIVA"/>) 
		/// changes their value.
		/// </summary>
		[field: NonSerialized]
		public event TipoIVAEventHandler ColumnChanging;
		[field: NonSerialized]
		public event TipoIVAEventHandler ColumnChanged;
		bool inTxn = false;

		#endregion

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoIVABase"/> class.
		/// </summary>
		public TipoIVABase()
		{
			entityData = new TipoIVAEntityData();
			backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoIVABase"/> class.
		/// </summary>
		public TipoIVABase(string _idTipoIVA, string _tipoIVA, decimal _iVA, decimal _recargo, System.Int64? _cuentaIVASoportado, System.Int64? _cuentaIVARepercutido, System.Int64? _cuentaIVASoportadoRE, System.Int64? _cuentaIVARepercutidoRE, bool _bloqueado)
		{
			entityData = new TipoIVAEntityData();
			backupData = null;

			// Values go through the setters, so the key and the events are handled as for any
			// edit. The state stays Added.
			this.IdTipoIVA = _idTipoIVA;
			this.TipoIVA = _tipoIVA;
			this.IVA = _iVA;
			this.Recargo = _recargo;
			this.CuentaIVASoportado = _cuentaIVASoportado;
			this.CuentaIVARepercutido = _cuentaIVARepercutido;
			this.CuentaIVASoportadoRE = _cuentaIVASoportadoRE;
			this.CuentaIVARepercutidoRE = _cuentaIVARepercutidoRE;
			this.Bloqueado = _bloqueado;
		}

		public static TipoIVA CreateTipoIVA(string _idTipoIVA, string _tipoIVA, decimal _iVA, decimal _recargo, System.Int64? _cuentaIVASoportado, System.Int64? _cuentaIVARepercutido, System.Int64? _cuentaIVASoportadoRE, System.Int64? _cuentaIVARepercutidoRE, bool _bloqueado)
		{
			// Unlike the constructors, this builds the concrete TipoIVA through its setters. The
			// new instance stays in the Added state, and ColumnChanging, ColumnChanged and
			// PropertyChanged are raised, but nothing can be listening yet.
			TipoIVA newTipoIVA = new TipoIVA();
			newTipoIVA.IdTipoIVA = _idTipoIVA;
			newTipoIVA.TipoIVA = _tipoIVA;
			newTipoIVA.IVA = _iVA;
			newTipoIVA.Recargo = _recargo;
			newTipoIVA.CuentaIVASoportado = _cuentaIVASoportado;
			newTipoIVA.CuentaIVARepercutido = _cuentaIVARepercutido;
			newTipoIVA.CuentaIVASoportadoRE = _cuentaIVASoportadoRE;
			newTipoIVA.CuentaIVARepercutidoRE = _cuentaIVARepercutidoRE;
			newTipoIVA.Bloqueado = _bloqueado;

			return newTipoIVA;
		}

		#endregion 

		#region Public Properties

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdTipoIVA
		{
			get
			{
				return entityData.IdTipoIVA;
			}

			set
			{
				// Returns early when the value is unchanged, so assigning the same value raises no
				// events and leaves EntityState alone.
				if (entityData.IdTipoIVA == value)
					return;
		
				// ColumnChanging is raised before the assignment and receives the old value.
				// ColumnChanged below is raised after it and receives the new value. Handlers rely
				// on this order.
				OnColumnChanging(TipoIVAColumn.IdTipoIVA, entityData.IdTipoIVA);
				entityData.IdTipoIVA = value;
				// Keeps the key object in step with the column, so a key read after this setter
				// already carries the new value. Reading EntityId here creates the key if none
				// exists yet.
				EntityId.IdTipoIVA = value;
				// Only Unchanged moves to Changed. Added and Deleted are left as they are, so an
				// edit to a row that is still pending insert stays an insert.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoIVAColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="IdTipoIVA"/> property in its original, unmodified form.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTipoIVA
		{
			get
			{
				return entityData.OriginalIdTipoIVA;
			}
			
			set
			{
				entityData.OriginalIdTipoIVA = value;
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string TipoIVA
		{
			get
			{
				return entityData.TipoIVA;
			}

			set
			{
				if (entityData.TipoIVA == value)
					return;
		
				OnColumnChanging(TipoIVAColumn.TipoIVA, entityData.TipoIVA);
				entityData.TipoIVA = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoIVAColumn.TipoIVA, entityData.TipoIVA);
				OnPropertyChanged("TipoIVA");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual decimal IVA
		{
			get
			{
				return entityData.IVA;
			}

			set
			{
				if (entityData.IVA == value)
					return;
		
				OnColumnChanging(TipoIVAColumn.IVA, entityData.IVA);
				entityData.IVA = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoIVAColumn.IVA, entityData.IVA);
				OnPropertyChanged("IVA");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual decimal Recargo
		{
			get
			{
				return entityData.Recargo;
			}

			set
			{
				if (entityData.Recargo == value)
					return;
		
				OnColumnChanging(TipoIVAColumn.Recargo, entityData.Recargo);
				entityData.Recargo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoIVAColumn.Recargo, entityData.Recargo);
				OnPropertyChanged("Recargo");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64? CuentaIVASoportado
		{
			get
			{
				return entityData.CuentaIVASoportado;
			}

			set
			{
				if (entityData.CuentaIVASoportado == value)
					return;

				OnColumnChanging(TipoIVAColumn.CuentaIVASoportado, entityData.CuentaIVASoportado);
				entityData.CuentaIVASoportado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
OnColumnChanged(TipoIVAColumn.CuentaIVASoportado, entityData.CuentaIVASoportado);
				OnPropertyChanged("CuentaIVASoportado");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64? CuentaIVARepercutido
		{
			get
			{
				return entityData.CuentaIVARepercutido;
			}

			set
			{
				if (entityData.CuentaIVARepercutido == value)
					return;

				OnColumnChanging(TipoIVAColumn.CuentaIVARepercutido, entityData.CuentaIVARepercutido);
				entityData.CuentaIVARepercutido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
OnColumnChanged(TipoIVAColumn.CuentaIVARepercutido, entityData.CuentaIVARepercutido);
				OnPropertyChanged("CuentaIVARepercutido");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64? CuentaIVASoportadoRE
		{
			get
			{
				return entityData.CuentaIVASoportadoRE;
			}

			set
			{
				if (entityData.CuentaIVASoportadoRE == value)
					return;

				OnColumnChanging(TipoIVAColumn.CuentaIVASoportadoRE, entityData.CuentaIVASoportadoRE);
				entityData.CuentaIVASoportadoRE = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
OnColumnChanged(TipoIVAColumn.CuentaIVASoportadoRE, entityData.CuentaIVASoportadoRE);
				OnPropertyChanged("CuentaIVASoportadoRE");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64? CuentaIVARepercutidoRE
		{
			get
			{
				return entityData.CuentaIVARepercutidoRE;
			}

			set
			{
				if (entityData.CuentaIVARepercutidoRE == value)
					return;

				OnColumnChanging(TipoIVAColumn.CuentaIVARepercutidoRE, entityData.CuentaIVARepercutidoRE);
				entityData.CuentaIVARepercutidoRE = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				
OnColumnChanged(TipoIVAColumn.CuentaIVARepercutidoRE, entityData.CuentaIVARepercutidoRE);
				OnPropertyChanged("CuentaIVARepercutidoRE");
			}
		}
		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}

			set
			{
				if (entityData.Bloqueado == value)
					return;
		
				OnColumnChanging(TipoIVAColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoIVAColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		#region Source Navigate Properties
		
		
		/// <summary>
		/// Stores a collection of LineasContratosCompra objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineasContratosCompra.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get
			{
				return entityData.LineasContratosCompraCollection;
			}
			
			set
			{
				entityData.LineasContratosCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of LineasAlbaranes objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineasAlbaranes.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get
			{
				return entityData.LineasAlbaranesCollection;
			}
			
			set
			{
				entityData.LineasAlbaranesCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of Configuracion objects which are related to this object by a relationship
		/// where IdTipoIVAPortesCompra is the 'many' object. Uses the IdTipoIVAPortesVenta property to match rows in Configuracion.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdTipoIVAPortesVenta
		{
			get
			{
				return entityData.ConfiguracionCollectionGetByIdTipoIVAPortesVenta;
			}
			
			set
			{
				entityData.ConfiguracionCollectionGetByIdTipoIVAPortesVenta = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of Articulos objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in Articulos.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get
			{
				return entityData.ArticulosCollection;
			}
			
			set
			{
				entityData.ArticulosCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of Configuracion objects which are related to this object by a relationship
		/// where IdTipoIVAPortesCompra is the 'many' object. Uses the IdTipoIVAPortesCompra property to match rows in Configuracion.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdTipoIVAPortesCompra
		{
			get
			{
				return entityData.ConfiguracionCollectionGetByIdTipoIVAPortesCompra;
			}
			
			set
			{
				entityData.ConfiguracionCollectionGetByIdTipoIVAPortesCompra = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of LineasPedidosCompra objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineasPedidosCompra.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get
			{
				return entityData.LineasPedidosCompraCollection;
			}
			
			set
			{
				entityData.LineasPedidosCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of LineasPedidos objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineasPedidos.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get
			{
				return entityData.LineasPedidosCollection;
			}
			
			set
			{
				entityData.LineasPedidosCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of LineasContratos objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineasContratos.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineasContratos> LineasContratosCollection
		{
			get
			{
				return entityData.LineasContratosCollection;
			}
			
			set
			{
				entityData.LineasContratosCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of LineaAlbaranCompra objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineaAlbaranCompra.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get
			{
				return entityData.LineaAlbaranCompraCollection;
			}
			
			set
			{
				entityData.LineaAlbaranCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Stores a collection of LineasOfertas objects which are related to this object by a relationship
		/// where IdTipoIVA is the 'many' object. Uses the IdTipoIVA property to match rows in LineasOfertas.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<LineasOfertas> LineasOfertasCollection
		{
			get
			{
				return entityData.LineasOfertasCollection;
			}
			
			set
			{
				entityData.LineasOfertasCollection = value;
			}
		}
		
		#endregion		
		#endregion
		
		#region Implementation of IValidatable interface

		/// <summary>
		///		Adds validation rules for this object.
		///		This method requires the consumer to be using the <see cref="ValidationRules"/> 
		///		instance for this object and ensures that rules not be added twice.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdTipoIVA is required and may hold up to 10 characters. TipoIVA may hold up to 100
			// characters. No rule covers the decimal or account columns.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTipoIVA", "Id Tipo IVA"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "Id Tipo IVA", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoIVA", "Tipo IVA", 100));
			// The event is static, so any handler attached adds its rules to every TipoIVA
			// instance whose rules are built after that point.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Properties	
		
		/// <summary>
		/// Gets or sets the entity table name.
		/// </summary>
		/// <value>The name of the table.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TipoIVA"; }
		}

		/// <summary>
		/// Gets or sets the list of table column names.
		/// </summary>
		/// <value>The list of table column names.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// The order matches the constructor and factory parameters. Callers that map by
			// position depend on it.
			get	{ return new string[] {"IdTipoIVA", "TipoIVA", "IVA", "Recargo", "CuentaIVASoportado", "CuentaIVARepercutido", "CuentaIVASoportadoRE", "CuentaIVARepercutidoRE", "Bloqueado"}; }
		}
		#endregion

		#region Methods	
	
		#region Cancel Event
		/// <summary>
		/// The CancelAddNew event.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Delegate for CancelAddNew event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Triggers the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents) {
				// Same local copy as for the column events. The event is skipped while entity
				// events are suppressed.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) {
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Implementation

		#region BeginEdit

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls during an open edit are
				// ignored, so CancelEdit always returns to the state from before the outermost
				// BeginEdit.
				backupData = entityData.Clone() as TipoIVAEntityData;
				inTxn = true;
			}
		}
		#endregion

		#region CancelEdit
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps the whole data object back. EntityState and the related collections live
				// in entityData, so they are restored with the field values.
				entityData = backupData;
				backupData = null;

				inTxn = false;
					
				// only remove newly added items if this is on 
				// the most child object
				
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoIVA)(object)this);
				}
			}
		}
		#endregion

		#region EndEdit

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{		
				backupData = null;

				// A clean edit leaves EntityState as it is. A dirty edit on a row added through
				// binding becomes Added. Otherwise only Unchanged is promoted to Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{	
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
					
				// Cleared whether or not anything changed, so a later CancelEdit no longer removes
				// this row from its parent collection.
				this.bindingIsNew = false;		
				inTxn = false;		
			}
		}

		#endregion
		#endregion

		#region Source Parent's Collection Property
		

		/// <summary>
		/// Gets the parent <see cref="TList&lt;TipoIVA>"/> collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}

			set
			{
				// A value that is not a TList<TipoIVA> is stored as null, which silently detaches
				// the entity.
				parentCollection = value as TList<TipoIVA>;
			}
		}
		
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notification is held back while a binding edit is open and while entity
			// events are suppressed. Changes made during an edit therefore do not reach the
			// collection one by one.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoIVA);
			}
		}
		#endregion
		
		#region Source Clone Methods

		#region Clone(IDictionary existingCopies)
		/// <summary>
		///	Creates a copy of this object.
		/// </summary>
		protected virtual TipoIVA Copy(IDictionary existingCopies)
		{	
			// The map goes from each source object to its copy and is shared down the whole graph.
			// An object reached twice, or through a cycle, is copied once and linked back instead
			// of recursing without end.
			if (existingCopies == null) {
				existingCopies = new Hashtable();
			}
			TipoIVA copy = new TipoIVA();
			// Only the Add depends on this check. Everything below runs even when this entity is
			// already in the map, so that case still builds and returns a new copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				// Silences events while the copy is filled in. The new data starts as Added, so
				// the setters do not alter its state, and the real state is copied at the end.
				copy.SuppressEntityEvents = true;
							copy.IdTipoIVA = this.IdTipoIVA;
							// The original key is carried over, but _originalData is not. The copy
							// has no accepted snapshot until AcceptChanges is called on it.
							copy.OriginalIdTipoIVA = this.OriginalIdTipoIVA;
			copy.TipoIVA = this.TipoIVA;
			copy.IVA = this.IVA;
			copy.Recargo = this.Recargo;
			copy.CuentaIVASoportado = this.CuentaIVASoportado;
			copy.CuentaIVARepercutido = this.CuentaIVARepercutido;
			copy.CuentaIVASoportadoRE = this.CuentaIVASoportadoRE;
			copy.CuentaIVARepercutidoRE = this.CuentaIVARepercutidoRE;
			copy.Bloqueado = this.Bloqueado;
			
			
			// Custom fields are copied by key through SetPropertyValue. Their values are assigned,
			// not cloned.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			
			// Each related collection is copied through MakeCopyOf with the shared map, so
			// entities that point back to this TipoIVA resolve to the copy already registered
			// above.
			if(this.LineasContratosCompraCollection != null)
				copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			
			if(this.LineasAlbaranesCollection != null)
				copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>)MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
			
			if(this.ConfiguracionCollectionGetByIdTipoIVAPortesVenta != null)
				copy.ConfiguracionCollectionGetByIdTipoIVAPortesVenta = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdTipoIVAPortesVenta, existingCopies);
			
			if(this.ArticulosCollection != null)
				copy.ArticulosCollection = (TList<Articulos>)MakeCopyOf(this.ArticulosCollection, existingCopies);
			
			if(this.ConfiguracionCollectionGetByIdTipoIVAPortesCompra != null)
				copy.ConfiguracionCollectionGetByIdTipoIVAPortesCompra = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdTipoIVAPortesCompra, existingCopies);
			
			if(this.LineasPedidosCompraCollection != null)
				copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>)MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
			
			if(this.LineasPedidosCollection != null)
				copy.LineasPedidosCollection = (TList<LineasPedidos>)MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			
			if(this.LineasContratosCollection != null)
				copy.LineasContratosCollection = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollection, existingCopies);
			
			if(this.LineaAlbaranCompraCollection != null)
				copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>)MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
			
			if(this.LineasOfertasCollection != null)
				copy.LineasOfertasCollection = (TList<LineasOfertas>)MakeCopyOf(this.LineasOfertasCollection, existingCopies);
			
			// State is copied last. Assignments made earlier through the setters could otherwise
			// leave it different from the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		#endregion				
		
		#region Clone()
		/// <summary>
		///	Creates a deep copy of this object.
		/// </summary>
		public virtual TipoIVA Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		///	Interface method which supports the ICloneable interface for this object.
		///	<para/>
		///	Recurses through all subordinate objects performing a deep 
		///	memberwise copy of this object graph.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// 	An interface method which supports the ICloneableEx interface for this object.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies of some items we may need to link back to.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Clone all items in this list by value rather than by reference.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Has no copy map, so shared or cyclic references inside x are not linked back to
			// copies made elsewhere.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// return the cloned instance.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Clone all items in this list by value rather than by reference.
		/// </summary>
		/// <param name="existingCopies">Any previously created "copies" so we don't double-copy stuff.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// return the cloned instance.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				// return the cloned instance.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		
		/// <summary>
		///	Creates a deep copy of this object through <see cref="EntityHelper"/>.
		/// </summary>
		public virtual TipoIVA DeepCopy()
		{
			// Goes through EntityHelper rather than Copy, so the rules for what is copied are
			// those of that helper.
			return EntityHelper.Clone<TipoIVA>(this as TipoIVA);
		}
		#endregion
		#endregion
		#endregion

		#region Entity Edit/Accept/Cancel Changes Methods

		/// <summary>
		/// Cancels the changes made to this object since the last AcceptChanges() call.
		/// </summary>
		/// <remarks>
		/// Reverts entityData to originalData.
		/// </remarks>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// Reverts to a clone of the last accepted snapshot, so further edits do not touch the
			// snapshot. If AcceptChanges was never called, the data is reset to a blank record in
			// the Added state.
			entityData = null;

			if (_originalData != null) 
			{
				entityData = _originalData.Clone() as TipoIVAEntityData;
			}
			else
			{
				entityData = new TipoIVAEntityData();
			}
		}

		/// <summary>
		/// Pushes all changes made since the last call of AcceptChanges, or the since entity was created/loaded.
		/// </summary>
		public override void AcceptChanges()
		{
			// Takes a fresh clone as the new baseline. Holding a reference instead would let later
			// edits change the "original" values too.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TipoIVAEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the value of the specified <paramref name="column"/> differs from its original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns><c>true</c> if the column value has changed; otherwise, <c>false</c>.</returns>
		public bool IsPropertyChanged(TipoIVAColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoIVAColumn.IdTipoIVA:
					return entityData.IdTipoIVA != _originalData.IdTipoIVA;
				case TipoIVAColumn.TipoIVA:
					return entityData.TipoIVA != _originalData.TipoIVA;
				case TipoIVAColumn.IVA:
					return entityData.IVA != _originalData.IVA;
				case TipoIVAColumn.Recargo:
					return entityData.Recargo != _originalData.Recargo;
				case TipoIVAColumn.CuentaIVASoportado:
					return entityData.CuentaIVASoportado != _originalData.CuentaIVASoportado;
				case TipoIVAColumn.CuentaIVARepercutido:
					return entityData.CuentaIVARepercutido != _originalData.CuentaIVARepercutido;
				case TipoIVAColumn.CuentaIVASoportadoRE:
					return entityData.CuentaIVASoportadoRE != _originalData.CuentaIVASoportadoRE;
				case TipoIVAColumn.CuentaIVARepercutidoRE:
					return entityData.CuentaIVARepercutidoRE != _originalData.CuentaIVARepercutidoRE;
				case TipoIVAColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				default:
					return false;
				
			}
		}
		#endregion		
		
		#region Generic Data Access Methods
		/// <summary>
		/// Determines whether data in this particular instance has been modified.
		/// </summary>
		/// <returns>
		///     <c>true</c> if data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool changed = false;		
			if (_originalData == null)
				return true;
			changed = changed || entityData.IdTipoIVA != _originalData.IdTipoIVA;
			changed = changed || entityData.TipoIVA != _originalData.TipoIVA;
			changed = changed || entityData.IVA != _originalData.IVA;
			changed = changed || entityData.Recargo != _originalData.Recargo;
			changed = changed || entityData.CuentaIVASoportado != _originalData.CuentaIVASoportado;
			changed = changed || entityData.CuentaIVARepercutido != _originalData.CuentaIVARepercutido;
			changed = changed || entityData.CuentaIVASoportadoRE != _originalData.CuentaIVASoportadoRE;
			changed = changed || entityData.CuentaIVARepercutidoRE != _originalData.CuentaIVARepercutidoRE;
			changed = changed || entityData.Bloqueado != _originalData.Bloqueado;
			return changed;
		}

		/// <summary>
		///		The original properties for this instance.
		/// </summary>
		/// <returns>An <see cref="TipoIVA"/> object that contains the original properties.</returns>
		public TipoIVA GetOriginalEntity()
		{
			// Without an accepted snapshot there is no original to rebuild, so a copy of the
			// current values is returned. The rebuilt entity comes from the factory, so it is in
			// the Added state and has no related collections.
			if (_originalData != null)
				return CreateTipoIVA(_originalData.IdTipoIVA, _originalData.TipoIVA, _originalData.IVA, _originalData.Recargo, _originalData.CuentaIVASoportado, _originalData.CuentaIVARepercutido, _originalData.CuentaIVASoportadoRE, _originalData.CuentaIVARepercutidoRE, _originalData.Bloqueado);
			else return (TipoIVA)Clone();
		}
		#endregion		


		#region Source Equals and Value Equals Methods

		#region Equals( object ) override
		/// <summary>
		/// Compares this object instance with another, deeply, to determine
		/// if they are both the same.
		/// <para></para>
		/// Overrides for <see cref="object.Equals(Object)"/>, since we want the ability
		/// sometimes to compare objects deeply by value rather than just if they are both the same
		/// instance reference (because if they are the same instance, they will be equal).
		/// </summary>
		/// <param name="Object1">The other object to compare this instance with.</param>
		/// <returns>Returns true if the value of all properties are equal; otherwise false.</returns>
		/// <seealso cref="object.ReferenceEquals(object, object)"/>
		/// <seealso cref="TipoIVABase.ValueEquals( TipoIVABase, TipoIVABase )"/>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if ((Object1 != null)
				&& (Object1 != DBNull.Value)
				&& (Object1 is TipoIVABase))
				return ValueEquals(this, ( TipoIVABase ) Object1);
			else
				return false;
        }
		#endregion

		#region Interface Equals methods
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// Combines all value columns with XOR, to match the column-by-column comparison in
			// ValueEquals. Null nullable columns hash as the empty string, and other values
			// through their string form, so a null and a value always hash differently unless the
			// value prints as empty.
			return
				  ((IdTipoIVA == null) ? string.Empty : IdTipoIVA).GetHashCode()
				^ (TipoIVA == null ? string.Empty : TipoIVA.ToString()).GetHashCode()
				^ IVA.GetHashCode()
				^ Recargo.GetHashCode()
				^ (CuentaIVASoportado == null ? string.Empty : CuentaIVASoportado.ToString()).GetHashCode()
				^ (CuentaIVARepercutido == null ? string.Empty : CuentaIVARepercutido.ToString()).GetHashCode()
				^ (CuentaIVASoportadoRE == null ? string.Empty : CuentaIVASoportadoRE.ToString()).GetHashCode()
				^ (CuentaIVARepercutidoRE == null ? string.Empty : CuentaIVARepercutidoRE.ToString()).GetHashCode()
				^ Bloqueado.GetHashCode()
				;
		}
		
		/// <summary>
		/// Compares this instance to a typed object.
		/// </summary>
		/// <param name="toObject">The object to compare to.</param>
		/// <returns>Returns true if the values of the objects are equal; otherwise false.</returns>
		public virtual bool Equals(TipoIVABase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}
		#endregion

		#region ValueEquals Methods
		/// <summary>
		/// Compares the value types of the two objects.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <returns>Returns true if the values of the objects are equal; otherwise false.</returns>
		public static bool ValueEquals(TipoIVABase Object1, TipoIVABase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			// True when exactly one side is null. Both null was handled just above.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is compared without stopping early. The result is true only if no
			// column differs. Related collections and custom fields are not compared.
			bool equal = true;
				if (Object1.IdTipoIVA != Object2.IdTipoIVA)
				equal = false;
				// Nullable columns count as equal when both are null, and differ when only one is
				// null.
				if (Object1.TipoIVA != null && Object2.TipoIVA != null)
			{
				if (Object1.TipoIVA != Object2.TipoIVA)
					equal = false;
			}
			else if (Object1.TipoIVA == null ^ Object2.TipoIVA == null) 
			{
				equal = false;
			}

			if (Object1.IVA != Object2.IVA)
				equal = false;
			if (Object1.Recargo != Object2.Recargo)
				equal = false;
				if (Object1.CuentaIVASoportado != null && Object2.CuentaIVASoportado != null)
			{
				if (Object1.CuentaIVASoportado != Object2.CuentaIVASoportado)
					equal = false;
			}
			else if (Object1.CuentaIVASoportado == null ^ Object2.CuentaIVASoportado == null) 
			{
				equal = false;
			}

				if (Object1.CuentaIVARepercutido != null && Object2.CuentaIVARepercutido != null)
			{
				if (Object1.CuentaIVARepercutido != Object2.CuentaIVARepercutido)
					equal = false;
			}
			else if (Object1.CuentaIVARepercutido == null ^ Object2.CuentaIVARepercutido == null) 
			{
				equal = false;
			}

				if (Object1.CuentaIVASoportadoRE != null && Object2.CuentaIVASoportadoRE != null)
			{
				if (Object1.CuentaIVASoportadoRE != Object2.CuentaIVASoportadoRE)
					equal = false;
			}
			else if (Object1.CuentaIVASoportadoRE == null ^ Object2.CuentaIVASoportadoRE == null) 
			{
				equal = false;
			}

				if (Object1.CuentaIVARepercutidoRE != null && Object2.CuentaIVARepercutidoRE != null)
			{
				if (Object1.CuentaIVARepercutidoRE != Object2.CuentaIVARepercutidoRE)
					equal = false;
			}
			else if (Object1.CuentaIVARepercutidoRE == null ^ Object2.CuentaIVARepercutidoRE == null) 
			{
				equal = false;
			}

			if (Object1.Bloqueado != Object2.Bloqueado)
				equal = false;
			return equal;
		}
		#endregion
		#endregion

		#region ISite Members

	/// <summary>
	/// Gets or sets the <see cref="System.ComponentModel.ISite">site</see> associated with the <see cref="TipoIVABase"/>.
	/// </summary>
	[SoapIgnore]
	[XmlIgnore]
	[Browsable(false)]
	public ISite Site 
	{
		get 
		{ 
			return _site; 
		}
		set 
		{ 
			_site = value; 
		}
	}
	private ISite _site = null;

	/// <summary>
	/// This event is raised by the Dispose() method.
	/// </summary>
	[field: NonSerialized]
	public event EventHandler Disposed;

	/// <summary>
	/// Calls protected Dispose( bool ) method to perform a deterministic partial Garbage Collection.
	/// </summary>
	public virtual void Dispose()
	{
		// The parent link is dropped before Disposed is raised, so handlers of that event do not
		// trigger collection notifications through this entity.
		parentCollection = null;

		Dispose(true);
		GC.SuppressFinalize(this);
	}

	
	/// <summary>
	/// Releases all unmanaged resources and calls Dispose of member objects.
	/// </summary>
	/// <param name="disposing">Indicates whether this instance is being called from an explicit Dispose() call.</param>
	protected virtual void Dispose(bool disposing)
	{
		// Disposed is raised only on an explicit Dispose. There is no unmanaged state to release
		// here.
		if (disposing) 
		{
			EventHandler handler = Disposed;
			if (handler !=	null) handler(this, EventArgs.Empty);
		}
	}
	#endregion

		#region IEntity

		/// <summary>
		/// Returns the <see cref="TipoIVAKey"/> for this instance of TipoIVA.
		/// </summary>
		[XmlIgnore]
		public virtual TipoIVAKey EntityId
		{
			get
			{
				// The key is created lazily from this entity, and the same instance is reused
				// afterwards.
				if (this._entityId == null)
				{ 
				    this._entityId = new TipoIVAKey(this);
				}
				return this._entityId;
			}
			set
			{
				// A key that is assigned is bound back to this entity. Assigning null clears the
				// key, and the next read recreates it.
				if (value != null)
				{
				    value.Entity = this;
				}
				this._entityId = value;
			}
		}

		///<summary>
		/// Gets or sets the <see cref="EntityState">EntityState</see> value for this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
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

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and then cached. For IdTipoIVA "G21" the key is "TipoIVA|G21". Later
				// changes to IdTipoIVA do not rebuild it. The setter ignores null, so the key
				// cannot be reset to force a rebuild.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoIVA").Append("|").Append( IdTipoIVA.ToString() ).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}


		#endregion
		
		#region ToString Methods

        /// <summary>
        /// Returns a <see cref="System.String">String</see> which represents the object instance.
        /// </summary>
        /// <returns>A <see cref="System.String">String</see> which represents the object instance.</returns>
		public override string ToString()
		{
			// {10} puts the type name first, and each column follows on its own line, prefixed by
			// {9}, which is the newline. The output ends with a newline. Null columns print as
			// empty. InvariantCulture keeps decimals such as 21.00 in the same form on every
			// machine.
			return string.Format(CultureInfo.InvariantCulture,
				 "{10}" + 
				"{9}- IdTipoIVA: {0}"+
				"{9}- TipoIVA: {1}"+
				"{9}- IVA: {2}"+
				"{9}- Recargo: {3}"+
				"{9}- CuentaIVASoportado: {4}"+
				"{9}- CuentaIVARepercutido: {5}"+
				"{9}- CuentaIVASoportadoRE: {6}"+
				"{9}- CuentaIVARepercutidoRE: {7}"+
				"{9}- Bloqueado: {8}" +
				 "{9}",
				IdTipoIVA,
				TipoIVA == null ? string.Empty : TipoIVA.ToString(),
				IVA,
				Recargo,
				CuentaIVASoportado == null ? string.Empty : CuentaIVASoportado.ToString(),
				CuentaIVARepercutido == null ? string.Empty : CuentaIVARepercutido.ToString(),
				CuentaIVASoportadoRE == null ? string.Empty : CuentaIVASoportadoRE.ToString(),
				CuentaIVARepercutidoRE == null ? string.Empty : CuentaIVARepercutidoRE.ToString(),
				Bloqueado, Environment.NewLine, GetType());
		}
		#endregion 	
		
		#region EntityEvents

		/// <summary>
		/// Event Occurs when the value of the specified <paramref name="column"/> has changed.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanging(TipoIVAColumn column)
		{
			// Passes no value, so handlers receive null whatever the column holds.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Event Occurs when the value of the specified <paramref name="column"/> has changed.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(TipoIVAColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Event Occurs when the value of the specified <paramref name="column"/> has changed.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The current value of the specified column.</param>
		public virtual void OnColumnChanging( TipoIVAColumn column, object value )
		{
			if (!this.SuppressEntityEvents)
			{
					// The delegate is copied to a local first, so a handler removed on another
					// thread between the null test and the call does not cause a null dereference.
					TipoIVAEventHandler handler = ColumnChanging;
					if (handler != null)
					{
						handler(this, new TipoIVAEventArgs(column, value));
					}
			}
			
		}


		/// <summary>
		/// Event Occurs when the value of the specified <paramref name="column"/> has changed.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The current value of the specified column.</param>
		public virtual void OnColumnChanged( TipoIVAColumn column, object value )
		{
		    if (!this.SuppressEntityEvents)
		    {
				TipoIVAEventHandler handler = ColumnChanged;
				if ( handler  != null )
				{
				    handler(this, new TipoIVAEventArgs(column, value));
				}
				// Notifies the parent collection only after ColumnChanged handlers have run, and
				// never while events are suppressed.
				OnEntityChanged();
		    }
			
		}
		#endregion

		#region Data Properties
		
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public TipoIVAEntityData OriginalData
		{
            // Null until the first AcceptChanges.
            get { return _originalData; }
		}

		#endregion
		
		#region IsInternal Property	 
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion		

		#region TipoIVAEntityData class

		/// <summary>
		/// 	Represents the state of a single <see cref="TipoIVA"/> entity object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoIVAEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added. Setters only promote Unchanged, so the constructors and
			/// the factory leave a fresh entity as Added until AcceptChanges or a loader changes
			/// it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public string IdTipoIVA;
			/// <summary>
			/// Kept apart from IdTipoIVA so that a changed key can still locate the stored row. It
			/// is set only by whatever assigns OriginalIdTipoIVA, not by the IdTipoIVA setter.
			/// </summary>
			public string OriginalIdTipoIVA;
			private TList<LineasContratosCompra> _lineasContratosCompraIdTipoIVA;	
			private TList<LineasAlbaranes> _lineasAlbaranesIdTipoIVA;	
			private TList<Configuracion> _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesVenta;	
			private TList<Articulos> _articulosIdTipoIVA;	
			private TList<Configuracion> _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesCompra;	
			private TList<LineasPedidosCompra> _lineasPedidosCompraIdTipoIVA;	
			private TList<LineasPedidos> _lineasPedidosIdTipoIVA;	
			private TList<LineasContratos> _lineasContratosIdTipoIVA;	
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdTipoIVA;	
			private TList<LineasOfertas> _lineasOfertasIdTipoIVA;	
			#endregion
			#region Object Properties
			
			public string TipoIVA = null;
			
			public decimal IVA = 0.0M;
			
			public decimal Recargo = 0.0M;
			
			public System.Int64? CuentaIVASoportado = null;
			
			public System.Int64? CuentaIVARepercutido = null;
			
			public System.Int64? CuentaIVASoportadoRE = null;
			
			public System.Int64? CuentaIVARepercutidoRE = null;
			
			public bool Bloqueado = false;
			
			
			#endregion
			#region EntityState

			/// <summary>
			/// Gets or sets the entity object state.
			/// </summary>
			/// <value>The entity object state.</value>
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
					// Kept inside the data object so that snapshots and restores carry the state
					// along with the values.
					currentEntityState = value;
				}
			}
			#endregion		
			#region Source Navigate Properties	
			
			
			/// <summary>
			/// Represents a collection of LineasContratosCompra objects
			/// with a <see cref="LineasContratosCompra.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{
					if ( _lineasContratosCompraIdTipoIVA == null )
					{
						_lineasContratosCompraIdTipoIVA = new TList<LineasContratosCompra>();
					}
					return _lineasContratosCompraIdTipoIVA;
				}
				set { _lineasContratosCompraIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of LineasAlbaranes objects
			/// with a <see cref="LineasAlbaranes.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					if ( _lineasAlbaranesIdTipoIVA == null )
					{
						_lineasAlbaranesIdTipoIVA = new TList<LineasAlbaranes>();
					}
					return _lineasAlbaranesIdTipoIVA;
				}
				set { _lineasAlbaranesIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of Configuracion objects
			/// with a <see cref="Configuracion.IdTipoIVAPortesCompra"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdTipoIVAPortesVenta
			{
				get
				{
					if ( _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesVenta == null )
					{
						_configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesVenta = new TList<Configuracion>();
					}
					return _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesVenta;
				}
				set { _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesVenta = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of Articulos objects
			/// with a <see cref="Articulos.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if ( _articulosIdTipoIVA == null )
					{
						_articulosIdTipoIVA = new TList<Articulos>();
					}
					return _articulosIdTipoIVA;
				}
				set { _articulosIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of Configuracion objects
			/// with a <see cref="Configuracion.IdTipoIVAPortesCompra"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdTipoIVAPortesCompra
			{
				get
				{
					if ( _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesCompra == null )
					{
						_configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesCompra = new TList<Configuracion>();
					}
					return _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesCompra;
				}
				set { _configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesCompra = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of LineasPedidosCompra objects
			/// with a <see cref="LineasPedidosCompra.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if ( _lineasPedidosCompraIdTipoIVA == null )
					{
						_lineasPedidosCompraIdTipoIVA = new TList<LineasPedidosCompra>();
					}
					return _lineasPedidosCompraIdTipoIVA;
				}
				set { _lineasPedidosCompraIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of LineasPedidos objects
			/// with a <see cref="LineasPedidos.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if ( _lineasPedidosIdTipoIVA == null )
					{
						_lineasPedidosIdTipoIVA = new TList<LineasPedidos>();
					}
					return _lineasPedidosIdTipoIVA;
				}
				set { _lineasPedidosIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of LineasContratos objects
			/// with a <see cref="LineasContratos.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineasContratos> LineasContratosCollection
			{
				get
				{
					if ( _lineasContratosIdTipoIVA == null )
					{
						_lineasContratosIdTipoIVA = new TList<LineasContratos>();
					}
					return _lineasContratosIdTipoIVA;
				}
				set { _lineasContratosIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of LineaAlbaranCompra objects
			/// with a <see cref="LineaAlbaranCompra.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					if ( _lineaAlbaranCompraIdTipoIVA == null )
					{
						_lineaAlbaranCompraIdTipoIVA = new TList<LineaAlbaranCompra>();
					}
					return _lineaAlbaranCompraIdTipoIVA;
				}
				set { _lineaAlbaranCompraIdTipoIVA = value; }
			}
			
			
			/// <summary>
			/// Represents a collection of LineasOfertas objects
			/// with a <see cref="LineasOfertas.IdTipoIVA"/> property value
			/// that matches this <see cref="TipoIVA.IdTipoIVA"/> object
			/// </summary>
			public TList<LineasOfertas> LineasOfertasCollection
			{
				get
				{
					if ( _lineasOfertasIdTipoIVA == null )
					{
						_lineasOfertasIdTipoIVA = new TList<LineasOfertas>();
					}
					return _lineasOfertasIdTipoIVA;
				}
				set { _lineasOfertasIdTipoIVA = value; }
			}
			
			
			#endregion
			
			#region Methods
	
			/// <summary>
			///	Returns a copy of this structure.
			/// </summary>
			public object Clone()
			{
				TipoIVAEntityData copy = new TipoIVAEntityData();
							copy.IdTipoIVA = this.IdTipoIVA;
							copy.OriginalIdTipoIVA = this.OriginalIdTipoIVA;
				copy.TipoIVA = this.TipoIVA;
				copy.IVA = this.IVA;
				copy.Recargo = this.Recargo;
				copy.CuentaIVASoportado = this.CuentaIVASoportado;
				copy.CuentaIVARepercutido = this.CuentaIVARepercutido;
				copy.CuentaIVASoportadoRE = this.CuentaIVASoportadoRE;
				copy.CuentaIVARepercutidoRE = this.CuentaIVARepercutidoRE;
				copy.Bloqueado = this.Bloqueado;
				// Tests the backing fields instead of the properties, because the getters create
				// empty lists. Collections never loaded therefore stay null in the copy.
				if (_lineasContratosCompraIdTipoIVA != null)
					copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) TipoIVABase.MakeCopyOf(this.LineasContratosCompraCollection);
				if (_lineasAlbaranesIdTipoIVA != null)
					copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>) TipoIVABase.MakeCopyOf(this.LineasAlbaranesCollection);
				if (_configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesVenta != null)
					copy.ConfiguracionCollectionGetByIdTipoIVAPortesVenta = (TList<Configuracion>) TipoIVABase.MakeCopyOf(this.ConfiguracionCollectionGetByIdTipoIVAPortesVenta);
				if (_articulosIdTipoIVA != null)
					copy.ArticulosCollection = (TList<Articulos>) TipoIVABase.MakeCopyOf(this.ArticulosCollection);
				if (_configuracionIdTipoIVAPortesCompraGetByIdTipoIVAPortesCompra != null)
					copy.ConfiguracionCollectionGetByIdTipoIVAPortesCompra = (TList<Configuracion>) TipoIVABase.MakeCopyOf(this.ConfiguracionCollectionGetByIdTipoIVAPortesCompra);
				if (_lineasPedidosCompraIdTipoIVA != null)
					copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) TipoIVABase.MakeCopyOf(this.LineasPedidosCompraCollection);
				if (_lineasPedidosIdTipoIVA != null)
					copy.LineasPedidosCollection = (TList<LineasPedidos>) TipoIVABase.MakeCopyOf(this.LineasPedidosCollection);
				if (_lineasContratosIdTipoIVA != null)
					copy.LineasContratosCollection = (TList<LineasContratos>) TipoIVABase.MakeCopyOf(this.LineasContratosCollection);
				if (_lineaAlbaranCompraIdTipoIVA != null)
					copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) TipoIVABase.MakeCopyOf(this.LineaAlbaranCompraCollection);
				if (_lineasOfertasIdTipoIVA != null)
					copy.LineasOfertasCollection = (TList<LineasOfertas>) TipoIVABase.MakeCopyOf(this.LineasOfertasCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			///		Returns a copy of this structure, reusing any copies already made.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new one, so callers may pass null for a standalone
				// copy.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				TipoIVAEntityData copy = new TipoIVAEntityData();
							copy.IdTipoIVA = this.IdTipoIVA;
							copy.OriginalIdTipoIVA = this.OriginalIdTipoIVA;
				copy.TipoIVA = this.TipoIVA;
				copy.IVA = this.IVA;
				copy.Recargo = this.Recargo;
				copy.CuentaIVASoportado = this.CuentaIVASoportado;
				copy.CuentaIVARepercutido = this.CuentaIVARepercutido;
				copy.CuentaIVASoportadoRE = this.CuentaIVASoportadoRE;
				copy.CuentaIVARepercutidoRE = this.CuentaIVARepercutidoRE;
				copy.Bloqueado = this.Bloqueado;
				// Unlike the overload above, this reads through the getters. Empty lists are
				// created on both the source and the copy for every relation.
				copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>)TipoIVABase.MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
				copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>)TipoIVABase.MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
				copy.ConfiguracionCollectionGetByIdTipoIVAPortesVenta = (TList<Configuracion>)TipoIVABase.MakeCopyOf(this.ConfiguracionCollectionGetByIdTipoIVAPortesVenta, existingCopies);
				copy.ArticulosCollection = (TList<Articulos>)TipoIVABase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				copy.ConfiguracionCollectionGetByIdTipoIVAPortesCompra = (TList<Configuracion>)TipoIVABase.MakeCopyOf(this.ConfiguracionCollectionGetByIdTipoIVAPortesCompra, existingCopies);
				copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>)TipoIVABase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
				copy.LineasPedidosCollection = (TList<LineasPedidos>)TipoIVABase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
				copy.LineasContratosCollection = (TList<LineasContratos>)TipoIVABase.MakeCopyOf(this.LineasContratosCollection, existingCopies);
				copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>)TipoIVABase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
				copy.LineasOfertasCollection = (TList<LineasOfertas>)TipoIVABase.MakeCopyOf(this.LineasOfertasCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion 
		}

		#endregion 
	}
}

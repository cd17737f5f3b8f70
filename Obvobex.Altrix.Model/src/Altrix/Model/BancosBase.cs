using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region BancosBase Class

	/// <summary>
	///		This class is the base class for the Bancos business entity class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class BancosBase : EntityBase, IBancos, IEntityId<BancosKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Member variable for EntityData object.
		/// </summary>
		private BancosEntityData entityData;

		/// <summary>
		/// Member variable holding the original data retrieved
		/// by the most recent data access operation.
		/// </summary>
		private BancosEntityData _originalData = null;

		/// <summary>
		/// Member variable holding a backup of the data during an edit operation.
		/// </summary>
		private BancosEntityData backupData = null;

		/// <summary>
		/// Member variable for storing the associated TList that contains
		/// all loaded child objects.
		/// </summary>
		[NonSerialized]
		private TList<Bancos> parentCollection = null;

		/// <summary>
		/// Member variable holding the unique identifier for the EntityData entity and its properties.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Member variable holding the bindable entityID for the  entity.
		/// </summary>
		private BancosKey _entityId;

		/// <summary>
		/// Member variable indicating whether an edit operation is in progress.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Static Methods

		/// <summary>
		/// Triggered when the AddValidationRules method is called from the constructor.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="BancosBase"/> class.
		/// </summary>
		public BancosBase()
		{
			entityData = new BancosEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BancosBase"/> class.
		/// </summary>
		public BancosBase(string _idBanco, string _banco, string _sWIFT, bool _bloqueado)
		{
			entityData = new BancosEntityData();
			backupData = null;
			
			// These assignments go through the property setters, so ColumnChanging and
			// ColumnChanged are raised and the key is synchronised, just as with later edits.
			this.IdBanco = _idBanco;
			this.Banco = _banco;
			this.SWIFT = _sWIFT;
			this.Bloqueado = _bloqueado;
		}
	
		#region Factory Methods

		/// <summary>
		///		Creates a new <see cref="Bancos"/> object.
		/// </summary>
		public static Bancos CreateBancos(string _idBanco, string _banco, string _sWIFT, bool _bloqueado)
		{
			// The result starts in the Added state, because the setters only promote Unchanged
			// rows.
			Bancos newBancos = new Bancos();
			newBancos.IdBanco = _idBanco;
			newBancos.Banco = _banco;
			newBancos.SWIFT = _sWIFT;
			newBancos.Bloqueado = _bloqueado;
			return newBancos;
		}

		#endregion Factory Methods
				
		#region String Properties

		#region IdBanco
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdBanco
		{
			get
			{
				return entityData.IdBanco;
			}
			set
			{
				// Assigning the value the property already holds is a no-op. No events fire and
				// the state does not change, so rebinding identical values does not mark the row
				// dirty.
				if (entityData.IdBanco == value)
					return;
					
				OnColumnChanging(BancosColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				// The cached EntityId is kept in step with the key column so that lookups by key
				// see the new value. The tracking key is not refreshed here.
				this.EntityId.IdBanco = value;
				// Only Unchanged is promoted to Changed. An Added row stays Added and keeps being
				// inserted, and any other state is left as it is.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(BancosColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco"); 
				
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the IdBanco column.
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Browsable(false)]
		public virtual string OriginalIdBanco
		{
			get { return entityData.OriginalIdBanco; }
			set { entityData.OriginalIdBanco = value; }
		}
		#endregion IdBanco

		#region Banco
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Banco
		{
			get
			{
				return entityData.Banco;
			}
			set
			{
				if (entityData.Banco == value)
					return;
					
				OnColumnChanging(BancosColumn.Banco, entityData.Banco);
				entityData.Banco = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(BancosColumn.Banco, entityData.Banco);
				OnPropertyChanged("Banco"); 
				
			}
		}
		#endregion Banco

		#region SWIFT
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string SWIFT
		{
			get
			{
				return entityData.SWIFT;
			}
			set
			{
				if (entityData.SWIFT == value)
					return;
					
				OnColumnChanging(BancosColumn.SWIFT, entityData.SWIFT);
				entityData.SWIFT = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(BancosColumn.SWIFT, entityData.SWIFT);
				OnPropertyChanged("SWIFT"); 
				
			}
		}
		#endregion SWIFT

		#endregion

		#region Primitive Properties

		#region Bloqueado
		/// <value>This type is bool.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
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
					
				OnColumnChanging(BancosColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(BancosColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado"); 
				
			}
		}
		#endregion Bloqueado

		#endregion

		#region Child Properties

		#region Children Collections

		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.PedidosCompraCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.PedidosCompraCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get{return entityData.PedidosCompraCollection;}
			set{entityData.PedidosCompraCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ProveedorCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.ProveedorCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get{return entityData.ProveedorCollection;}
			set{entityData.ProveedorCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.FacturasCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.FacturasCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Facturas> FacturasCollection
		{
			get{return entityData.FacturasCollection;}
			set{entityData.FacturasCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.AlbaranCompraCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.AlbaranCompraCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get{return entityData.AlbaranCompraCollection;}
			set{entityData.AlbaranCompraCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.AlbaranesCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.AlbaranesCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get{return entityData.AlbaranesCollection;}
			set{entityData.AlbaranesCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.CobroCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.CobroCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Cobro> CobroCollection
		{
			get{return entityData.CobroCollection;}
			set{entityData.CobroCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.FacturaCompraCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.FacturaCompraCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			get{return entityData.FacturaCompraCollection;}
			set{entityData.FacturaCompraCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ContratosCompraCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.ContratosCompraCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get{return entityData.ContratosCompraCollection;}
			set{entityData.ContratosCompraCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.CuentasBancariasCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.CuentasBancariasCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<CuentasBancarias> CuentasBancariasCollection
		{
			get{return entityData.CuentasBancariasCollection;}
			set{entityData.CuentasBancariasCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ClientesCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.ClientesCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get{return entityData.ClientesCollection;}
			set{entityData.ClientesCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.SeguroDivisaCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.SeguroDivisaCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<SeguroDivisa> SeguroDivisaCollection
		{
			get{return entityData.SeguroDivisaCollection;}
			set{entityData.SeguroDivisaCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.PedidosCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.PedidosCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get{return entityData.PedidosCollection;}
			set{entityData.PedidosCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.PagoCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.PagoCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Pago> PagoCollection
		{
			get{return entityData.PagoCollection;}
			set{entityData.PagoCollection = value;}
		}
		
		/// <summary>
		/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ContratosCollection" /> collection).
		/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
		/// </summary>
		/// <value>Returns the <see cref="EntityData.ContratosCollection" /> collection.</value>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get{return entityData.ContratosCollection;}
			set{entityData.ContratosCollection = value;}
		}
		
		#endregion


		#endregion

		#region Validation Rules
		
		/// <summary>
		/// Adds validation rules. Includes input RegEx masking and required rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdBanco is mandatory and limited to 4 characters. Banco (up to 100) and SWIFT (up to
			// 15) may be null, because they only have length rules.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdBanco", "Id Banco"));
			

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Banco", "Banco", 100));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SWIFT", "SWIFT", 15));
		

			// Call any registered delegates
			if (AfterAddValidationRules != null)
			{
				// The event is static, so a handler registered once adds its rules to every bank
				// instance whose rules are built afterwards.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Persistence Properties
		
		/// <summary>
		///		Gets the name of the corresponding data table in the database.
		/// </summary>
		/// <value>Returns "Bancos"</value>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {return "Bancos";}
		}

		
		/// <summary>
		///		Gets the table columns.
		/// </summary>
		/// <value>Returns the named string array of table columns that correspond to the type's properties.</value>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The column names follow the same order as the constructor and factory
				// parameters.
				return new string [] {"IdBanco", "Banco", "SWIFT", "Bloqueado"};
			}
		}
		#endregion

		#region Events triggers
		
		
		/// <summary>
		/// Member variable to raise the CancelAddNew event.
		/// </summary>
		[NonSerialized] 
		private CancelAddNewEventHandler _onCancelAddNewHandler = null;
		
		/// <summary>
		/// Fires when CancelAddNew is called on the object view for the current object to signal that
		/// a child view has aborted the add new operation. 
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				_onCancelAddNewHandler = (BancosBase.CancelAddNewEventHandler) Delegate.Combine(_onCancelAddNewHandler, value);
			}
			remove
			{
				_onCancelAddNewHandler = (BancosBase.CancelAddNewEventHandler) Delegate.Remove(_onCancelAddNewHandler, value);
			}
		}
		
		/// <summary>
		/// Triggers the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, listeners are not told that an add-new was aborted.
			if ( SuppressEntityEvents )
			{
				return;
			}
	
			if (_onCancelAddNewHandler != null)
			{
				_onCancelAddNewHandler(this, EventArgs.Empty);
			}
		}
		
		
		#endregion	

		#region IEditableObject members
		
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored. The backup is taken only once per transaction, so
			// CancelEdit always returns to the state at the first BeginEdit.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as BancosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This swaps in the whole snapshot taken by BeginEdit, not just the four columns.
				// EntityState and any child collections that existed at that moment are restored
				// too, and edits made during the transaction are dropped without firing column
				// events.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// Binding created this row and it was never committed, so cancelling the edit also
				// takes it out of its owning list. A row that is not new stays in the list with
				// its values reverted.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Bancos)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// Only a dirty row changes state. A new row becomes Added, and an existing
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if( this.EntityState == EntityState.Unchanged ) 
						this.EntityState = EntityState.Changed;
					}
				}
				
				// The new flag is cleared even when nothing changed. After an EndEdit, a later
				// CancelEdit no longer removes the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent/Child Related Methods
		
		/// <summary>
		/// Gets the parent collection to which this child belongs to.
		/// </summary>
		/// <value>The parent <see cref="BancosList"/> that holds this instance.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a bank list is stored as null.
			set { this.parentCollection = value as TList<Bancos>; }
		}
		
		

		#endregion

		/// <summary>
		/// Triggers the <see cref="EntityChanged"/> event.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( SuppressEntityEvents ) return;
	
			// While an edit transaction is open, column changes are not reported to the parent
			// collection. EndEdit does not report them afterwards either.
			if (!inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Bancos);
			}
		}
		
		#region Copy Methods
		protected virtual Bancos Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			Bancos copy = new Bancos();			
			
			// The original is registered in the map before its child collections are copied. That
			// way, a child that refers back to this bank during the copy reuses this copy and does
			// not start an endless recursion.
			if (! existingCopies.Contains(this)) existingCopies.Add(this, copy);
			
			// Events are suppressed so that filling in the copy raises no ColumnChanging or
			// ColumnChanged events and does not notify any parent list. The setters still adjust
			// EntityState, which is why the state is overwritten again just before events are
			// switched back on.
			copy.SuppressEntityEvents = true;
			copy.IdBanco = this.IdBanco;
			// Setting IdBanco never touches OriginalIdBanco, so the original key has to be copied
			// on its own. Without it, the copy would lose the key value that identifies the stored
			// row.
			copy.OriginalIdBanco = this.OriginalIdBanco;
			copy.Banco = this.Banco;
			copy.SWIFT = this.SWIFT;
			copy.Bloqueado = this.Bloqueado;
			
			foreach(DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			
					copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection, existingCopies);
					copy.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(this.ProveedorCollection, existingCopies);
					copy.FacturasCollection = (TList<Facturas>)MakeCopyOf(this.FacturasCollection, existingCopies);
					copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
					copy.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection, existingCopies);
					copy.CobroCollection = (TList<Cobro>)MakeCopyOf(this.CobroCollection, existingCopies);
					copy.FacturaCompraCollection = (TList<FacturaCompra>)MakeCopyOf(this.FacturaCompraCollection, existingCopies);
					copy.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(this.ContratosCompraCollection, existingCopies);
					copy.CuentasBancariasCollection = (TList<CuentasBancarias>)MakeCopyOf(this.CuentasBancariasCollection, existingCopies);
					copy.ClientesCollection = (TList<Clientes>)MakeCopyOf(this.ClientesCollection, existingCopies);
					copy.SeguroDivisaCollection = (TList<SeguroDivisa>)MakeCopyOf(this.SeguroDivisaCollection, existingCopies);
					copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);
					copy.PagoCollection = (TList<Pago>)MakeCopyOf(this.PagoCollection, existingCopies);
					copy.ContratosCollection = (TList<Contratos>)MakeCopyOf(this.ContratosCollection, existingCopies);
			// This must run after every property setter, because the setters may have moved the
			// state. The copy ends up with exactly the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		/// <remarks>The references to the other entities (composite properties), ParentCollection and CurrentFilter property are not carried over to the copy.</remarks>
		public virtual Bancos Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		/// <remarks>The references to the other entities (composite properties), ParentCollection and CurrentFilter property are not carried over to the copy.</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///	Implements the ICloneableEx.Clone method.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		/// <remarks>The references to the other entities (composite properties), ParentCollection and CurrentFilter property are not carried over to the copy.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///	Static Copy method.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Any other object that cannot be cloned throws
			// NotSupportedException instead of being shared by reference.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///	Static Copy method.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so that the shared map of existing copies flows down into
			// the children. Plain ICloneable is only a fallback, and it copies without that map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
				
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		

		/// <summary>
		/// Returns a Deep Copy of the entity.
		/// </summary>
		public virtual Bancos DeepCopy()
		{			
			return EntityHelper.Clone<Bancos>(this as Bancos);
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels the current edit operation.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			// Any open edit is rolled back first, and then the current data is replaced. With no
			// accepted snapshot, the entity falls back to empty data in the Added state rather
			// than to its constructor values.
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone is used so that later edits never write into the stored original
				// snapshot.
				this.entityData = _originalData.Clone() as BancosEntityData;
			}
			else
			{
				this.entityData = new BancosEntityData();
			}
		}
		
		/// <summary>
		/// Sets the original data to the current data values
		/// and changes the entity state to unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so the new original data reflects
			// whatever the base class updated, including the state. It becomes the baseline for
			// CancelChanges, HasDataChanged and GetOriginalEntity.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as BancosEntityData;
		}

		/// <summary>
		/// Returns true if there is a difference between the current property
		/// and the original property value.
		/// </summary>
		/// <param name="column">The column of the property.</param>
		/// <returns>true if there is a difference between the current property
		/// and the original property value, false otherwise.</returns>
		public bool IsPropertyChanged(BancosColumn column)
		{	
			if (this._originalData == null) return true;
			switch (column)
			{
				case BancosColumn.IdBanco:
					return (this.entityData.IdBanco != this._originalData.IdBanco);
				case BancosColumn.Banco:
					return (this.entityData.Banco != this._originalData.Banco);
				case BancosColumn.SWIFT:
					return (this.entityData.SWIFT != this._originalData.SWIFT);
				case BancosColumn.Bloqueado:
					return (this.entityData.Bloqueado != this._originalData.Bloqueado);
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if data values have changed (is Dirty).
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null) return true;
			result = result || (this.entityData.IdBanco != this._originalData.IdBanco);
			result = result || (this.entityData.Banco != this._originalData.Banco);
			result = result || (this.entityData.SWIFT != this._originalData.SWIFT);
			result = result || (this.entityData.Bloqueado != this._originalData.Bloqueado);
			return result;
		}
		
		/// <summary>
		/// Returns an entity built from the original data, or a copy of the current entity if there is none.
		/// </summary>
		/// <returns>The original entity.</returns>
		public Bancos GetOriginalEntity()
		{
			// The factory builds a fresh entity, so the result is in the Added state and holds
			// only the four column values. Without a snapshot, a full copy of the current entity
			// is returned instead.
			if (this._originalData != null)
				return BancosBase.CreateBancos(_originalData.IdBanco, _originalData.Banco, _originalData.SWIFT, _originalData.Bloqueado);
			else
				return (Bancos)this.Clone();
		}
			
		#endregion

		#region Equality operator and GetHashCode method.
		
		/// <summary>
		/// Equals method override.
		/// </summary>
		/// <param name="Object1">One EntityBase to compare.</param>
		/// <returns>Returns true if the two objects are equal, false if not.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to a bank. The comparison is by
			// column values, not by reference.
			if( Object1 != null && Object1 != DBNull.Value && Object1 is BancosBase)
				return ValueEquals(this, (BancosBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Gets a HashCode for this instance for use in hashtables and dictionaries.
		/// </summary>
		/// <returns>An integer representing the unique object.</returns>
		public override int GetHashCode()
		{
			// The four values are combined with XOR, and a null Banco or SWIFT hashes like an
			// empty string. Entities that are equal by value therefore hash alike.
			return (((IdBanco == null) ? string.Empty : IdBanco).GetHashCode())
					^ ((Banco == null ? String.Empty : Banco.ToString()).GetHashCode())
					^ ((SWIFT == null ? String.Empty : SWIFT.ToString()).GetHashCode())
					^ (Bloqueado.GetHashCode());
		}
		
		/// <summary>
		/// Takes another instance and checks if all property values are the same.
		/// </summary>
		/// <param name="toObject">The object to compare to.</param>
		/// <returns>True if equal, false if not.</returns>
		public virtual bool Equals(BancosBase toObject)
		{
			if( toObject == null ) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Takes two instances and checks if all property values are the same.
		/// </summary>
		/// <param name="Object1">One object to compare.</param>
		/// <param name="Object2">Another object to compare.</param>
		public static bool ValueEquals(BancosBase Object1, BancosBase Object2)
		{
			// Two null references count as equal, and exactly one null reference counts as
			// unequal.
			if ( Object1 == null && Object2 == null ) {return true;}
			else if( (Object1 == null) ^ (Object2 == null) ) {return false;}

			bool equal = true;
			if (Object1.IdBanco != Object2.IdBanco) equal = false;
			// A null and a non-null name make the objects unequal. Two nulls are treated as equal,
			// and the same rule applies to SWIFT below.
			if ( Object1.Banco != null && Object2.Banco != null)
			{
				if (Object1.Banco != Object2.Banco) equal = false;
			}
			else if (Object1.Banco == null ^ Object2.Banco == null)
			{
				equal = false;
			}
			if ( Object1.SWIFT != null && Object2.SWIFT != null)
			{
				if (Object1.SWIFT != Object2.SWIFT) equal = false;
			}
			else if (Object1.SWIFT == null ^ Object2.SWIFT == null)
			{
				equal = false;
			}
			if (Object1.Bloqueado != Object2.Bloqueado) equal = false;
			return equal;
		}
		
		#endregion
		
		#region INotifyPropertyChanged Members
		
				
		#endregion
	
		#region Dispose Methods

		/// <summary>
		///	The associated ISite for the IComponent.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the Entity.
		/// </summary>
		/// <returns>An <see cref="ISite"/> that represents the site of the <see cref="IComponent"/>.</returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		
		/// <summary>
		///	The event handler.
		/// </summary>
		[NonSerialized]
		private EventHandler _onDisposedHandler;
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose" /> method.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				_onDisposedHandler = (EventHandler)Delegate.Combine(_onDisposedHandler, value);
			}
			remove
			{
				_onDisposedHandler = (EventHandler)Delegate.Remove(_onDisposedHandler, value);
			}
		}

		/// <summary>
		///	Releases all resources used by the entity.
		/// </summary>
		/// <remarks>Call <see cref="Dispose()"/> when you are finished using the entity. The <see cref="Dispose()"/> method leaves the entity in an unusable state. After calling <see cref="Dispose()"/>, you must release all references to the entity so the garbage collector can reclaim the memory that the entity was occupying.</remarks>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before the Disposed event is raised, so
			// handlers see an entity that is detached from its list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the entity and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
		
				if (this._onDisposedHandler != null)
				{
					// Disposed fires only on the managed path, that is, through Dispose().
					this._onDisposedHandler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
	
		#region EntityId

		/// <summary>
		/// Gets the EntityId.
		/// </summary>
		/// <value>An identifier that can be used to uniquely identify a Bancos object.</value>
		[XmlIgnore]		
		public virtual BancosKey EntityId
		{
			get
			{
				// The key object is created lazily on first access and bound to this entity.
				if( _entityId == null )
				{
					_entityId = new BancosKey(this);
				}
				return _entityId;
			}
			set
			{
				if( value != null)
				{
					// Assigning a key rebinds it to this entity, so the key always points back at
					// its owner.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		#endregion


		#region IEntity Members
		
		/// <summary>
		/// Gets or sets the current state of the entity.
		/// </summary>
		/// <value><see cref="EntityState" /></value>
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
		///	Gets the Entity Tracking Key for the entity.
		/// </summary>
		/// <value>A string representing the tracking key for the entity.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{			
			get 
			{ 
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Bancos").Append("|").Append( this.IdBanco.ToString() ).ToString();
				return entityTrackingKey;
			}
			// Assigning null is ignored, so a key that has been set or built is never cleared
			// through this setter.
			set { if (value != null) entityTrackingKey = value; }
		}
		
		#endregion
		#region ICloneable Members

		/// <summary>
		/// Returns the values of the current entity in string format.
		/// </summary>
		/// <returns>The string represenation of this instance.</returns>
		public override string ToString()
		{
			// Placeholder {5} is the runtime type name and {4} is the line break. The result is
			// the type on the first line, followed by one "- Name: value" line per column, with
			// null strings shown as empty.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdBanco: {0}{4}- Banco: {1}{4}- SWIFT: {2}{4}- Bloqueado: {3}{4}", IdBanco, (Banco == null ? String.Empty : Banco.ToString()), (SWIFT == null ? String.Empty : SWIFT.ToString()), Bloqueado, Environment.NewLine, this.GetType());
		}
		

		#endregion	

		#region Column Changed/Changing Event Trigger
		
		
		/// <summary>
		/// The delegate to handle the ColumnChanging event.
		/// </summary>
		[NonSerialized]
		private BancosEventHandler _onColumnChangingHandler;
		
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		public event BancosEventHandler ColumnChanging
		{
			add
			{
				_onColumnChangingHandler = (BancosEventHandler)Delegate.Combine(_onColumnChangingHandler, value);
			}
			remove
			{
				_onColumnChangingHandler = (BancosEventHandler)Delegate.Remove(_onColumnChangingHandler, value);
			}
		}
		
		
		/// <summary>
		/// The delegate to handle the ColumnChanged event.
		/// </summary>
		[NonSerialized]
		private BancosEventHandler _onColumnChangedHandler;
		
		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>
		public event BancosEventHandler ColumnChanged
		{
			add
			{
				_onColumnChangedHandler = (BancosEventHandler)Delegate.Combine(_onColumnChangedHandler, value);
			}
			remove
			{
				_onColumnChangedHandler = (BancosEventHandler)Delegate.Remove(_onColumnChangedHandler, value);
			}
		}
		
				
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="Obvobex.Altrix.Model.BancosColumn"/></param>
        public virtual void OnColumnChanging(BancosColumn column)
		{
            // The value-less overload reports null as the column value.
            this.OnColumnChanging(column, null);
		}

		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="Obvobex.Altrix.Model.BancosColumn"/></param>
        public virtual void OnColumnChanged(BancosColumn column)
		{
            this.OnColumnChanged(column, null);
		}

		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="Obvobex.Altrix.Model.BancosColumn"/></param>
		/// <param name="value">The current value of the column.</param>
		public virtual void OnColumnChanging(BancosColumn column, object value)
		{
			// Suppress event if requested
			if ( SuppressEntityEvents )
			{
				return;
			}

			// Call delegates
			if (_onColumnChangingHandler != null)
				_onColumnChangingHandler(this, new BancosEventArgs(column, value));
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="Obvobex.Altrix.Model.BancosColumn"/></param>
		/// <param name="value">The current value of the column.</param>
		public virtual void OnColumnChanged(BancosColumn column, object value)
		{		
			// Suppress event if requested
			if ( SuppressEntityEvents )
			{
				return;
			}

			// Call delegates
			if (_onColumnChangedHandler != null)
				_onColumnChangedHandler(this, new BancosEventArgs(column, value));
			// The parent is notified only after the column handlers have run, and not at all while
			// events are suppressed.
			this.OnEntityChanged();
		}
		#endregion

		#region Accessible Properties

		/// <summary>
		/// Gets the _originalData field.
		/// </summary>
		/// <value>The _originalData field to access.</value>
		[Browsable(false)]
		public BancosEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}
		#endregion
		#region IsInternal
		/// <summary>
		/// A value indicating whether the entity is an internal proxy.
		/// </summary>
		/// <value>A value indicating whether the entity is an internal proxy.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// This type is never an internal proxy.
			get { return false; }
		}
		#endregion
		#region EntityData Subclass

		///<summary>
		///	The EntityData type that holds the entity's actual data.
		///</summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class BancosEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public string IdBanco;
	
			/// <summary>
			/// Holds the original primary key value.
			/// </summary>
			public string OriginalIdBanco;

			public string Banco = null;

			public string SWIFT = null;

			public bool Bloqueado = false;

		private TList<PedidosCompra> _pedidosCompraIdBanco;
		private TList<Proveedor> _proveedorIdBanco;
		private TList<Facturas> _facturasIdBanco;
		private TList<AlbaranCompra> _albaranCompraIdBanco;
		private TList<Albaranes> _albaranesIdBanco;
		private TList<Cobro> _cobroIdBanco;
		private TList<FacturaCompra> _facturaCompraIdBanco;
		private TList<ContratosCompra> _contratosCompraIdBanco;
		private TList<CuentasBancarias> _cuentasBancariasIdBanco;
		private TList<Clientes> _clientesIdBanco;
		private TList<SeguroDivisa> _seguroDivisaIdBanco;
		private TList<Pedidos> _pedidosIdBanco;
		private TList<Pago> _pagoIdBanco;
		private TList<Contratos> _contratosIdBanco;

			#endregion
			
			#region Children Collections
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.PedidosCompraCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.PedidosCompraCollection" /> collection.</value>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// Collections are created empty on first read, so callers never receive null.
					// Assigning null resets a collection, and the next read creates an empty one
					// again.
					if(_pedidosCompraIdBanco == null)
					{										
						_pedidosCompraIdBanco = new TList<PedidosCompra>();
						
					}			
					
					return _pedidosCompraIdBanco;
					
				}
				set {	_pedidosCompraIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ProveedorCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.ProveedorCollection" /> collection.</value>
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if(_proveedorIdBanco == null)
					{										
						_proveedorIdBanco = new TList<Proveedor>();
						
					}			
					
					return _proveedorIdBanco;
					
				}
				set {	_proveedorIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.FacturasCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.FacturasCollection" /> collection.</value>
			public TList<Facturas> FacturasCollection
			{
				get
				{
					if(_facturasIdBanco == null)
					{										
						_facturasIdBanco = new TList<Facturas>();
						
					}			
					
					return _facturasIdBanco;
					
				}
				set {	_facturasIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.AlbaranCompraCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.AlbaranCompraCollection" /> collection.</value>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if(_albaranCompraIdBanco == null)
					{										
						_albaranCompraIdBanco = new TList<AlbaranCompra>();
						
					}			
					
					return _albaranCompraIdBanco;
					
				}
				set {	_albaranCompraIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.AlbaranesCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.AlbaranesCollection" /> collection.</value>
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if(_albaranesIdBanco == null)
					{										
						_albaranesIdBanco = new TList<Albaranes>();
						
					}			
					
					return _albaranesIdBanco;
					
				}
				set {	_albaranesIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.CobroCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.CobroCollection" /> collection.</value>
			public TList<Cobro> CobroCollection
			{
				get
				{
					if(_cobroIdBanco == null)
					{										
						_cobroIdBanco = new TList<Cobro>();
						
					}			
					
					return _cobroIdBanco;
					
				}
				set {	_cobroIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.FacturaCompraCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.FacturaCompraCollection" /> collection.</value>
			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if(_facturaCompraIdBanco == null)
					{										
						_facturaCompraIdBanco = new TList<FacturaCompra>();
						
					}			
					
					return _facturaCompraIdBanco;
					
				}
				set {	_facturaCompraIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ContratosCompraCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.ContratosCompraCollection" /> collection.</value>
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if(_contratosCompraIdBanco == null)
					{										
						_contratosCompraIdBanco = new TList<ContratosCompra>();
						
					}			
					
					return _contratosCompraIdBanco;
					
				}
				set {	_contratosCompraIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.CuentasBancariasCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.CuentasBancariasCollection" /> collection.</value>
			public TList<CuentasBancarias> CuentasBancariasCollection
			{
				get
				{
					if(_cuentasBancariasIdBanco == null)
					{										
						_cuentasBancariasIdBanco = new TList<CuentasBancarias>();
						
					}			
					
					return _cuentasBancariasIdBanco;
					
				}
				set {	_cuentasBancariasIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ClientesCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.ClientesCollection" /> collection.</value>
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if(_clientesIdBanco == null)
					{										
						_clientesIdBanco = new TList<Clientes>();
						
					}			
					
					return _clientesIdBanco;
					
				}
				set {	_clientesIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.SeguroDivisaCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.SeguroDivisaCollection" /> collection.</value>
			public TList<SeguroDivisa> SeguroDivisaCollection
			{
				get
				{
					if(_seguroDivisaIdBanco == null)
					{										
						_seguroDivisaIdBanco = new TList<SeguroDivisa>();
						
					}			
					
					return _seguroDivisaIdBanco;
					
				}
				set {	_seguroDivisaIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.PedidosCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.PedidosCollection" /> collection.</value>
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if(_pedidosIdBanco == null)
					{										
						_pedidosIdBanco = new TList<Pedidos>();
						
					}			
					
					return _pedidosIdBanco;
					
				}
				set {	_pedidosIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.PagoCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.PagoCollection" /> collection.</value>
			public TList<Pago> PagoCollection
			{
				get
				{
					if(_pagoIdBanco == null)
					{										
						_pagoIdBanco = new TList<Pago>();
						
					}			
					
					return _pagoIdBanco;
					
				}
				set {	_pagoIdBanco = value;}
			}	
			
			/// <summary>
			/// Holds 0:N related data in a typed collection (returns the <see cref="EntityData.ContratosCollection" /> collection).
			/// If the current instance has not been persisted, the loading mechanism will return an empty collection.
			/// </summary>
			/// <value>Returns the <see cref="EntityData.ContratosCollection" /> collection.</value>
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if(_contratosIdBanco == null)
					{										
						_contratosIdBanco = new TList<Contratos>();
						
					}			
					
					return _contratosIdBanco;
					
				}
				set {	_contratosIdBanco = value;}
			}	
			

			#endregion
				
			#region Clone Methods
			
			/// <summary>
			///	Implements the ICloneable.Clone method.
			/// </summary>
			/// <returns>A copy of the entity.</returns>
			/// <remarks>The references to the other entities (composite properties) are not carried over to the copy.</remarks>
			public object Clone()
			{
				BancosEntityData copy = new BancosEntityData();
				copy.IdBanco = this.IdBanco;
				copy.OriginalIdBanco = this.OriginalIdBanco;
				copy.Banco = this.Banco;
				copy.SWIFT = this.SWIFT;
				copy.Bloqueado = this.Bloqueado;
				// Only collections that have already been created are copied. Any the source never
				// touched stay null in the copy and are created empty on first access, so this
				// clone does not allocate all fourteen lists.
				if( _pedidosCompraIdBanco != null) copy.PedidosCompraCollection = (TList<PedidosCompra>)BancosBase.MakeCopyOf(this.PedidosCompraCollection);
				if( _proveedorIdBanco != null) copy.ProveedorCollection = (TList<Proveedor>)BancosBase.MakeCopyOf(this.ProveedorCollection);
				if( _facturasIdBanco != null) copy.FacturasCollection = (TList<Facturas>)BancosBase.MakeCopyOf(this.FacturasCollection);
				if( _albaranCompraIdBanco != null) copy.AlbaranCompraCollection = (TList<AlbaranCompra>)BancosBase.MakeCopyOf(this.AlbaranCompraCollection);
				if( _albaranesIdBanco != null) copy.AlbaranesCollection = (TList<Albaranes>)BancosBase.MakeCopyOf(this.AlbaranesCollection);
				if( _cobroIdBanco != null) copy.CobroCollection = (TList<Cobro>)BancosBase.MakeCopyOf(this.CobroCollection);
				if( _facturaCompraIdBanco != null) copy.FacturaCompraCollection = (TList<FacturaCompra>)BancosBase.MakeCopyOf(this.FacturaCompraCollection);
				if( _contratosCompraIdBanco != null) copy.ContratosCompraCollection = (TList<ContratosCompra>)BancosBase.MakeCopyOf(this.ContratosCompraCollection);
				if( _cuentasBancariasIdBanco != null) copy.CuentasBancariasCollection = (TList<CuentasBancarias>)BancosBase.MakeCopyOf(this.CuentasBancariasCollection);
				if( _clientesIdBanco != null) copy.ClientesCollection = (TList<Clientes>)BancosBase.MakeCopyOf(this.ClientesCollection);
				if( _seguroDivisaIdBanco != null) copy.SeguroDivisaCollection = (TList<SeguroDivisa>)BancosBase.MakeCopyOf(this.SeguroDivisaCollection);
				if( _pedidosIdBanco != null) copy.PedidosCollection = (TList<Pedidos>)BancosBase.MakeCopyOf(this.PedidosCollection);
				if( _pagoIdBanco != null) copy.PagoCollection = (TList<Pago>)BancosBase.MakeCopyOf(this.PagoCollection);
				if( _contratosIdBanco != null) copy.ContratosCollection = (TList<Contratos>)BancosBase.MakeCopyOf(this.ContratosCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			///	Implements the ICloneableEx.Clone method.
			/// </summary>
			/// <returns>A copy of the entity.</returns>
			/// <remarks>The references to the other entities (composite properties) are not carried over to the copy.</remarks>
			public object Clone(IDictionary existingCopies)
			{
				// A missing map is replaced with a fresh one. The shared map is what lets child
				// entities reached through several collections be copied once.
				if (existingCopies == null) existingCopies = new Hashtable();

				BancosEntityData copy = new BancosEntityData();
				copy.IdBanco = this.IdBanco;
				copy.OriginalIdBanco = this.OriginalIdBanco;
				copy.Banco = this.Banco;
				copy.SWIFT = this.SWIFT;
				copy.Bloqueado = this.Bloqueado;
					// Unlike the plain Clone, this goes through the getters. Every collection gets
					// created on both the source and the copy, empty if none was loaded.
					copy.PedidosCompraCollection = (TList<PedidosCompra>)BancosBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
					copy.ProveedorCollection = (TList<Proveedor>)BancosBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
					copy.FacturasCollection = (TList<Facturas>)BancosBase.MakeCopyOf(this.FacturasCollection, existingCopies);
					copy.AlbaranCompraCollection = (TList<AlbaranCompra>)BancosBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
					copy.AlbaranesCollection = (TList<Albaranes>)BancosBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
					copy.CobroCollection = (TList<Cobro>)BancosBase.MakeCopyOf(this.CobroCollection, existingCopies);
					copy.FacturaCompraCollection = (TList<FacturaCompra>)BancosBase.MakeCopyOf(this.FacturaCompraCollection, existingCopies);
					copy.ContratosCompraCollection = (TList<ContratosCompra>)BancosBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
					copy.CuentasBancariasCollection = (TList<CuentasBancarias>)BancosBase.MakeCopyOf(this.CuentasBancariasCollection, existingCopies);
					copy.ClientesCollection = (TList<Clientes>)BancosBase.MakeCopyOf(this.ClientesCollection, existingCopies);
					copy.SeguroDivisaCollection = (TList<SeguroDivisa>)BancosBase.MakeCopyOf(this.SeguroDivisaCollection, existingCopies);
					copy.PedidosCollection = (TList<Pedidos>)BancosBase.MakeCopyOf(this.PedidosCollection, existingCopies);
					copy.PagoCollection = (TList<Pago>)BancosBase.MakeCopyOf(this.PagoCollection, existingCopies);
					copy.ContratosCollection = (TList<Contratos>)BancosBase.MakeCopyOf(this.ContratosCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
			
			#region Public EntityState Property
			///<summary>
			/// The current entity's state.
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}
			#endregion
			
			#region Private EntityState member variable
			/// <summary>
			/// The private member holding the value that holds information on the entity's current state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion

		#region CancelAddNewEventHandler

		/// <summary>
		/// Definition for the CancelAddNew Event Handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

	}
	#endregion
}

/*
 * Holds one Stock record's column values and tracks how they change, for data binding and
 * persistence. Every property reads and writes a StockEntityData instance. Three such instances
 * are kept: the current values, a snapshot taken by BeginEdit that CancelEdit restores, and a
 * snapshot taken by AcceptChanges that IsPropertyChanged, HasDataChanged, GetOriginalEntity and
 * CancelChanges compare against or restore. Each setter raises ColumnChanging, moves an Unchanged
 * entity to Changed, raises ColumnChanged and notifies the owning TList, unless events are
 * suppressed or an edit is open. Copy and Clone build new entities and pass a dictionary of
 * finished copies through related objects, so that copies already made are reused.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Entity 'Stock'.<br/>
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class StockBase : EntityBase, IStock, IEntityId<StockKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{		
		#region StockEntityData
		/// <summary>
		/// Keeps every column value, the four related objects and the entity state in one object.
		/// Restoring a whole snapshot is then a single reference swap, as CancelEdit and
		/// CancelChanges do. EditorBrowsable Never hides this type from editor completion lists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class StockEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The related Almacen object that goes with IdSysAlmacen. It is kept beside the key
			/// and is not updated from it.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			
			/// <summary>
			/// No initializer is given, so IdStock starts at 0. IdLote, IdUnidadPrecio and
			/// IdSysFormula start as null, while IdArticulo and IdUnidadBase start as empty
			/// strings.
			/// </summary>
			public long IdStock;
			public string IdArticulo = string.Empty;
			public string IdLote = null;
			public decimal Stock = 0.0m;
			public string IdUnidadBase = string.Empty;
			public decimal Precio = 0m;
			public string IdUnidadPrecio = null;
			public int IdSysAlmacen = 0;
			public bool Medicado = false;
			/// <summary>
			/// DateTime.MinValue stands for a FechaAlta that has not been set.
			/// </summary>
			public DateTime FechaAlta = DateTime.MinValue;
			public Nullable<long> IdSysFormula = null;
			private Almacen _idSysAlmacenSource = null;
			private Articulos _idArticuloSource = null;
			private Formula _idSysFormulaSource = null;
			private Unidades _idUnidadBaseSource = null;
			#region Clone Members
			/// <summary>
			/// Value fields are copied one by one. Each related object that is not null is copied
			/// through MakeCopyOf, which calls its ICloneable.Clone and throws
			/// NotSupportedException if it has none. The entity state is copied last, so the
			/// snapshot keeps Added, Changed or Unchanged as it was.
			/// </summary>
			public object Clone()
			{
				StockBase.StockEntityData _tmp = new StockBase.StockEntityData();
				
				_tmp.IdStock = this.IdStock;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Stock = this.Stock;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Precio = this.Precio;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Medicado = this.Medicado;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdSysFormula = this.IdSysFormula;
				if(this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = StockBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if(this.IdArticuloSource != null)
					_tmp.IdArticuloSource = StockBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if(this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = StockBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;
				if(this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = StockBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Works like Clone() but passes existingCopies along. A related object already in the
			/// dictionary is reused instead of copied again, so two references to the same object
			/// still share one copy. A null related object is handed to MakeCopyOf, which returns
			/// null. A null dictionary is replaced with a new empty Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				StockBase.StockEntityData _tmp = new StockBase.StockEntityData();
				
				_tmp.IdStock = this.IdStock;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Stock = this.Stock;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Precio = this.Precio;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Medicado = this.Medicado;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdSysFormula = this.IdSysFormula;
				if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else _tmp.IdSysAlmacenSource = StockBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else _tmp.IdArticuloSource = StockBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if(this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else _tmp.IdSysFormulaSource = StockBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else _tmp.IdUnidadBaseSource = StockBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}			
			#endregion Clone Members
		
			/// <summary>
			/// A new data object starts as Added, so new entities count as inserts until something
			/// else sets their state.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion StockEntityData
		
		#region Variable Declarations
		/// <summary>
		/// This event is static, so a handler added once runs for every Stock whose validation
		/// rules are built, and lets outside code add more rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// entityData holds the current values. _originalData is the snapshot from the last
		/// AcceptChanges. backupData is the BeginEdit snapshot, set only while an edit is open.
		/// </summary>
		StockEntityData entityData;
		StockEntityData _originalData;
		StockEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read.
		/// </summary>
		string entityTrackingKey;

		// Pointer to the collection that we are in..
		[NonSerialized]
		private TList<Stock> parentCollection;
		#endregion Variable Declarations

		#region Constructors		
		///<summary>
		/// Initializes a new instance of the StockBase class.
		///</summary>
		public StockBase()
		{
			// The new data object starts as Added with default values. No edit snapshot exists
			// yet.
			entityData = new StockBase.StockEntityData();
			backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the StockBase class.
		///</summary>
		public StockBase(string _idArticulo, string _idLote, decimal _stock, string _idUnidadBase, decimal _precio, string _idUnidadPrecio, int _idSysAlmacen, bool _medicado, DateTime _fechaAlta, Nullable<long> _idSysFormula)
		{
			// Values go through the property setters, so column events fire. The state stays Added
			// because setters only change an Unchanged state. IdStock is not a parameter and stays
			// 0.
			entityData = new StockBase.StockEntityData();
			backupData = null;

			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Stock = _stock;
			this.IdUnidadBase = _idUnidadBase;
			this.Precio = _precio;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdSysAlmacen = _idSysAlmacen;
			this.Medicado = _medicado;
			this.FechaAlta = _fechaAlta;
			this.IdSysFormula = _idSysFormula;
		}

		/// <summary>
		/// Builds the derived Stock type through its setters. IdStock and the related Source
		/// objects are left at their defaults.
		/// </summary>
		public static Stock CreateStock(string _idArticulo, string _idLote, decimal _stock, string _idUnidadBase, decimal _precio, string _idUnidadPrecio, int _idSysAlmacen, bool _medicado, DateTime _fechaAlta, Nullable<long> _idSysFormula)
		{
			Stock newStock = new Stock();
			newStock.IdArticulo = _idArticulo;
			newStock.IdLote = _idLote;
			newStock.Stock = _stock;
			newStock.IdUnidadBase = _idUnidadBase;
			newStock.Precio = _precio;
			newStock.IdUnidadPrecio = _idUnidadPrecio;
			newStock.IdSysAlmacen = _idSysAlmacen;
			newStock.Medicado = _medicado;
			newStock.FechaAlta = _fechaAlta;
			newStock.IdSysFormula = _idSysFormula;
			return newStock;		
		}

		#endregion Constructors: 

		#region Properties	
		#region IdStock
		[ReadOnly(false)]
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdStock
		{
			get
			{ return this.entityData.IdStock; }
			
			set
			{ 
				// Assigning the same value returns here, so no events fire and the entity is not
				// marked Changed.
				if(this.entityData.IdStock == value)
					return;
				// The changing event gets the old value. The changed event further down gets the
				// new one.
				OnColumnChanging(StockColumn.IdStock, this.entityData.IdStock);
				this.entityData.IdStock = value;
				// Keeps the lazily created StockKey in step with the column. Reading EntityId here
				// creates the key if none exists yet.
				this.EntityId.IdStock = value;
				// Only Unchanged moves to Changed. Added and any other state are left alone, so a
				// new row is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdStock, this.entityData.IdStock);
				OnPropertyChanged("IdStock");
			}
		}
		#endregion IdStock
		#region IdArticulo
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdArticulo
		{
			get
			{ return this.entityData.IdArticulo; }
			
			set
			{ 
				// String == compares by value, so assigning an equal string held in another
				// instance is still a no-op.
				if(this.entityData.IdArticulo == value)
					return;
				OnColumnChanging(StockColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion IdArticulo
		#region IdLote
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdLote
		{
			get
			{ return this.entityData.IdLote; }
			
			set
			{ 
				if(this.entityData.IdLote == value)
					return;
				OnColumnChanging(StockColumn.IdLote, this.entityData.IdLote);
				this.entityData.IdLote = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdLote, this.entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		#endregion IdLote
		#region Stock
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal Stock
		{
			get
			{ return this.entityData.Stock; }
			
			set
			{ 
				if(this.entityData.Stock == value)
					return;
				OnColumnChanging(StockColumn.Stock, this.entityData.Stock);
				this.entityData.Stock = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.Stock, this.entityData.Stock);
				OnPropertyChanged("Stock");
			}
		}
		#endregion Stock
		#region IdUnidadBase
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadBase
		{
			get
			{ return this.entityData.IdUnidadBase; }
			
			set
			{ 
				if(this.entityData.IdUnidadBase == value)
					return;
				OnColumnChanging(StockColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		#endregion IdUnidadBase
		#region Precio
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal Precio
		{
			get
			{ return this.entityData.Precio; }
			
			set
			{ 
				if(this.entityData.Precio == value)
					return;
				OnColumnChanging(StockColumn.Precio, this.entityData.Precio);
				this.entityData.Precio = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.Precio, this.entityData.Precio);
				OnPropertyChanged("Precio");
			}
		}
		#endregion Precio
		#region IdUnidadPrecio
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get
			{ return this.entityData.IdUnidadPrecio; }
			
			set
			{ 
				if(this.entityData.IdUnidadPrecio == value)
					return;
				OnColumnChanging(StockColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.entityData.IdUnidadPrecio = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		#endregion IdUnidadPrecio
		#region IdSysAlmacen
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdSysAlmacen
		{
			get
			{ return this.entityData.IdSysAlmacen; }
			
			set
			{ 
				if(this.entityData.IdSysAlmacen == value)
					return;
				OnColumnChanging(StockColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.entityData.IdSysAlmacen = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion IdSysAlmacen
		#region Medicado
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool Medicado
		{
			get
			{ return this.entityData.Medicado; }
			
			set
			{ 
				if(this.entityData.Medicado == value)
					return;
				OnColumnChanging(StockColumn.Medicado, this.entityData.Medicado);
				this.entityData.Medicado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.Medicado, this.entityData.Medicado);
				OnPropertyChanged("Medicado");
			}
		}
		#endregion Medicado
		#region FechaAlta
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual DateTime FechaAlta
		{
			get
			{ return this.entityData.FechaAlta; }
			
			set
			{ 
				if(this.entityData.FechaAlta == value)
					return;
				OnColumnChanging(StockColumn.FechaAlta, this.entityData.FechaAlta);
				this.entityData.FechaAlta = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.FechaAlta, this.entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		#endregion FechaAlta
		#region IdSysFormula
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual Nullable<long> IdSysFormula
		{
			get
			{ return this.entityData.IdSysFormula; }
			
			set
			{ 
				// Nullable comparison: null equals null, and null never equals a value. So setting
				// null twice does nothing, while going from 5 to null counts as a change.
				if(this.entityData.IdSysFormula == value)
					return;
				OnColumnChanging(StockColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.entityData.IdSysFormula = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(StockColumn.IdSysFormula, this.entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}
		#endregion IdSysFormula

		/// <summary>
		/// These Source setters only store the reference. They raise no events and do not change
		/// EntityState or the matching Id column.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion Properties
	
		#region Build Validation Rules
		/// <summary>
		/// Adds Validation Rules for our Business Object
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdArticulo and IdUnidadBase must not be null. Maximum lengths are 20 for IdArticulo,
			// 30 for IdLote and 10 for each unit column.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo","Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo","Id Articulo",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote","Id Lote",30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase","Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase","Id Unidad Base",10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio","Id Unidad Precio",10));
			
			// Runs after the built-in rules, so handlers can add to them.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this)); 
  		}
		#endregion Build Validation Rules
		
		#region GetTableSchema Methods
		/// <summary>
		/// Table Name
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{ get { return "Stock"; } }
		
		/// <summary>
		/// Table Columns
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{ 
		  get { 
				// A new array is built on every read. Its order follows the field order of
				// StockEntityData.
				return new string[] {"IdStock", "IdArticulo", "IdLote", "Stock", "IdUnidadBase", "Precio", "IdUnidadPrecio", "IdSysAlmacen", "Medicado", "FechaAlta", "IdSysFormula"}; 
				}
		}
		#endregion GetTableSchema

		#region ICancelAddNew, IEditableObject, IBindingList, IComponent Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized()]
		public event StockBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// When this gets called, a new item added to our BindingList(of T) is
		/// canceled, so we need to remove it from our parentCollection
		/// </summary>
		public void OnCancelAddNew()
		{
			// Does nothing while SuppressEntityEvents is set. The handler is copied to a local
			// first, so it stays fixed for the call even if a handler is removed meanwhile.
			if (!this.SuppressEntityEvents)
			{
				StockBase.CancelAddNewEventHandler handler = this.CancelAddNew;

				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit() 
		{
			// A second BeginEdit during an open edit is ignored. CancelEdit therefore goes back to
			// the state at the first BeginEdit.
			if (!inTxn)
			{
				// Clone also copies the related objects. A cancel restores those copies, not the
				// references held before the edit.
				this.backupData = this.entityData.Clone() as StockBase.StockEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Because EntityState lives in entityData, this swap also restores the state held
				// at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row that binding added and then cancelled is taken out of its owning
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Stock)(object)this);
				}
			}
		}

		void IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				this.backupData = null;
				// IsDirty decides whether the state changes. A new binding row becomes Added; an
				// Unchanged row becomes Changed.
				if (IsDirty)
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

				// Cleared in all cases, so a later CancelEdit no longer removes this row from its
				// collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{	
			get { return parentCollection; }
			// Any value that is not a TList<Stock> is stored as null.
			set { parentCollection = value as TList<Stock>; }
		}
		
		private void OnEntityChanged()
		{			
			// Tells the owning collection that this entity changed. It is called from
			// OnColumnChanged.
			if (!this.SuppressEntityEvents)
			{
				// Do not update if we're in a BeginEdit/EndEdit block
				if (!inTxn)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as Stock);
					}
				}
			}
		}
		#endregion

		#region Copy Methods
		protected virtual Stock Copy(IDictionary existingCopies)
		{
			// The dictionary maps each original object to its copy and is shared through the whole
			// copy graph.
			if (existingCopies == null) {existingCopies = new Hashtable();}
			
			Stock newCopy = new Stock();
			// This entity is registered before its related objects are copied. A related object
			// that points back here then resolves to newCopy instead of starting another copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newCopy);
			// Events are off while values are filled in, so building the copy fires no column
			// events and does not notify a collection.
			newCopy.SuppressEntityEvents = true;
				newCopy.IdStock = this.IdStock;
				newCopy.IdArticulo = this.IdArticulo;
				newCopy.IdLote = this.IdLote;
				newCopy.Stock = this.Stock;
				newCopy.IdUnidadBase = this.IdUnidadBase;
				newCopy.Precio = this.Precio;
				newCopy.IdUnidadPrecio = this.IdUnidadPrecio;
				newCopy.IdSysAlmacen = this.IdSysAlmacen;
				newCopy.Medicado = this.Medicado;
				newCopy.FechaAlta = this.FechaAlta;
				newCopy.IdSysFormula = this.IdSysFormula;
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					newCopy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					newCopy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					newCopy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					newCopy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					newCopy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					newCopy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					newCopy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					newCopy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// Custom fields are copied by name through SetPropertyValue.
				foreach (DictionaryEntry de in CustomFields) newCopy.SetPropertyValue(de.Key.ToString(), de.Value);
				// Set last, so the setter calls above cannot leave the copy with another state
				// than the source.
				newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;			
		}

		public virtual Stock Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		public object Clone()
		{			
			return this.Copy(null);
		}
		#endregion

		#region ICloneableEx Members
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion

		/// <summary>
		/// Returns null for null and Clone for ICloneable. Any other type throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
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
		/// Prefers ICloneableEx so that existingCopies reaches the related object, and falls back
		/// to plain Clone. Only the first form shares copies across the graph.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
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
		
		public virtual Stock DeepCopy()
		{
			// Goes through EntityHelper.Clone instead of Copy.
			return EntityHelper.Clone<Stock>(this as Stock);
		}
		#endregion
		
		#region Object Editor methods

		///<summary>
		/// Called when we cancel our Entity edits.
		/// This implementation is specific to this business object
		/// and should revert the object to its previous state if possible.
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
	
			// revert back to our original data if we have some
			this.entityData = null;
			// Without an AcceptChanges snapshot the entity falls back to fresh defaults in the
			// Added state. A clone is used so later edits cannot alter the snapshot.
			if (_originalData != null)
			{			
				this.entityData = _originalData.Clone() as StockBase.StockEntityData;
			}
			else
			{
				this.entityData = new StockBase.StockEntityData();
			}
		}

        ///<summary>
		/// Called when Validation Succeeds, this would normally occur when the object is updated
		/// Do whatever is necessary to make the object appear unchanged, like make the object property
		/// values look like they are the original....
		///</summary>
		public override void AcceptChanges()
		{	
			// Ok Object Properties are now the original version...
			base.AcceptChanges();
			
			//// Ok treat current data as our original
			_originalData = null;
			// Cloned so that later edits to entityData leave this snapshot unchanged, which
			// IsPropertyChanged and HasDataChanged rely on.
			_originalData = this.entityData.Clone() as StockBase.StockEntityData;
		}
		
		///<summary>
		/// Determines if a property has changed.
		///</summary>
		public bool IsPropertyChanged(StockColumn column)
		{
			// _originalData is set by AcceptChanges; until then this method and HasDataChanged
			// count the entity as changed.
			if (this._originalData == null)
				return true;
			// Each case compares one column of the current data with the snapshot. A column value
			// not listed here returns false.
			switch (column)
			{
				case StockColumn.IdStock:
					return (this.entityData.IdStock != this._originalData.IdStock);
				case StockColumn.IdArticulo:
					return (this.entityData.IdArticulo != this._originalData.IdArticulo);
				case StockColumn.IdLote:
					return (this.entityData.IdLote != this._originalData.IdLote);
				case StockColumn.Stock:
					return (this.entityData.Stock != this._originalData.Stock);
				case StockColumn.IdUnidadBase:
					return (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase);
				case StockColumn.Precio:
					return (this.entityData.Precio != this._originalData.Precio);
				case StockColumn.IdUnidadPrecio:
					return (this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio);
				case StockColumn.IdSysAlmacen:
					return (this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen);
				case StockColumn.Medicado:
					return (this.entityData.Medicado != this._originalData.Medicado);
				case StockColumn.FechaAlta:
					return (this.entityData.FechaAlta != this._originalData.FechaAlta);
				case StockColumn.IdSysFormula:
					return (this.entityData.IdSysFormula != this._originalData.IdSysFormula);
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines if the object has changed.
		///</summary>
		public bool HasDataChanged()
		{
			// Short-circuit OR stops comparing at the first difference. For example, if only
			// Precio went from 5 to 6, the checks up to Precio give false and Precio gives true.
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || (this.entityData.IdStock != this._originalData.IdStock);
			result = result || (this.entityData.IdArticulo != this._originalData.IdArticulo);
			result = result || (this.entityData.IdLote != this._originalData.IdLote);
			result = result || (this.entityData.Stock != this._originalData.Stock);
			result = result || (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase);
			result = result || (this.entityData.Precio != this._originalData.Precio);
			result = result || (this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio);
			result = result || (this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen);
			result = result || (this.entityData.Medicado != this._originalData.Medicado);
			result = result || (this.entityData.FechaAlta != this._originalData.FechaAlta);
			result = result || (this.entityData.IdSysFormula != this._originalData.IdSysFormula);
			return result;
		}
		
		///<summary>
		/// Returns the original entity before any modifications were made.
		/// <br />If this Entity has not been modified this will return the same as Copy();
		/// <br />Calling Copy() won't work on modified entities since it copies
		/// <br />the modified values and not the original from the database.
		///</summary>
		public Stock GetOriginalEntity()
		{
			// The entity is rebuilt from the AcceptChanges snapshot with CreateStock, so it starts
			// as Added and takes only the ten values CreateStock accepts. Without a snapshot it is
			// a copy of the current values.
			if (_originalData != null)
				return StockBase.CreateStock(_originalData.IdArticulo, _originalData.IdLote, _originalData.Stock, _originalData.IdUnidadBase, _originalData.Precio, _originalData.IdUnidadPrecio, _originalData.IdSysAlmacen, _originalData.Medicado, _originalData.FechaAlta, _originalData.IdSysFormula);
			else
				return (Stock)Clone();
		}

		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not StockBase are never equal. Any StockBase, including
			// another derived type, is compared by value.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is StockBase) 
				return ValueEquals(this, (StockBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// The hash uses every column, so it changes whenever a property changes. Equal values from
		/// ValueEquals give equal hashes because the same fields are read.
		/// </summary>
		public override int GetHashCode()
		{
            // Fields are combined with XOR. A null IdArticulo or IdUnidadBase hashes like an empty
            // string.
            return this.IdStock.GetHashCode() 
				^  ((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode() 
				^  ((this.IdLote == null) ? string.Empty : this.IdLote.ToString()).GetHashCode()
				^  this.Stock.GetHashCode() 
				^  ((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() 
				^  this.Precio.GetHashCode() 
				^  ((this.IdUnidadPrecio == null) ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode()
				^  this.IdSysAlmacen.GetHashCode() 
				^  this.Medicado.GetHashCode() 
				^  this.FechaAlta.GetHashCode() 
				^  (!(this.IdSysFormula.HasValue) ? string.Empty : this.IdSysFormula.ToString()).GetHashCode();
		}

		/// <summary>
		/// Any non-null StockBase is compared by value.
		/// </summary>
		public virtual bool Equals(StockBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(StockBase Object1, StockBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal. After that every column is
			// checked, with no early exit.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			
			bool equals = true;
			if (!(Object1.IdStock.Equals(Object2.IdStock)))
				equals = false;
			// String != compares by value, so two equal strings held in different instances match.
			if (Object1.IdArticulo != Object2.IdArticulo)
				equals = false;
			// Two null IdLote values count as equal. A null and a non-null value, including an
			// empty string, do not.
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (!(Object1.IdLote.Equals(Object2.IdLote)))
					equals = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{
				equals = false;
			}
			if (!(Object1.Stock.Equals(Object2.Stock)))
				equals = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				equals = false;
			if (!(Object1.Precio.Equals(Object2.Precio)))
				equals = false;
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (!(Object1.IdUnidadPrecio.Equals(Object2.IdUnidadPrecio)))
					equals = false;
			}
			else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
			{
				equals = false;
			}
			if (!(Object1.IdSysAlmacen.Equals(Object2.IdSysAlmacen)))
				equals = false;
			if (!(Object1.Medicado.Equals(Object2.Medicado)))
				equals = false;
			if (!(Object1.FechaAlta.Equals(Object2.FechaAlta)))
				equals = false;
			// Two missing IdSysFormula values count as equal. A missing value never equals a
			// present one.
			if (Object1.IdSysFormula.HasValue && Object2.IdSysFormula.HasValue)
			{
				if (!(Object1.IdSysFormula.Equals(Object2.IdSysFormula)))
					equals = false;
			}
			else if (!Object1.IdSysFormula.HasValue ^ !Object2.IdSysFormula.HasValue)
			{
				equals = false;
			}
			return equals;
		}

		/// <summary>
		/// Only stored, for design-time hosts. Nothing else here reads it.
		/// </summary>
		private ISite _site = null;
		///<summary>
		///Used for design-time support.  Represents the Associated Site.
		///</summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field:NonSerialized()]
		public event EventHandler Disposed;

		///<summary>
		/// Override Method to add custom Dispose functionality
		/// Be sure to call this base method.
		///</summary>
		public virtual void Dispose()
		{
			// The link to the owning collection is dropped first, so this entity stops sending it
			// change notices.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		///Allows the object to attempt to free resources and perform other cleanup operations before the object is reclaimed by garbage collection.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, where disposing is true.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null) handler(this,EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<StockKey> Members
		private StockKey _entityId = null;

		[XmlIgnore()]
		public virtual StockKey EntityId
		{
			get
			{
				// Created on first read with a reference to this entity.
				if(_entityId == null)
				{
					_entityId = new StockKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned here is bound to this entity. Setting null clears the key, and
				// the next read creates a new one.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region IDataEntity Members
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// The state is stored inside entityData rather than in a field here, so every swap
				// of entityData also swaps the state.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the IdStock value at first read, for example "Stock|42", and
				// cached. Changing IdStock later leaves the cached key as it is.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("Stock").Append("|").Append(this.IdStock.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored and the cached key is kept.
				if(value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Methods.
		/// <summary>
		/// Converts this object to it's string equivalent
		/// </summary>
		public override string ToString()
		{
			// {11} is a newline and {12} is the runtime type, so the output starts with the type
			// name followed by one line per column. Nullable columns show as empty when null.
			return string.Format(CultureInfo.InvariantCulture,
				"{12}{11}- IdStock: {0}{11}- IdArticulo: {1}{11}- IdLote: {2}{11}- Stock: {3}{11}- IdUnidadBase: {4}{11}- Precio: {5}{11}- IdUnidadPrecio: {6}{11}- IdSysAlmacen: {7}{11}- Medicado: {8}{11}- FechaAlta: {9}{11}- IdSysFormula: {10}{11}",
				IdStock,
				IdArticulo,
				(IdLote == null) ? string.Empty : IdLote.ToString(),
				Stock,
				IdUnidadBase,
				Precio,
				(IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString(),
				IdSysAlmacen,
				Medicado,
				FechaAlta,
				!(IdSysFormula.HasValue) ? string.Empty : IdSysFormula.ToString(),
				System.Environment.NewLine,
				GetType());
		}
		#endregion
		
		#region Column Changed Methods
		public virtual void OnColumnChanging(StockColumn column)
		{
			// Raises the event with a null value in place of the column value.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(StockColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(StockColumn column, object value)
		{
			// When events are suppressed neither the event nor the collection notice happens.
			if (!this.SuppressEntityEvents)
			{
				StockEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new StockEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(StockColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				StockEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new StockEventArgs(column, value));
				}
				// Runs after the ColumnChanged handlers. OnEntityChanged itself skips the
				// collection while an edit is open.
				OnEntityChanged();
			}
		}

		[field:NonSerialized()]
		public event StockEventHandler ColumnChanging;
		[field:NonSerialized()]
		public event StockEventHandler ColumnChanged;

		#endregion
		
		#region Data Properties
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, column changes do
		/// not notify the owning collection.
		/// </summary>
		private bool inTxn = false;		

		///<summary>
		/// Original data coming from the database.
		///</summary>
		[Browsable(false)]
		public StockBase.StockEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. It is null until AcceptChanges has
			// run.
			get { return _originalData; }
		}
		
		///<summary>
		/// Indicates if this object is an Internal object.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	}
} // end namespace

#region Using Directives

using System;
using System.Data; // common ADO.NET: DataSet, DataTable, DataRow
using System.Xml.Serialization; // for XmlIgnore
using System.ComponentModel;
using System.Collections;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Globalization;

#endregion

namespace Obvobex.Altrix.Model
{
	#region StockUTBase Class

	///<summary>
	/// An instance of this class typically holds the value of a single row from the StockUT table, but may also be used to
	/// represent a collection of rows when the used in the context of DynamicQuery or with custom queries.
	///</summary>
	/// <remarks>
	///	<para>An instance of this class has no removed rows.</para>
	///	<para>An instance of this class uses <see cref="Obvobex.Zennolin.Model.StockUTEntityData">StockUTEntityData</see> to store the column values on an instance level.</para>
	/// </remarks>
	/// <internalremarks>
	///  StockUTBase is the "Row" in an ADO.NET context while StockUTCollectionBase is the DataSet (or in this case a TList<StockUT>).
	/// </internalremarks>
	/// <seealso cref="StockUTCollectionBase"/>
	/// <seealso cref="Obvobex.Zennolin.Model.StockUTEntityData"/>
	/// <seealso cref="Obvobex.Zennolin.Model.StockUT"/>
	/// <seealso cref="Obvobex.Zennolin.Model.StockUTKey"/>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class StockUTBase : EntityBase, Obvobex.Altrix.Model.IStockUT, IEntityId< StockUTKey >
	{
	
		#region Variable Declarations

		/// <summary>
		/// Holds the actual instance data.
		/// </summary>
		private StockUTEntityData entityData;
		
		/// <summary>
		/// Holds the Original data while change tracking is turned on.
		/// </summary>
		private StockUTEntityData _originalData;
		
		/// <summary>
		/// State of the IEditableObject, needed for a bug in DataGridView
		/// </summary>
		private StockUTEntityData backupData;
		
		/// <summary>
		/// Unique key to track instance changes.
		/// </summary>
		private string entityTrackingKey = null;

		/// <summary>
		/// Reference to the Parent TList.
		/// </summary>
		[NonSerialized]
		private TList<StockUT> parentCollection;
		
		/// <summary>
		/// Hold the current key values.
		/// </summary>
		private StockUTKey _entityId;

		/// <summary>
		/// Indicates whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events
			
		/// <summary>
		/// Raises when the entity validation has been registered.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Raised when a column value is changing
		/// </summary>
		[field: NonSerialized]
		public event StockUTEventHandler ColumnChanging;
		
		/// <summary>
		/// Raised when a column value is changed
		/// </summary>
		[field: NonSerialized]
		public event StockUTEventHandler ColumnChanged;

		#endregion

		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="StockUTBase"/> class.
		/// </summary>
		public StockUTBase()
		{
			// New data starts with EntityState Added, empty strings for IdArticulo and
			// IdUnidadBase, null for IdLote and IdUnidadPrecio, and DateTime.MinValue for
			// FechaAlta.
			this.entityData = new StockUTEntityData();
			backupData = null;
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="StockUTBase"/> class.
		/// </summary>
		public StockUTBase(System.String _idArticulo, System.String _idLote, System.Decimal _stock, System.String _idUnidadBase, System.Decimal _precio, System.String _idUnidadPrecio, System.Int32 _idSysAlmacen, System.DateTime _fechaAlta, System.Int64 _idUT)
		{
			this.entityData = new StockUTEntityData();
			backupData = null;

			// Values go through the property setters, so ColumnChanging and ColumnChanged fire for
			// each value that differs from its default.
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Stock = _stock;
			this.IdUnidadBase = _idUnidadBase;
			this.Precio = _precio;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdSysAlmacen = _idSysAlmacen;
			this.FechaAlta = _fechaAlta;
			this.IdUT = _idUT;
		}

		/// <summary>
		///	Create an instance of StockUT
		/// </summary>
		public static Obvobex.Altrix.Model.StockUT CreateStockUT(System.String _idArticulo, System.String _idLote, System.Decimal _stock, System.String _idUnidadBase, System.Decimal _precio, System.String _idUnidadPrecio, System.Int32 _idSysAlmacen, System.DateTime _fechaAlta, System.Int64 _idUT)
		{
			// The factory fills the row through its setters as the constructor does; IdStockUT is
			// left at its default.
			Obvobex.Altrix.Model.StockUT newStockUT = new Obvobex.Altrix.Model.StockUT();
			newStockUT.IdArticulo = _idArticulo;
			newStockUT.IdLote = _idLote;
			newStockUT.Stock = _stock;
			newStockUT.IdUnidadBase = _idUnidadBase;
			newStockUT.Precio = _precio;
			newStockUT.IdUnidadPrecio = _idUnidadPrecio;
			newStockUT.IdSysAlmacen = _idSysAlmacen;
			newStockUT.FechaAlta = _fechaAlta;
			newStockUT.IdUT = _idUT;
			return newStockUT;
		}

		#endregion

		#region Properties		
			
		#region IdStockUT
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual System.Int64 IdStockUT
		{
			// IdStockUT is set by neither constructor nor CreateStockUT; it stays at its default
			// unless assigned directly.
			get
			{
				return entityData.IdStockUT;
			}
			
			set
			{
				// Assigning the current value returns early, raising no events and leaving
				// EntityState as it is.
				if (entityData.IdStockUT == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdStockUT, this.entityData.IdStockUT);
				entityData.IdStockUT = value;
				// The key object is kept in step with IdStockUT, the only column that also updates
				// EntityId.
				this.EntityId.IdStockUT = value;
				// Only Unchanged moves to Changed; Added or other states are left alone so that a
				// new row stays Added after edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdStockUT, this.entityData.IdStockUT);
				OnPropertyChanged("IdStockUT");
			}
		}
		#endregion

		#region IdArticulo
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			
			set
			{
				if (entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdArticulo, this.entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion

		#region IdLote
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			
			set
			{
				if (entityData.IdLote == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdLote, this.entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdLote, this.entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		#endregion

		#region Stock
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Stock
		{
			get
			{
				return entityData.Stock;
			}
			
			set
			{
				if (entityData.Stock == value)
					return;
					
				OnColumnChanging(StockUTColumn.Stock, this.entityData.Stock);
				entityData.Stock = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.Stock, this.entityData.Stock);
				OnPropertyChanged("Stock");
			}
		}
		#endregion

		#region IdUnidadBase
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		#endregion

		#region Precio
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Precio
		{
			get
			{
				return entityData.Precio;
			}
			
			set
			{
				if (entityData.Precio == value)
					return;
					
				OnColumnChanging(StockUTColumn.Precio, this.entityData.Precio);
				entityData.Precio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.Precio, this.entityData.Precio);
				OnPropertyChanged("Precio");
			}
		}
		#endregion

		#region IdUnidadPrecio
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadPrecio
		{
			get
			{
				return entityData.IdUnidadPrecio;
			}
			
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		#endregion

		#region IdSysAlmacen
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion

		#region FechaAlta
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaAlta
		{
			get
			{
				return entityData.FechaAlta;
			}
			
			set
			{
				if (entityData.FechaAlta == value)
					return;
					
				OnColumnChanging(StockUTColumn.FechaAlta, this.entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.FechaAlta, this.entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		#endregion

		#region IdUT
		
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdUT
		{
			get
			{
				return entityData.IdUT;
			}
			
			set
			{
				if (entityData.IdUT == value)
					return;
					
				OnColumnChanging(StockUTColumn.IdUT, this.entityData.IdUT);
				entityData.IdUT = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StockUTColumn.IdUT, this.entityData.IdUT);
				OnPropertyChanged("IdUT");
			}
		}
		#endregion

		#region IdSysAlmacenSource
		
		/// <summary>
		/// Represents the parent Almacen object.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
		{
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			
			set
			{
				// Related records are stored in the entity data and raise no change events or
				// state changes when set.
				entityData.IdSysAlmacenSource = value;
			}
		}
		#endregion

		#region IdArticuloSource
		
		/// <summary>
		/// Represents the parent Articulos object.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
		{
			get
			{
				return entityData.IdArticuloSource;
			}
			
			set
			{
				entityData.IdArticuloSource = value;
			}
		}
		#endregion

		#region IdUTSource
		
		/// <summary>
		/// Represents the parent UT object.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.UT IdUTSource
		{
			get
			{
				return entityData.IdUTSource;
			}
			
			set
			{
				entityData.IdUTSource = value;
			}
		}
		#endregion

		#region IdUnidadBaseSource
		
		/// <summary>
		/// Represents the parent Unidades object.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
		#endregion
		
		#endregion
		
		#region Validation Handling
		
		/// <summary>
		/// Registers the validation rules of the entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			//# Register any DataValidationRules for StockUT
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Length limits are checked in characters: IdArticulo up to 20, IdLote up to 30, and
			// the two unit ids up to 10 each.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
		
			// Handlers attached to this static event run for every StockUT whose rules are
			// registered, so they can add further rules to each instance.
			if ( AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));	

		}
		#endregion

		#region DataRow assembly members

		#region TableName
		
		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName 
		{
			get
			{
				return "StockUT";
			}
		}
		#endregion

		#region TableColumns

		/// <summary>
		/// The list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns 
		{
			get
			{
				return new string[] 
				{
					"IdStockUT",
					"IdArticulo",
					"IdLote",
					"Stock",
					"IdUnidadBase",
					"Precio",
					"IdUnidadPrecio",
					"IdSysAlmacen",
					"FechaAlta",
					"IdUT",
				};
			}
		}
		#endregion
		
		#endregion
		
		#region IBindingList/IEditableObject Related

		/// <summary>
		/// Handler for the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		///	This event is raised when new rows are added to the collection. (Implements IBindingList)
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///	Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, CancelAddNew handlers are not called.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Starts the change transaction.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!this.inTxn)
			{
				// Only the first BeginEdit of a transaction takes a snapshot; nested calls keep
				// the earlier backup, so CancelEdit returns to the state at the first BeginEdit.
				this.backupData = this.entityData.Clone() as StockUTEntityData;
				this.inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// The backup replaces the working data as a whole, including its EntityState and
				// related-record references, because Clone copies those too.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through data binding and cancelled before EndEdit is taken out of
				// its parent list again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((StockUT)this);
				}
			}
		}		
		
		/// <summary>
		/// Pushes changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;

				// A new binding row becomes Added only when it was edited; an untouched new row
				// just loses its binding-new flag below.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}

				// Cleared on every successful EndEdit, so a later CancelEdit can no longer remove
				// this row from its parent list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		#region ParentCollection

		/// <summary>
		/// Determines the containing collection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// A value that is not a TList of StockUT is stored as null rather than rejected.
				parentCollection = value as TList<StockUT>;
			}
		}
		
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent-list notifications are held back during an edit transaction and while events
			// are suppressed, so the list hears about no changes made inside a BeginEdit/EndEdit
			// pair through this path.
			if (
					(!SuppressEntityEvents) 
					&& (!inTxn) 
					&& (this.parentCollection != null)
				)
			{
				this.parentCollection.EntityChanged(this as StockUT);
			}
		}

		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a Deep copy of StockUT as a new object.
		/// </summary>
		/// <returns>A new Obvobex.Zennolin.Model.StockUT instance</returns>
		protected virtual Obvobex.Altrix.Model.StockUT Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh copy graph; passing one map across calls shares copies of
			// related records between them.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
				
			Obvobex.Altrix.Model.StockUT copy = new Obvobex.Altrix.Model.StockUT();
			// The copy is registered before the related records are copied, so a record that links
			// back to this one through existingCopies reuses this copy instead of recursing again.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled so that no ColumnChanging,
			// ColumnChanged or parent-collection notification fires for a half-built object.
			copy.SuppressEntityEvents = true;
			copy.IdStockUT = this.IdStockUT;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Stock = this.Stock;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.Precio = this.Precio;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.FechaAlta = this.FechaAlta;
			copy.IdUT = this.IdUT;
			// A related record already in existingCopies is shared rather than copied again, so
			// records reached by more than one path end up with one copy each; a null related
			// record stays null through MakeCopyOf.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
			if (this.IdUTSource != null && existingCopies.Contains(this.IdUTSource))
				copy.IdUTSource = existingCopies[this.IdUTSource] as Obvobex.Altrix.Model.UT;
			else
				copy.IdUTSource = MakeCopyOf(this.IdUTSource, existingCopies) as Obvobex.Altrix.Model.UT;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
		
			// Custom fields are replayed through SetPropertyValue by key name, after the columns,
			// while events are still suppressed.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
		
			// The property setters above move an Unchanged copy to Changed, so the source state is
			// assigned only after every column is set; assigning it earlier would be overwritten.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a new Copy of StockUT
		/// </summary>
		public virtual Obvobex.Altrix.Model.StockUT Copy()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// Implements IClonable.Clone()
		///</summary>
		public object Clone()
		{
			return (Obvobex.Altrix.Model.StockUT)this.Copy(null);
		} 
		
		/// <summary>
		/// Create a copy of StockUT with the possibility of using the original references.
		/// NOTE: Use the Copy method for multiple copies operations.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return (Obvobex.Altrix.Model.StockUT)this.Copy(existingCopies);
		} 
		
		/// <summary>
		/// If x implements ICloneable, then return Clone, else throw NotSupportedException.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>Cloned object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// Objects that only implement ICloneable are copied with their own Clone, which
				// cannot reuse existing copies.
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// If x implements IClonableEx, then return Clone(existingCopies), else if x implements ICloneable then return Clone().
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so the shared copy map reaches the related record's
				// own references.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copies the current instance. (Implements IDeepCloneable.Clone()).
		/// </summary>
		public virtual Obvobex.Altrix.Model.StockUT DeepCopy()
		{
			// The deep copy is produced by EntityHelper.Clone rather than by the Copy methods of
			// this class.
			return Obvobex.Altrix.Model.EntityHelper.Clone<StockUT>(this as StockUT);
		}		
		#endregion
		
		#region 'Original' Value Related Members
		
		/// <summary>
		/// <para>Cancels any pending changes since the last AcceptChanges() call.</para>
		/// <para>Does nothing if track changes is set to false (no DeletedKeys or Original values are tracked).</para>
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// The working data becomes a copy of the accepted snapshot, never the snapshot
				// itself, so later edits cannot alter what a second CancelChanges would restore.
				entityData = _originalData.Clone() as StockUTEntityData;
			}
			else
			{
				// Without an accepted snapshot the row falls back to fresh default data, whose
				// EntityState starts as Added.
				entityData = new StockUTEntityData();
			}
		}
		
		/// <summary>
		/// Commits the current instance changes to base entity.
		/// </summary>
		/// <remarks>Does nothing if track changes is set to false (no DeletedKeys or Original values are tracked).</remarks>
		public override void AcceptChanges()
		{
			// The snapshot is a clone taken after the base class has accepted, so it records the
			// state the base leaves in place; edits after this call are measured against it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as StockUTEntityData;
		}
		
		#region Column Value Comparison Methods
		/// <summary>
		///  Compares a <see cref="StockUTColumn"/> value with the database value
		/// </summary>
		public bool IsPropertyChanged(StockUTColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case StockUTColumn.IdStockUT:
					return this.entityData.IdStockUT != _originalData.IdStockUT;
				case StockUTColumn.IdArticulo:
					return this.entityData.IdArticulo != _originalData.IdArticulo;
				case StockUTColumn.IdLote:
					return this.entityData.IdLote != _originalData.IdLote;
				case StockUTColumn.Stock:
					return this.entityData.Stock != _originalData.Stock;
				case StockUTColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case StockUTColumn.Precio:
					return this.entityData.Precio != _originalData.Precio;
				case StockUTColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case StockUTColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case StockUTColumn.FechaAlta:
					return this.entityData.FechaAlta != _originalData.FechaAlta;
				case StockUTColumn.IdUT:
					return this.entityData.IdUT != _originalData.IdUT;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any column value differs from the original data.
		/// </summary>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (_originalData == null)
				return true;
			// Every column is compared, without stopping at the first difference.
			changed |= this.entityData.IdStockUT != _originalData.IdStockUT;
			changed |= this.entityData.IdArticulo != _originalData.IdArticulo;
			changed |= this.entityData.IdLote != _originalData.IdLote;
			changed |= this.entityData.Stock != _originalData.Stock;
			changed |= this.entityData.IdUnidadBase != _originalData.IdUnidadBase;
			changed |= this.entityData.Precio != _originalData.Precio;
			changed |= this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			changed |= this.entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			changed |= this.entityData.FechaAlta != _originalData.FechaAlta;
			changed |= this.entityData.IdUT != _originalData.IdUT;
			return changed;
		}
		
		/// <summary>
		/// Returns an 'Original' copy of the entity.
		/// </summary>
		/// <returns>A new Obvobex.Zennolin.Model.StockUT instance</returns>
		public Obvobex.Altrix.Model.StockUT GetOriginalEntity()
		{
			// The original copy is built through CreateStockUT, so it lacks IdStockUT and related
			// records; without a snapshot a full clone of the current state is returned instead.
			if (_originalData != null)
				return StockUTBase.CreateStockUT(this._originalData.IdArticulo, this._originalData.IdLote, this._originalData.Stock, this._originalData.IdUnidadBase, this._originalData.Precio, this._originalData.IdUnidadPrecio, this._originalData.IdSysAlmacen, this._originalData.FechaAlta, this._originalData.IdUT);
			else
				return (Obvobex.Altrix.Model.StockUT)this.Clone();
		}	
		#endregion
		#endregion
		
		#region Static Comparison Methods
			
		///<summary>
		/// Value comparison of this instance with another object.
		///</summary>
		///<param name="Object1">The object to compare to.</param>
		public override bool Equals( Object Object1 )
		{	
			// DBNull and objects that are not StockUTBase compare unequal rather than throwing.
			if ( Object1 != null
				&& Object1 != System.DBNull.Value
				&& Object1 is StockUTBase)
				return ValueEquals((StockUTBase)this, (StockUTBase)Object1);
			else
				return false;
		}		
	
		///<summary>
		/// Implements the base-class GetHashCode method, which is not recommended to do by default because of possible issues.
		///</summary>
		public override int GetHashCode()
		{
			// The hash combines every column with XOR, matching the value comparison in
			// ValueEquals; changing a column changes the hash, so an entity used as a hashtable
			// key while being edited will not be found again.
			return this.IdStockUT.GetHashCode() 
				^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() 
				^ (this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() 
				^ this.Stock.GetHashCode() 
				^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() 
				^ this.Precio.GetHashCode() 
				^ (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() 
				^ this.IdSysAlmacen.GetHashCode() 
				^ this.FechaAlta.GetHashCode() 
				^ this.IdUT.GetHashCode();
		}		

		///<summary>
		/// Value comparison of two instances.
		///</summary>
		///<param name="toObject">The object to compare to.</param>
		public virtual bool Equals(StockUTBase toObject)
		{
			if ( toObject == null )
				return false;
			else
				return ValueEquals(this, toObject);
		}	
		
		///<summary>
		/// Static version of value comparison of two instances of StockUT
		///</summary>
		///<param name="Object1">The first instance.</param>
		///<param name="Object2">The second instance.</param>
		public static bool ValueEquals(StockUTBase Object1, StockUTBase Object2)
		{    
			// Two null references count as equal, one null against one instance as unequal.
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null ^ Object2 == null)) return false;
	    
			// All columns are compared, including IdStockUT, so two rows with the same data but
			// different ids are not equal.
			bool equal = true;
		    
					if (Object1.IdStockUT != Object2.IdStockUT)
				equal = false;
			if ( Object1.IdArticulo != Object2.IdArticulo)
				equal = false;
			// A null IdLote equals only another null IdLote; the same rule applies to
			// IdUnidadPrecio below.
			if ((Object1.IdLote != null) && (Object2.IdLote != null))
			{
				if ( Object1.IdLote != Object2.IdLote)
				equal = false;
			}
			else if ((Object1.IdLote == null) ^ (Object2.IdLote == null))
			{
				equal = false;
			}
					if (Object1.Stock != Object2.Stock)
				equal = false;
			if ( Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false;
					if (Object1.Precio != Object2.Precio)
				equal = false;
			if ((Object1.IdUnidadPrecio != null) && (Object2.IdUnidadPrecio != null))
			{
				if ( Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
				equal = false;
			}
			else if ((Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null))
			{
				equal = false;
			}
					if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
				equal = false;
					if (Object1.FechaAlta != Object2.FechaAlta)
				equal = false;
					if (Object1.IdUT != Object2.IdUT)
				equal = false;
				
			return equal;
		}
		
		#endregion Static Methods
		
		#region IComponent Members
		
		/// <summary>
		/// See IComponent
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
	 
	 	/// <summary>
	 	/// See IComponent
	 	/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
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
 
 		private System.ComponentModel.ISite _site = null;
 
         /// <summary>
         /// See IComponent
         /// </summary>
        public virtual void Dispose()
        {
			this.parentCollection = null;
			// The parent link is dropped before Disposed is raised, so handlers see this entity
			// already detached from its list.
			this.Dispose(true); 
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// See Dispose(bool)
		/// </summary>
        protected virtual void Dispose(bool disposing)
        {
			// if disposing is false, Dispose was called in the finalizer, therefore don't call other objects.
			if (disposing)
			{
				// Disposed is raised only on the explicit path where disposing is true.
				if (this.Disposed != null) this.Disposed(this, System.EventArgs.Empty);
			}
        }	
	
		#endregion 
		
		#region IEntityId<StockUTKey> Members

		///<summary>
		/// Provides access to the PK (Primary Key) properties of this instance.
		///</summary>
		[XmlIgnore()]
		public virtual StockUTKey EntityId
		{
			get
			{
				// The key object is created lazily from this entity on first access.
				if(this._entityId == null)
				{
					this._entityId = new StockUTKey(this);
				}
				
				return this._entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity before it is stored.
				if (value != null) value.Entity = this;
				this._entityId = value;
			}
		}
		
		#endregion
		
		#region Entity/Table Per Concrete Class Inheritance Pattern Support
		#region EntityState
		
		/// <summary>
		/// Provides access to the underlying EntityState
		/// </summary>
		/// <seealso cref="EntityState"/>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// EntityState lives in the entity data, so replacing the data in CancelEdit or
			// CancelChanges also replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		} 
		#endregion
		#region EntityTrackingKey
		/// <summary>
		/// Provides a unique key for each instance of StockUT.
		/// </summary>
		/// <seealso cref="EntityTrackingKey"/>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from IdStockUT and then cached; for IdStockUT 42 it reads
				// "StockUT|42", and later changes to IdStockUT do not alter it.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("StockUT").Append("|").Append(	this.IdStockUT.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be reset to be rebuilt.
				if (value != null) this.entityTrackingKey = value;
			} 
		} 
		#endregion
		#endregion Entity/Table Per Concrete Class Inheritance Pattern Support
		
		#region ToString Method

		/// <summary>
		/// Conditionally builds a string using the haskey values.
		/// </summary>
		/// <returns>A formatted string containing the human-friendly property values.</returns>
		public override string ToString()
		{
			// Index 10 is the line break and 11 the runtime type name, so the text starts with the
			// type and puts each column on its own line; invariant culture keeps decimals and
			// dates independent of the machine settings.
			return String.Format(
				System.Globalization.CultureInfo.InvariantCulture, 
				"{11}"
				+ "{10}- IdStockUT: " + "{0}"
				+ "{10}- IdArticulo: " + "{1}"
				+ "{10}- IdLote: " + "{2}"
				+ "{10}- Stock: " + "{3}"
				+ "{10}- IdUnidadBase: " + "{4}"
				+ "{10}- Precio: " + "{5}"
				+ "{10}- IdUnidadPrecio: " + "{6}"
				+ "{10}- IdSysAlmacen: " + "{7}"
				+ "{10}- FechaAlta: " + "{8}"
				+ "{10}- IdUT: " + "{9}{10}",
				this.IdStockUT, 
				this.IdArticulo, 
				(this.IdLote == null) ? string.Empty : this.IdLote.ToString(), 
				this.Stock, 
				this.IdUnidadBase, 
				this.Precio, 
				(this.IdUnidadPrecio == null) ? string.Empty : this.IdUnidadPrecio.ToString(), 
				this.IdSysAlmacen, 
				this.FechaAlta, 
				this.IdUT, 
				Environment.NewLine, 
				this.GetType());
		}
		#endregion
		
		#region Events Methods
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="StockUTColumn"/> enum value.</param>
		public virtual void OnColumnChanging(StockUTColumn column)	
		{
			// The one-argument overloads pass a null value to the handlers.
			this.OnColumnChanging(column, null);
		} 
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="StockUTColumn"/> enum value.</param>
		public virtual void OnColumnChanged(StockUTColumn column)	
		{
			this.OnColumnChanged(column, null);
		} 
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="StockUTColumn"/> enum value.</param>
		public virtual void OnColumnChanging(StockUTColumn column, object value)
		{
			// The handler is read into a local before the null check so a handler removed between
			// the check and the call is not invoked through a null reference.
			if (!SuppressEntityEvents)
			{
				StockUTEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new StockUTEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="StockUTColumn"/> enum value.</param>
		public virtual void OnColumnChanged(StockUTColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				StockUTEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new StockUTEventArgs(column, value));
				}
				// Parent-list notification follows every raised ColumnChanged, after the column
				// handlers have run.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Misc
		
		/// <summary>
		///  Access the backup copy of original data.
		/// </summary>
		[Browsable(false)]
		public StockUTEntityData OriginalData
		{
			get { return _originalData; }
		}		
		
		/// <summary>
		/// Indicates whether the instance is internally used.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region Nested type: StockUTEntityData

		/// <summary>
		/// This type holds the data of the StockUTEntity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class StockUTEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			/// <summary>
			/// Represents the value of the IdStockUT property.
			/// </summary>
			public System.Int64 IdStockUT;
			
			/// <summary>
			/// Represents the value of the IdArticulo property.
			/// </summary>
			public System.String IdArticulo = string.Empty;
			
			/// <summary>
			/// Represents the value of the IdLote property.
			/// </summary>
			public System.String IdLote = null;
			
			/// <summary>
			/// Represents the value of the Stock property.
			/// </summary>
			public System.Decimal Stock = 0.0M;
			
			/// <summary>
			/// Represents the value of the IdUnidadBase property.
			/// </summary>
			public System.String IdUnidadBase = string.Empty;
			
			/// <summary>
			/// Represents the value of the Precio property.
			/// </summary>
			public System.Decimal Precio = 0;
			
			/// <summary>
			/// Represents the value of the IdUnidadPrecio property.
			/// </summary>
			public System.String IdUnidadPrecio = null;
			
			/// <summary>
			/// Represents the value of the IdSysAlmacen property.
			/// </summary>
			public System.Int32 IdSysAlmacen = (int)0;
			
			/// <summary>
			/// Represents the value of the FechaAlta property.
			/// </summary>
			public System.DateTime FechaAlta = System.DateTime.MinValue;
			
			/// <summary>
			/// Represents the value of the IdUT property.
			/// </summary>
			public System.Int64 IdUT = (long)0;

			#region FK Related Members
			
			private Obvobex.Altrix.Model.Almacen _idSysAlmacenSource = null;
			
			/// <summary>
			/// Represents the parent Almacen object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
			{
				get
				{
					return _idSysAlmacenSource;
				}
				
				set
				{					
					_idSysAlmacenSource = value;
				}
			}
			
			private Obvobex.Altrix.Model.Articulos _idArticuloSource = null;
			
			/// <summary>
			/// Represents the parent Articulos object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
			{
				get
				{
					return _idArticuloSource;
				}
				
				set
				{					
					_idArticuloSource = value;
				}
			}
			
			private Obvobex.Altrix.Model.UT _idUTSource = null;
			
			/// <summary>
			/// Represents the parent UT object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.UT IdUTSource
			{
				get
				{
					return _idUTSource;
				}
				
				set
				{					
					_idUTSource = value;
				}
			}
			
			private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;
			
			/// <summary>
			/// Represents the parent Unidades object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get
				{
					return _idUnidadBaseSource;
				}
				
				set
				{					
					_idUnidadBaseSource = value;
				}
			}
			#endregion	
			
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a copy of the data.
			/// </summary>
			public object Clone()
			{
				StockUTEntityData _tmp = new StockUTEntityData();				
				_tmp.IdStockUT = this.IdStockUT;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Stock = this.Stock;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Precio = this.Precio;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdUT = this.IdUT;
				// This overload copies each related record separately without a shared map, so a
				// record reached twice here is copied twice.
				if(this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = StockUTBase.MakeCopyOf(this.IdSysAlmacenSource) as Obvobex.Altrix.Model.Almacen;
				if(this.IdArticuloSource != null)
					_tmp.IdArticuloSource = StockUTBase.MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;
				if(this.IdUTSource != null)
					_tmp.IdUTSource = StockUTBase.MakeCopyOf(this.IdUTSource) as Obvobex.Altrix.Model.UT;
				if(this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = StockUTBase.MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				// The state is copied last so the clone reports the same EntityState as its
				// source.
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}
			
			/// <summary>
			/// Creates a copy of the data, reusing already copied references.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by an empty one so related-record lookups can run without
				// null checks.
				if (existingCopies == null) existingCopies = new Hashtable();
				StockUTEntityData _tmp = new StockUTEntityData();				
				_tmp.IdStockUT = this.IdStockUT;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Stock = this.Stock;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Precio = this.Precio;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdUT = this.IdUT;
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
				else
					_tmp.IdSysAlmacenSource = StockUTBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloSource = StockUTBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				if (this.IdUTSource != null && existingCopies.Contains(this.IdUTSource))
					_tmp.IdUTSource = existingCopies[this.IdUTSource] as Obvobex.Altrix.Model.UT;
				else
					_tmp.IdUTSource = StockUTBase.MakeCopyOf(this.IdUTSource, existingCopies) as Obvobex.Altrix.Model.UT;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = StockUTBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}
			
			/// <summary>
			/// Data created from scratch counts as Added until a caller changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Provides access to the entity state for this instance.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState 
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			} 
			
			#endregion 
		}		
		#endregion
	}
	
	#endregion
}

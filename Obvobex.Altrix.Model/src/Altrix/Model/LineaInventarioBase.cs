/*
 * Holds one row of the LineaInventario table as an editable, bindable entity. Its column values,
 * related source objects and EntityState all live in a nested LineaInventarioEntityData instance.
 * Each property setter skips a value equal to the current one. Otherwise it raises ColumnChanging
 * with the old value, stores the new one, moves an Unchanged entity to Changed, raises
 * ColumnChanged and PropertyChanged, and notifies the owning TList unless an edit is open. Up to
 * three data objects coexist: the live one, a backup taken by BeginEdit and restored by
 * CancelEdit, and a snapshot taken by AcceptChanges that CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity read. Copying, value equality, hashing, text output and the
 * tracking key all walk the same fifteen columns.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents a row in the 'LineaInventario' table.
	/// </summary>
	/// <remarks>
	/// Base class for <see cref="LineaInventario"/>
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	abstract public class LineaInventarioBase : EntityBase, Obvobex.Altrix.Model.ILineaInventario, Obvobex.Altrix.Model.IEntityId<LineaInventarioKey>
	{		
		#region Variable Declarations

		/// <summary>
		/// Live column values, source objects and EntityState together; replacing this one
		/// reference, as CancelEdit and CancelChanges do, swaps all of them at once, including the
		/// state.
		/// </summary>
		private LineaInventarioEntityData entityData;
		/// <summary>
		/// Snapshot cloned by AcceptChanges; it stays null until the first AcceptChanges, and the
		/// change checks then report everything as changed.
		/// </summary>
		private LineaInventarioEntityData _originalData;
		/// <summary>
		/// Clone taken by BeginEdit so CancelEdit can put it back; it is null whenever no edit is
		/// open.
		/// </summary>
		private LineaInventarioEntityData backupData;
		/// <summary>
		/// Filled the first time EntityTrackingKey is read and reused after that, so later key
		/// changes do not alter it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning collection that receives removals and change notices; it is not serialized, so a
		/// deserialized entity has none until ParentCollection is assigned again.
		/// </summary>
		[NonSerialized] private TList<LineaInventario> parentCollection;
		/// <summary>
		/// Built on the first read of EntityId and kept in step by the two key setters.
		/// </summary>
		private LineaInventarioKey _entityId;
		/// <summary>
		/// The field target puts NonSerialized on the event's delegate field, so subscribers are
		/// not serialized together with the entity.
		/// </summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.LineaInventarioEventHandler ColumnChanging;
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.LineaInventarioEventHandler ColumnChanged;
		/// <summary>
		/// Static, so one subscription applies to every instance; AddValidationRules raises it
		/// after adding the built-in rules, letting subscribers add more.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, nested BeginEdit
		/// calls are ignored and column changes are not forwarded to the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		#endregion				
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioBase"/> class.
		/// </summary>
		public LineaInventarioBase()
		{	
			// A fresh data object starts in EntityState.Added with the field defaults it declares,
			// and no backup exists yet.
			entityData = new LineaInventarioEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioBase"/> class.
		/// </summary>
		public LineaInventarioBase(int _idInventario, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, decimal _precio, decimal _stock, string _idUnidadPrecio, System.Nullable<int> _idSysAlmacen, string _idAlmacen, System.Nullable<long> _idSysPalet, string _idUsuario, System.Nullable<System.DateTime> _fechaAlta, System.Nullable<long> _idSysFormula)
		{
			// Starts from a blank data object in the Added state, exactly as the parameterless
			// constructor does.
			this.entityData = new LineaInventarioEntityData();
			this.backupData = null;

			// Values go through the setters, so each value that differs from its default raises
			// the column events and PropertyChanged; the state stays Added because only Unchanged
			// is moved to Changed. IdLineaInventario is not a parameter and keeps 0.
			this.IdInventario = _idInventario;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.Precio = _precio;
			this.Stock = _stock;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdAlmacen = _idAlmacen;
			this.IdSysPalet = _idSysPalet;
			this.IdUsuario = _idUsuario;
			this.FechaAlta = _fechaAlta;
			this.IdSysFormula = _idSysFormula;
		}

		/// <summary>
		/// Creates a new <see cref="LineaInventario"/> instance.
		/// </summary>
		public static LineaInventario CreateLineaInventario(int _idInventario, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, decimal _precio, decimal _stock, string _idUnidadPrecio, System.Nullable<int> _idSysAlmacen, string _idAlmacen, System.Nullable<long> _idSysPalet, string _idUsuario, System.Nullable<System.DateTime> _fechaAlta, System.Nullable<long> _idSysFormula)
		{
			// Builds the concrete LineaInventario rather than the abstract base and fills it
			// through the same setters as the constructor, so IdLineaInventario keeps 0 and the
			// result is in the Added state. GetOriginalEntity builds its result through this
			// factory.
			LineaInventario newLineaInventario = new LineaInventario();
			newLineaInventario.IdInventario = _idInventario;
			newLineaInventario.IdArticulo = _idArticulo;
			newLineaInventario.IdLote = _idLote;
			newLineaInventario.Unidades = _unidades;
			newLineaInventario.IdUnidadBase = _idUnidadBase;
			newLineaInventario.Precio = _precio;
			newLineaInventario.Stock = _stock;
			newLineaInventario.IdUnidadPrecio = _idUnidadPrecio;
			newLineaInventario.IdSysAlmacen = _idSysAlmacen;
			newLineaInventario.IdAlmacen = _idAlmacen;
			newLineaInventario.IdSysPalet = _idSysPalet;
			newLineaInventario.IdUsuario = _idUsuario;
			newLineaInventario.FechaAlta = _fechaAlta;
			newLineaInventario.IdSysFormula = _idSysFormula;
			return newLineaInventario;
		}

		#endregion Constructors
		
		#region Properties		
	
		#region IdInventario

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdInventario
		{
			get
			{
				return entityData.IdInventario;
			}
			set
			{
				// An equal value returns early: no event fires, no parent notice is sent and an
				// Unchanged entity stays Unchanged.
				if (entityData.IdInventario == value)
					return;
					
				// Handlers receive the value as it was before the change; ColumnChanged below
				// receives the new value.
				OnColumnChanging(LineaInventarioColumn.IdInventario, entityData.IdInventario);
				entityData.IdInventario = value;
				// IdInventario is part of the entity key, so the EntityId object is updated with
				// it; the cached EntityTrackingKey is not rebuilt.
				EntityId.IdInventario = value;
				// Only Unchanged moves to Changed; Added, Deleted and any other state are kept, so
				// a row not yet stored still counts as new.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// Besides the ColumnChanged handlers, this forwards the change to the parent
				// collection unless events are suppressed or an edit is open.
				OnColumnChanged(LineaInventarioColumn.IdInventario, entityData.IdInventario);			
				 OnPropertyChanged("IdInventario");
			}
		}  
		/// <summary>
		/// Gets the original '_idInventario' field value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdInventario
		{
			// Written straight into the data object: no events, no state change and no key update.
			// Copy carries it across explicitly and both data clones copy it.
			get
			{ return entityData.OriginalIdInventario; }
			set { entityData.OriginalIdInventario = value; }
		}
		#endregion	
				
		#region IdArticulo
		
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
				// Same steps as IdInventario minus the key update; for strings == compares
				// contents, and assigning null when the value is already null returns early.
				if (entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdArticulo, entityData.IdArticulo);			
				 OnPropertyChanged("IdArticulo");
			}
		}  			
		
		#endregion	
				
		#region IdLote
		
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
					
				OnColumnChanging(LineaInventarioColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdLote, entityData.IdLote);			
				 OnPropertyChanged("IdLote");
			}
		}  			
		
		#endregion	
				
		#region Unidades
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			set
			{
				// Decimal equality compares numeric value, so changing 1.0m to 1.00m returns here
				// and records no change even though the scale differs.
				if (entityData.Unidades == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.Unidades, entityData.Unidades);			
				 OnPropertyChanged("Unidades");
			}
		}  			
		
		#endregion	
				
		#region IdUnidadBase
		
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
					
				OnColumnChanging(LineaInventarioColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdUnidadBase, entityData.IdUnidadBase);			
				 OnPropertyChanged("IdUnidadBase");
			}
		}  			
		
		#endregion	
				
		#region Precio
		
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
					
				OnColumnChanging(LineaInventarioColumn.Precio, entityData.Precio);
				entityData.Precio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.Precio, entityData.Precio);			
				 OnPropertyChanged("Precio");
			}
		}  			
		
		#endregion	
				
		#region IdLineaInventario
		
		/// <summary>
		/// ReadOnly(false) tells component-model editors this key column may be edited like the
		/// others.
		/// </summary>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdLineaInventario
		{
			get
			{
				return entityData.IdLineaInventario;
			}
			set
			{
				if (entityData.IdLineaInventario == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdLineaInventario, entityData.IdLineaInventario);
				entityData.IdLineaInventario = value;
				// Second key column, kept in the EntityId object alongside IdInventario.
				EntityId.IdLineaInventario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdLineaInventario, entityData.IdLineaInventario);			
				 OnPropertyChanged("IdLineaInventario");
			}
		}  			
		
		#endregion	
				
		#region Stock
		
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
					
				OnColumnChanging(LineaInventarioColumn.Stock, entityData.Stock);
				entityData.Stock = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.Stock, entityData.Stock);			
				 OnPropertyChanged("Stock");
			}
		}  			
		
		#endregion	
				
		#region IdUnidadPrecio
		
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
					
				OnColumnChanging(LineaInventarioColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);			
				 OnPropertyChanged("IdUnidadPrecio");
			}
		}  			
		
		#endregion	
				
		#region IdSysAlmacen
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			set
			{
				// Nullable comparison treats null as equal to null and unequal to any value, so
				// clearing a set value raises the events and marks the entity Changed.
				if (entityData.IdSysAlmacen == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdSysAlmacen, entityData.IdSysAlmacen);			
				 OnPropertyChanged("IdSysAlmacen");
			}
		}  			
		
		#endregion	
				
		#region IdAlmacen
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdAlmacen
		{
			get
			{
				return entityData.IdAlmacen;
			}
			set
			{
				if (entityData.IdAlmacen == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdAlmacen, entityData.IdAlmacen);
				entityData.IdAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdAlmacen, entityData.IdAlmacen);			
				 OnPropertyChanged("IdAlmacen");
			}
		}  			
		
		#endregion	
				
		#region IdSysPalet
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysPalet
		{
			get
			{
				return entityData.IdSysPalet;
			}
			set
			{
				if (entityData.IdSysPalet == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdSysPalet, entityData.IdSysPalet);
				entityData.IdSysPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdSysPalet, entityData.IdSysPalet);			
				 OnPropertyChanged("IdSysPalet");
			}
		}  			
		
		#endregion	
				
		#region IdUsuario
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}
			set
			{
				if (entityData.IdUsuario == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdUsuario, entityData.IdUsuario);			
				 OnPropertyChanged("IdUsuario");
			}
		}  			
		
		#endregion	
				
		#region FechaAlta
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaAlta
		{
			get
			{
				return entityData.FechaAlta;
			}
			set
			{
				// DateTime equality compares ticks only, so a new value with the same ticks but a
				// different Kind returns early and raises nothing.
				if (entityData.FechaAlta == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.FechaAlta, entityData.FechaAlta);			
				 OnPropertyChanged("FechaAlta");
			}
		}  			
		
		#endregion	
				
		#region IdSysFormula
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysFormula
		{
			get
			{
				return entityData.IdSysFormula;
			}
			set
			{
				if (entityData.IdSysFormula == value)
					return;
					
				OnColumnChanging(LineaInventarioColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaInventarioColumn.IdSysFormula, entityData.IdSysFormula);			
				 OnPropertyChanged("IdSysFormula");
			}
		}  			
		
		#endregion	
				
		#region IdSysAlmacenSource		
			
		/// <summary>
		/// Gets or sets the source of IdSysAlmacen.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// Source objects live in the data object, so they are backed up, restored and cloned
			// with the columns; assigning one raises no events, leaves EntityState alone and does
			// not update IdSysAlmacen.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		#endregion	
				
		#region IdArticuloSource		
			
		/// <summary>
		/// Gets or sets the source of IdArticulo.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			// Independent of IdArticulo: setting either one leaves the other as it was.
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		#endregion	
				
		#region IdSysFormulaSource		
			
		/// <summary>
		/// Gets or sets the source of IdSysFormula.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
		
		#endregion	
				
		#region IdInventarioSource		
			
		/// <summary>
		/// Gets or sets the source of IdInventario.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Inventario IdInventarioSource
		{
			get { return entityData.IdInventarioSource; }
			set { entityData.IdInventarioSource = value; }
		}
		
		#endregion	
				
		#region IdSysPaletSource		
			
		/// <summary>
		/// Gets or sets the source of IdSysPalet.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Palet IdSysPaletSource
		{
			get { return entityData.IdSysPaletSource; }
			set { entityData.IdSysPaletSource = value; }
		}
		
		#endregion	
				
		#region IdUnidadBaseSource		
			
		/// <summary>
		/// Gets or sets the source of IdUnidadBase.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			// Both unit sources hold Unidades objects and are stored and cloned separately.
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		#endregion	
				
		#region IdUnidadPrecioSource		
			
		/// <summary>
		/// Gets or sets the source of IdUnidadPrecio.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
		
		#endregion	
				
		#endregion Properties
		
		protected override void AddValidationRules()
		{   
            // The data object defaults IdArticulo to an empty string, so a new entity passes this
            // NotNull rule until null is explicitly assigned.
            ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("IdArticulo", "Id Articulo"));
            ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
            ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
            ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
            ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdAlmacen", "Id Almacen", 15));
            ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
            
            // Raised after the built-in rules so subscribers can add rules to this instance; the
            // entity is passed both as sender and inside the event arguments.
            if(LineaInventarioBase.AfterAddValidationRules != null) 
				LineaInventarioBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region Table Metadata
				
		/// <summary>
		/// Represents the name of the DataTable that the <see cref="LineaInventario"/> class represents.
		/// </summary>
		[XmlIgnore()]	
		[Browsable(false)]			
		public override string TableName 
		{
			get { return "LineaInventario"; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns 
		{ 
			get 
			{ 
				// A new array is built on every read, so callers may change it without effect; the
				// order matches ToString and the data object, with IdLineaInventario seventh.
				return new string[]
				{ "IdInventario", "IdArticulo", "IdLote", "Unidades", "IdUnidadBase", "Precio", "IdLineaInventario", "Stock", "IdUnidadPrecio", "IdSysAlmacen", "IdAlmacen", "IdSysPalet", "IdUsuario", "FechaAlta", "IdSysFormula"}; 
			} 
		}

		#endregion  
		
		#region Events

		/// <summary>
		/// Occurs before the CancelAddNew method is called.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		 
		[Serializable]
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Fires the CancelAddNew event when the AddNew call, used in 
		/// ITypedList situations, is rejected.
		/// For example - if a DataGrid is bound to a collection of LineaInventario objects
		/// and the user hits the Esc key, the CancelAddNew event is raised and
		/// we respond by removing that un-added item from the bound collection.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set; the handler is copied to a
			// local first so an unsubscribe between the check and the call cannot leave it null.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Called to implement <see cref="System.ComponentModel.IEditableObject.BeginEdit"/> functionality.
		/// </summary>
        void IEditableObject.BeginEdit()
		{       
            // A nested BeginEdit is ignored, so the backup holds the values from the first call:
            // with Precio 5, BeginEdit, set 6, BeginEdit again, then CancelEdit, Precio is 5
            // again.
            if(!inTxn)
            {
                backupData = entityData.Clone() as LineaInventarioEntityData;
                inTxn = true;
            }  
		}
		
		/// <summary>
		/// Called to implement <see cref="System.ComponentModel.IEditableObject.CancelEdit"/> functionality.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
                // Restoring replaces the whole data object, so columns, sources and EntityState
                // return to their BeginEdit values; an Unchanged entity moved to Changed inside
                // the edit is Unchanged again. The sources are the copies Clone made, not the
                // original objects.
                entityData = backupData as LineaInventarioEntityData;
                backupData = null;
                inTxn = false;
                
                // it was new - remove it from the list
                if(bindingIsNew) 
                {
                    // An item added through binding and never committed is taken out of its owning
                    // collection; without a collection it just keeps the restored values.
                    if(parentCollection != null)
                        parentCollection.Remove( this as LineaInventario );
                }
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// Outside an edit this does nothing; inside one the edited values stay and the backup
			// is dropped.
			if (inTxn)
			{
				backupData = null;
				// IsDirty and bindingIsNew come from EntityBase; a dirty new binding item becomes
				// Added, and a dirty existing one moves from Unchanged to Changed.
				if(IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// item from its collection.
				bindingIsNew = false;
				// No EntityChanged notice is sent here for the edits made while the transaction
				// was open, since OnEntityChanged skipped them.
				inTxn = false;
			}
		}
		
		#region IEntityParent Interface
	
	   [XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get { return parentCollection; }
			// The as cast stores null for any value that is not a TList<LineaInventario>, which
			// also detaches the entity.
			set { parentCollection = value as TList<LineaInventario>; }
		}
		
		private void OnEntityChanged()
		{
            // Reached from OnColumnChanged; no notice goes out when events are suppressed, an edit
            // is open or there is no owning collection.
            if(!SuppressEntityEvents)
            {
                if(!inTxn)
                {
                    if(parentCollection != null)
                    {
                        parentCollection.EntityChanged(this as LineaInventario);
                    }
                }
            }
		}
		#endregion IEntityParent Interface
		
		#region Copy
		
		/// <summary>
		/// Protected. Copies this instance of LineaInventario into another.
		/// </summary>
		/// <param name="existingCopies">Copies already made, keyed by their originals.</param>
		/// <returns>The copy of this instance.</returns>
		protected virtual LineaInventario Copy(IDictionary existingCopies)
		{			
			// The map pairs originals with their copies so shared or cyclic references are copied
			// once; a fresh Hashtable is used when the caller passes none.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LineaInventario newLineaInventario = new LineaInventario();
			
			// Because Equals and GetHashCode compare column values, the Hashtable matches any
			// entity with the same values, not only this instance, and then the entry is not
			// added.
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, newLineaInventario);
				
				// Suppressed so the setters below raise no column events and send no parent
				// notice; the copy starts Added, so they leave its state alone, and the real state
				// is copied at the end.
				newLineaInventario.SuppressEntityEvents = true;
			
						// Columns are assigned through the setters, while OriginalIdInventario has
						// no setter logic and is copied as a plain value.
						newLineaInventario.IdInventario = this.IdInventario;
			newLineaInventario.OriginalIdInventario = this.OriginalIdInventario;
						newLineaInventario.IdArticulo = this.IdArticulo;
						newLineaInventario.IdLote = this.IdLote;
						newLineaInventario.Unidades = this.Unidades;
						newLineaInventario.IdUnidadBase = this.IdUnidadBase;
						newLineaInventario.Precio = this.Precio;
						newLineaInventario.IdLineaInventario = this.IdLineaInventario;
						newLineaInventario.Stock = this.Stock;
						newLineaInventario.IdUnidadPrecio = this.IdUnidadPrecio;
						newLineaInventario.IdSysAlmacen = this.IdSysAlmacen;
						newLineaInventario.IdAlmacen = this.IdAlmacen;
						newLineaInventario.IdSysPalet = this.IdSysPalet;
						newLineaInventario.IdUsuario = this.IdUsuario;
						newLineaInventario.FechaAlta = this.FechaAlta;
						newLineaInventario.IdSysFormula = this.IdSysFormula;
			
			// A source already in the map reuses its copy, so lines sharing one source keep
			// sharing one copy; otherwise MakeCopyOf clones it with the map, and a null source
			// stays null.
			if ((this.IdSysAlmacenSource != null) && existingCopies.Contains(this.IdSysAlmacenSource))
				newLineaInventario.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
			else
				newLineaInventario.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
				
			if ((this.IdArticuloSource != null) && existingCopies.Contains(this.IdArticuloSource))
				newLineaInventario.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
			else
				newLineaInventario.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				
			if ((this.IdSysFormulaSource != null) && existingCopies.Contains(this.IdSysFormulaSource))
				newLineaInventario.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Obvobex.Altrix.Model.Formula;
			else
				newLineaInventario.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Obvobex.Altrix.Model.Formula;
				
			if ((this.IdInventarioSource != null) && existingCopies.Contains(this.IdInventarioSource))
				newLineaInventario.IdInventarioSource = existingCopies[this.IdInventarioSource] as Obvobex.Altrix.Model.Inventario;
			else
				newLineaInventario.IdInventarioSource = MakeCopyOf(this.IdInventarioSource, existingCopies) as Obvobex.Altrix.Model.Inventario;
				
			if ((this.IdSysPaletSource != null) && existingCopies.Contains(this.IdSysPaletSource))
				newLineaInventario.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Obvobex.Altrix.Model.Palet;
			else
				newLineaInventario.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Obvobex.Altrix.Model.Palet;
				
			if ((this.IdUnidadBaseSource != null) && existingCopies.Contains(this.IdUnidadBaseSource))
				newLineaInventario.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else
				newLineaInventario.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				
			if ((this.IdUnidadPrecioSource != null) && existingCopies.Contains(this.IdUnidadPrecioSource))
				newLineaInventario.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Obvobex.Altrix.Model.Unidades;
			else
				newLineaInventario.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			
			// Custom fields kept by EntityBase are copied by name through SetPropertyValue.
			foreach(System.Collections.DictionaryEntry de in CustomFields)
				newLineaInventario.SetPropertyValue(de.Key.ToString(), de.Value);
				
			// The state is copied last, so a copy of a Changed or Deleted entity keeps that state
			// rather than Added.
			newLineaInventario.EntityState = this.EntityState;
						    
			// Events are switched back on so the copy's own later changes are reported.
			newLineaInventario.SuppressEntityEvents = false;
			
			return newLineaInventario;
	
		}
		
		/// <summary>
		/// Public. Copies this instance of LineaInventario.
		/// </summary>
		/// <returns>The copy of this instance.</returns>
		public virtual LineaInventario Copy() 
		{
			// Starts a fresh copy map, so no earlier copies are reused.
			return Copy(null);
		}
		
		/// <summary>
		/// Implementation of <see cref="ICloneable"/>
		/// </summary>
		public object Clone() 
		{
			// ICloneable entry point; like Copy(), it builds a new map on each call.
			return Copy(null);
		}
		
		/// <summary>
		/// Implementation of <see cref="ICloneableEx"/>
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map on, so related objects copied earlier in the same pass are
			// reused.
			return Copy(existingCopies);
		}

		/// <summary>
		/// Helper method to make a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x) 
		{
			// Null yields null, an ICloneable object is cloned, and anything else throws
			// NotSupportedException; the data object's parameterless Clone uses this overload.
			if(x == null)
				return null;
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Helper method to make a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the copy map travels on; a plain ICloneable object is
			// cloned without it, and anything else throws NotSupportedException.
			if(x == null)
				return null;
			else if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public virtual LineaInventario DeepCopy() 
		{
			// Delegates to EntityHelper.Clone instead of using Copy and its copy map.
			return EntityHelper.Clone<LineaInventario>(this as LineaInventario);
		}

		#endregion Copy 	

		#region Data Properties
				
		/// <summary>
		/// Cancels any pending changes to the current entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open edit first: CancelEdit does nothing outside an edit, and inside one
			// it may remove a new binding item from its collection.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			entityData = null;
			
			if (_originalData != null )
			{
				// A clone of the snapshot, not the snapshot itself, so later edits leave it
				// intact; the state reverts to the one captured with it.
				entityData = _originalData.Clone() as LineaInventarioEntityData;
			}
			else
			{
				// in the case of already deleted data, just create a new "base data" source
				// and fake the entity out that it isn't deleted anymore
				entityData = new LineaInventarioEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all current values in the entity as being 
		/// the new "original values".
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot records EntityState as it stands once that
			// call returns.
			base.AcceptChanges();
			_originalData = null;
			// Cloned rather than shared, so later setters change only the live data and the change
			// checks keep a fixed reference point.
			_originalData = this.entityData.Clone() as LineaInventarioEntityData;	
		}
		
		/// <summary>
		/// Gets the original data.
		/// </summary>
		[Browsable(false)]
		public LineaInventarioEntityData OriginalData 
		{
			// Returns the snapshot object itself, so changes made through it alter what
			// IsPropertyChanged, HasDataChanged and CancelChanges use.
			get { return _originalData; }
		}
		
		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		public bool IsPropertyChanged(LineaInventarioColumn column)
		{
			if (_originalData == null)
				return true;
			switch( column )
			{
	
				case LineaInventarioColumn.IdInventario : 
					// Every case reads _originalData, which is only set by AcceptChanges. Before
					// the first AcceptChanges there are no original values to compare against,
					// and the entity counts as changed.
					return entityData.IdInventario != _originalData.IdInventario;
				case LineaInventarioColumn.IdArticulo : 
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineaInventarioColumn.IdLote : 
					return entityData.IdLote != _originalData.IdLote;
				case LineaInventarioColumn.Unidades : 
					return entityData.Unidades != _originalData.Unidades;
				case LineaInventarioColumn.IdUnidadBase : 
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaInventarioColumn.Precio : 
					return entityData.Precio != _originalData.Precio;
				case LineaInventarioColumn.IdLineaInventario : 
					return entityData.IdLineaInventario != _originalData.IdLineaInventario;
				case LineaInventarioColumn.Stock : 
					return entityData.Stock != _originalData.Stock;
				case LineaInventarioColumn.IdUnidadPrecio : 
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineaInventarioColumn.IdSysAlmacen : 
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case LineaInventarioColumn.IdAlmacen : 
					return entityData.IdAlmacen != _originalData.IdAlmacen;
				case LineaInventarioColumn.IdSysPalet : 
					return entityData.IdSysPalet != _originalData.IdSysPalet;
				case LineaInventarioColumn.IdUsuario : 
					return entityData.IdUsuario != _originalData.IdUsuario;
				case LineaInventarioColumn.FechaAlta : 
					return entityData.FechaAlta != _originalData.FechaAlta;
				case LineaInventarioColumn.IdSysFormula : 
					return entityData.IdSysFormula != _originalData.IdSysFormula;
	
				// A column value not listed above reports no change.
				default:
				return false;
			}
		}
		
		/// <summary>
		/// Determines whether the specified properties has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Compares every column with the values captured at the last AcceptChanges, so, as in
			// IsPropertyChanged, before the first one the entity counts as changed. Source
			// objects are not compared.
			bool _hasDataChanged = false;
			if (_originalData == null)
				return true;

						// Once one column differs, || skips the comparisons on the following lines
						// and the result stays true.
						_hasDataChanged = _hasDataChanged || (entityData.IdInventario != _originalData.IdInventario);
						_hasDataChanged = _hasDataChanged || (entityData.IdArticulo != _originalData.IdArticulo);
						_hasDataChanged = _hasDataChanged || (entityData.IdLote != _originalData.IdLote);
						_hasDataChanged = _hasDataChanged || (entityData.Unidades != _originalData.Unidades);
						_hasDataChanged = _hasDataChanged || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
						_hasDataChanged = _hasDataChanged || (entityData.Precio != _originalData.Precio);
						_hasDataChanged = _hasDataChanged || (entityData.IdLineaInventario != _originalData.IdLineaInventario);
						_hasDataChanged = _hasDataChanged || (entityData.Stock != _originalData.Stock);
						_hasDataChanged = _hasDataChanged || (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
						_hasDataChanged = _hasDataChanged || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
						_hasDataChanged = _hasDataChanged || (entityData.IdAlmacen != _originalData.IdAlmacen);
						_hasDataChanged = _hasDataChanged || (entityData.IdSysPalet != _originalData.IdSysPalet);
						_hasDataChanged = _hasDataChanged || (entityData.IdUsuario != _originalData.IdUsuario);
						_hasDataChanged = _hasDataChanged || (entityData.FechaAlta != _originalData.FechaAlta);
						_hasDataChanged = _hasDataChanged || (entityData.IdSysFormula != _originalData.IdSysFormula);
			return _hasDataChanged;
		}
		
		/// <summary>
		/// Returns a copy of this object with the original values.
		/// </summary>
		public LineaInventario GetOriginalEntity()
		{
			// Built through CreateLineaInventario, so the result has IdLineaInventario 0, no
			// source objects, a default OriginalIdInventario and the Added state; without a
			// snapshot it is a Clone of the current entity instead.
			if( _originalData != null )
				return CreateLineaInventario(_originalData.IdInventario, _originalData.IdArticulo, _originalData.IdLote, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.Precio, _originalData.Stock, _originalData.IdUnidadPrecio, _originalData.IdSysAlmacen, _originalData.IdAlmacen, _originalData.IdSysPalet, _originalData.IdUsuario, _originalData.FechaAlta, _originalData.IdSysFormula);
			else
				return (LineaInventario) this.Clone();

		}

   
		/// <summary>
		/// Compares this instance to another LineaInventario.
		/// </summary>
		/// <returns>True if the compared object's property values are the same as this instance.</returns>
		public override bool Equals(object Object1) 
		{
            // DBNull compares unequal, and any LineaInventarioBase is compared by column values,
            // so two distinct instances holding the same values are equal.
            if (Object1 == null || Object1 == DBNull.Value )
                return false;
            else if (Object1 is LineaInventarioBase) 
				return ValueEquals(this, (LineaInventarioBase) Object1);
			else 
				return false;
		}

		/// <summary>
		/// Calculates a hash code for this instance based on its property values.
		/// </summary>
		public override int GetHashCode()
		{
			// Equal field values give equal hashes, matching ValueEquals. IdArticulo and nullable
			// values hash as their string form, or
			// as an empty string when null.
			return IdInventario.GetHashCode() ^ (IdArticulo == null ? String.Empty : IdArticulo.ToString()).GetHashCode() ^ (IdLote == null ? String.Empty : IdLote.ToString()).GetHashCode() ^ Unidades.GetHashCode() ^ (IdUnidadBase == null ? String.Empty : IdUnidadBase.ToString()).GetHashCode() ^ Precio.GetHashCode() ^ IdLineaInventario.GetHashCode() ^ Stock.GetHashCode() ^ (IdUnidadPrecio == null ? String.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^ (IdSysAlmacen == null ? String.Empty : IdSysAlmacen.ToString()).GetHashCode() ^ (IdAlmacen == null ? String.Empty : IdAlmacen.ToString()).GetHashCode() ^ (IdSysPalet == null ? String.Empty : IdSysPalet.ToString()).GetHashCode() ^ (IdUsuario == null ? String.Empty : IdUsuario.ToString()).GetHashCode() ^ (FechaAlta == null ? String.Empty : FechaAlta.ToString()).GetHashCode() ^ (IdSysFormula == null ? String.Empty : IdSysFormula.ToString()).GetHashCode();
		}	

		/// <summary>
		/// Compares this instance to another LineaInventario.
		/// </summary>
		/// <param name="toObject">a LineaInventario object to compare to this instance.</param>
		/// <returns>True if the compared object's property values are the same as this instance.</returns>
		public virtual bool Equals(LineaInventarioBase toObject) 
		{
            // A null argument is unequal; otherwise the static ValueEquals decides.
            if (toObject == null)
                return false;
            else
				return ValueEquals(this, toObject);			
		}
		
		/// <summary>
		/// Compares this instance to another LineaInventario.
		/// </summary>
		/// <returns>True if the compared object's property values are the same as this instance.</returns>
		public static bool ValueEquals(LineaInventarioBase Object1, LineaInventarioBase Object2) 
		{
			// Two nulls are equal and exactly one null is unequal; after that every column is
			// checked without stopping early. Source objects, OriginalIdInventario and EntityState
			// play no part.
			if (Object1 == null && Object2 == null)
				return true;
			else if(((Object1 == null) && (Object2 != null)) || ((Object1 != null) && (Object2 == null)))
				return false;
			
			bool equal = true;
			
			if (Object1.IdInventario != Object2.IdInventario)
				equal = false;
			// String != already handles null on either side, so IdArticulo needs no separate null
			// branch.
			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;
			// Both null leaves the result as it was and exactly one null makes it false; IdLote
			// null and "" are unequal here, though GetHashCode hashes both as an empty string.
			if ((Object1.IdLote != null) && (Object2.IdLote != null))
			{
				if (Object1.IdLote != Object2.IdLote)
					equal = false;
			}
			else if ((Object1.IdLote == null) ^ (Object2.IdLote == null))
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades)
				equal = false;
			if ((Object1.IdUnidadBase != null) && (Object2.IdUnidadBase != null))
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
					equal = false;
			}
			else if ((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
			{
				equal = false;
			}
			if (Object1.Precio != Object2.Precio)
				equal = false;
			if (Object1.IdLineaInventario != Object2.IdLineaInventario)
				equal = false;
			if (Object1.Stock != Object2.Stock)
				equal = false;
			if ((Object1.IdUnidadPrecio != null) && (Object2.IdUnidadPrecio != null))
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
					equal = false;
			}
			else if ((Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null))
			{
				equal = false;
			}
			// The nullable columns follow the same rule: both null matches, one null against a
			// value does not, and two values are compared directly.
			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
					equal = false;
			}
			else if (((Object1.IdSysAlmacen == null) && (Object2.IdSysAlmacen != null)) || ((Object1.IdSysAlmacen != null) && (Object2.IdSysAlmacen == null)))
			{
				equal = false;
			}
			if ((Object1.IdAlmacen != null) && (Object2.IdAlmacen != null))
			{
				if (Object1.IdAlmacen != Object2.IdAlmacen)
					equal = false;
			}
			else if ((Object1.IdAlmacen == null) ^ (Object2.IdAlmacen == null))
			{
				equal = false;
			}
			if (Object1.IdSysPalet != null && Object2.IdSysPalet != null)
			{
				if (Object1.IdSysPalet != Object2.IdSysPalet)
					equal = false;
			}
			else if (((Object1.IdSysPalet == null) && (Object2.IdSysPalet != null)) || ((Object1.IdSysPalet != null) && (Object2.IdSysPalet == null)))
			{
				equal = false;
			}
			if ((Object1.IdUsuario != null) && (Object2.IdUsuario != null))
			{
				if (Object1.IdUsuario != Object2.IdUsuario)
					equal = false;
			}
			else if ((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null))
			{
				equal = false;
			}
			if (Object1.FechaAlta != null && Object2.FechaAlta != null)
			{
				if (Object1.FechaAlta != Object2.FechaAlta)
					equal = false;
			}
			else if (((Object1.FechaAlta == null) && (Object2.FechaAlta != null)) || ((Object1.FechaAlta != null) && (Object2.FechaAlta == null)))
			{
				equal = false;
			}
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
					equal = false;
			}
			else if (((Object1.IdSysFormula == null) && (Object2.IdSysFormula != null)) || ((Object1.IdSysFormula != null) && (Object2.IdSysFormula == null)))
			{
				equal = false;
			}
			
			// True only when no column above cleared the flag.
			return equal;
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the value of this instance of LineaInventarioBase.
		/// </summary>
		public override string ToString()
		{
			// {16} puts the runtime type first and {15} ends every line with a newline; null
			// columns print as empty. InvariantCulture makes Precio 2.5m print as 2.5, but
			// FechaAlta is turned into text beforehand with the current culture.
			return string.Format(CultureInfo.InvariantCulture,
				"{16}{15}- IdInventario: {0}{15}- IdArticulo: {1}{15}- IdLote: {2}{15}- Unidades: {3}{15}- IdUnidadBase: {4}{15}- Precio: {5}{15}- IdLineaInventario: {6}{15}- Stock: {7}{15}- IdUnidadPrecio: {8}{15}- IdSysAlmacen: {9}{15}- IdAlmacen: {10}{15}- IdSysPalet: {11}{15}- IdUsuario: {12}{15}- FechaAlta: {13}{15}- IdSysFormula: {14}{15}",
				new object[]
				{
					IdInventario,
					IdArticulo,
					(IdLote == null) ? string.Empty : IdLote.ToString(),
					Unidades,
					(IdUnidadBase == null) ? string.Empty : IdUnidadBase.ToString(),
					Precio,
					IdLineaInventario,
					Stock,
					(IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString(),
					(IdSysAlmacen == null) ? string.Empty : IdSysAlmacen.ToString(),
					(IdAlmacen == null) ? string.Empty : IdAlmacen.ToString(),
					(IdSysPalet == null) ? string.Empty : IdSysPalet.ToString(),
					(IdUsuario == null) ? string.Empty : IdUsuario.ToString(),
					(FechaAlta == null) ? string.Empty : FechaAlta.ToString(),
					(IdSysFormula == null) ? string.Empty : IdSysFormula.ToString(),
					System.Environment.NewLine,
					this.GetType()
				});
		}	
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		
		/// <summary>
		/// Fires the OnColumnChanging event for each item within the <see cref="ColumnChanging"/> collection.
		/// </summary>
		/// <param name="column">A valid <see cref="LineaInventarioColumn"/> enumeration value.</param>
		public virtual void OnColumnChanging(LineaInventarioColumn column)
		{
			// Shorthand overload that passes null as the value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires the OnColumnChanged event for each item within the <see cref="ColumnChanged"/> collection.
		/// </summary>
		/// <param name="column">A valid <see cref="LineaInventarioColumn"/> enumeration value.</param>
		public virtual void OnColumnChanged(LineaInventarioColumn column)
		{
			// Shorthand overload that passes null as the value, and still triggers the parent
			// notice.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Fires the OnColumnChanging event for each item within the <see cref="ColumnChanging"/> collection.
		/// </summary>
		/// <param name="column">A valid <see cref="LineaInventarioColumn"/> enumeration value.</param>
		/// <param name="value">The value being used to OnColumnChanging the change.</param>
		public virtual void OnColumnChanging(LineaInventarioColumn column, object value)
		{
			// Nothing fires while SuppressEntityEvents is set, as during Copy; the handler is read
			// into a local before the null check.
			if (!SuppressEntityEvents)
			{
				LineaInventarioEventHandler handler = ColumnChanging;
				if (handler != null) 
					handler(this, new LineaInventarioEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Fires the OnColumnChanged event for each item within the <see cref="ColumnChanged"/> collection.
		/// </summary>
		/// <param name="column">A valid <see cref="LineaInventarioColumn"/> enumeration value.</param>
		/// <param name="value">The value being used to OnColumnChanging the change.</param>
		public virtual void OnColumnChanged(LineaInventarioColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaInventarioEventHandler handler = ColumnChanged;
				if (handler != null) 
					handler(this, new LineaInventarioEventArgs(column, value));
				// The parent notice follows the handlers and falls under the same suppression
				// check.
				OnEntityChanged();
			}
		}
		
		#endregion Data Properties
		
		#region IComponent Members
		
		ISite _site = null;

		[XmlIgnore(), SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			// Stored only; nothing in this class reads it.
			set { _site = value; }
		}
		
		/// <summary>
		/// Marked NonSerialized on its field, so Disposed subscribers are not serialized with the
		/// entity.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Called to implement <see cref="System.IDisposable"/> functionality.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the owning collection before Disposed is raised.
			parentCollection = null;
			
			
			Dispose(true);
			// Tells the runtime not to run a finalizer for this instance after disposal.
			GC.SuppressFinalize(this);
		}
		
		
		
		/// <summary>
		/// Called from child classes to implement <see cref="System.IDisposable"/> functionality.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			// Disposed fires only when called with true, which is how Dispose() calls it.
			if (disposing)
			{
				EventHandler handler = Disposed;
                if( handler != null ) handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members

	    #region IEntityId<LineaInventarioKey> Members
		
		/// <summary>
		/// Gets or sets the 'unique identifier' for this instance of LineaInventarioBase.
		/// </summary>
		[XmlIgnore()]
		public virtual LineaInventarioKey EntityId 
		{
			get 
			{ 
				// Created from this entity on the first read, so EntityId is never null for
				// callers.
				if(_entityId == null)
				{
					_entityId = new LineaInventarioKey(this);
				}
				
				return _entityId; 
			}
			set 
			{
				// A new key is pointed back at this entity; assigning null clears it so the next
				// read builds a fresh one.
				if (value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}

		#endregion
		
		#region LineaInventarioEntityData class
		
		/// <summary>
		/// Plain field holder that the entity swaps, backs up and clones as a whole; it has no
		/// events or validation of its own.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaInventarioEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data objects start Added; both Clone methods copy whatever state the source
			/// holds.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int32 IdInventario = default(System.Int32);
			public System.Int32 OriginalIdInventario = default(System.Int32);
			/// <summary>
			/// Empty string rather than null, unlike the other strings, so a new entity passes the
			/// NotNull rule on IdArticulo.
			/// </summary>
			public System.String IdArticulo = string.Empty;
			public System.String IdLote = null;
			public System.Decimal Unidades = 0.0m;
			public System.String IdUnidadBase = null;
			public System.Decimal Precio = default(System.Decimal);
			public System.Int64 IdLineaInventario = default(System.Int64);
			public System.Decimal Stock = 0.0m;
			public System.String IdUnidadPrecio = null;
			public System.Nullable<System.Int32> IdSysAlmacen = default(System.Nullable<System.Int32>);
			public System.String IdAlmacen = null;
			public System.Nullable<System.Int64> IdSysPalet = default(System.Nullable<System.Int64>);
			public System.String IdUsuario = null;
			public System.Nullable<System.DateTime> FechaAlta = default(System.Nullable<System.DateTime>);
			public System.Nullable<System.Int64> IdSysFormula = default(System.Nullable<System.Int64>);
			/// <summary>
			/// Related objects are held here as well, so they travel with every backup, snapshot
			/// and restore.
			/// </summary>
			private Obvobex.Altrix.Model.Almacen _idSysAlmacenSource = null;
			private Obvobex.Altrix.Model.Articulos _idArticuloSource = null;
			private Obvobex.Altrix.Model.Formula _idSysFormulaSource = null;
			private Obvobex.Altrix.Model.Inventario _idInventarioSource = null;
			private Obvobex.Altrix.Model.Palet _idSysPaletSource = null;
			private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;
			private Obvobex.Altrix.Model.Unidades _idUnidadPrecioSource = null;
			#endregion
			
			#region Source Properties
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Inventario IdInventarioSource
			{
				get { return _idInventarioSource; }
				set { _idInventarioSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Palet IdSysPaletSource
			{
				get { return _idSysPaletSource; }
				set { _idSysPaletSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Copies every column, OriginalIdInventario and the state; each source is cloned with
			/// the single-argument MakeCopyOf, which throws for a source that is not ICloneable.
			/// BeginEdit, AcceptChanges and CancelChanges use this overload.
			/// </summary>
			public object Clone()
			{
				LineaInventarioEntityData _tmp = new LineaInventarioEntityData();
				
				_tmp.IdInventario = this.IdInventario;
				_tmp.OriginalIdInventario = this.OriginalIdInventario;
				_tmp.IdLineaInventario = this.IdLineaInventario;
				
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Precio = this.Precio;
				_tmp.Stock = this.Stock;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdAlmacen = this.IdAlmacen;
				_tmp.IdSysPalet = this.IdSysPalet;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdSysFormula = this.IdSysFormula;
				if( this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Obvobex.Altrix.Model.Almacen;
				if( this.IdArticuloSource != null)
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;
				if( this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource) as Obvobex.Altrix.Model.Formula;
				if( this.IdInventarioSource != null)
					_tmp.IdInventarioSource = MakeCopyOf(this.IdInventarioSource) as Obvobex.Altrix.Model.Inventario;
				if( this.IdSysPaletSource != null)
					_tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource) as Obvobex.Altrix.Model.Palet;
				if( this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				if( this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource) as Obvobex.Altrix.Model.Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Copies the same columns, but a source already in the map reuses its copy and any
			/// other one is cloned with the map passed on; a null map becomes a fresh Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				LineaInventarioEntityData _tmp = new LineaInventarioEntityData();
				
				_tmp.IdInventario = this.IdInventario;
				_tmp.OriginalIdInventario = this.OriginalIdInventario;
				_tmp.IdLineaInventario = this.IdLineaInventario;
				
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Precio = this.Precio;
				_tmp.Stock = this.Stock;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdAlmacen = this.IdAlmacen;
				_tmp.IdSysPalet = this.IdSysPalet;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdSysFormula = this.IdSysFormula;
				if( this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource) )
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
				else
					_tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
				if( this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource) )
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				if( this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource) )
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Obvobex.Altrix.Model.Formula;
				else
					_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Obvobex.Altrix.Model.Formula;
				if( this.IdInventarioSource != null && existingCopies.Contains(this.IdInventarioSource) )
					_tmp.IdInventarioSource = existingCopies[this.IdInventarioSource] as Obvobex.Altrix.Model.Inventario;
				else
					_tmp.IdInventarioSource = MakeCopyOf(this.IdInventarioSource, existingCopies) as Obvobex.Altrix.Model.Inventario;
				if( this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource) )
					_tmp.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Obvobex.Altrix.Model.Palet;
				else
					_tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Obvobex.Altrix.Model.Palet;
				if( this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource) )
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				if( this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource) )
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region IEntity Members
			
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				// The entity's EntityState property reads and writes this field, so the state
				// belongs to whichever data object is live.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion
		}
		#endregion
		
	    #region IEntity Members
		
		/// <summary>
		/// Gets or sets the EntityState which indicates what the current state
		/// of the entity is and how it should be treated by any EntityProviders.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// Because the state is stored in the data object, replacing that object also replaces
			// the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}  
		
		/// <summary>
		/// A unique tracking key that identifies this particular instance of the 
		/// LineaInventario object.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{ 
			get
			{
				// Built once from the two key columns; with IdInventario 7 and IdLineaInventario
				// 42 it is "LineaInventario|7|42", and later key changes leave it as it is.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaInventario").Append("|").Append( IdInventario.ToString() ).Append("|").Append( IdLineaInventario.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored, keeping the cached key or leaving the getter to build one.
				if (value != null)
					entityTrackingKey = value; 
			}
		}   
		#endregion
	}
}

using System; 
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Globalization;
#region									
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region SGARecepcionPedidoBase Class

	/// <summary>
	/// An object representation of the 'SGARecepcionPedido' table. [No description found]
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class SGARecepcionPedidoBase : EntityBase, ISGARecepcionPedido, IEntityId<SGARecepcionPedidoKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
		#region Variable Declarations
		
		private SGARecepcionPedidoEntityData entityData;
		private SGARecepcionPedidoEntityData _originalData;
		private SGARecepcionPedidoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity belongs to no collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized] private TList<SGARecepcionPedido> parentCollection;
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
	
		#region Factory Construction
		
			/// <summary>
			/// Starts with fresh default data and in the Added state, which comes from the data
			/// object's initializer.
			/// </summary>
			public SGARecepcionPedidoBase()
		{
			this.entityData = new SGARecepcionPedidoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Values go through the public setters, so the column events fire, and the entity state
		/// stays Added because only Unchanged moves to Changed.
		/// </summary>
		public SGARecepcionPedidoBase(System.Int64 _idRecepcionPedido, System.String _idArticulo, System.String _idLote, System.String _idLoteProveedor, System.DateTime? _fechaCaducidad, System.Int64? _idLineaPedidoEntrada, System.String _matricula, System.Int32? _idSysAlmacen, System.Int64? _idPedidoEntrada, System.Decimal _unidades, System.String _idUnidadBase, System.String _observaciones, System.Int32? _numUT, System.String _idUsuario, System.DateTime? _fechaAlta, System.Boolean _controlCalidad)
		{
			this.entityData = new SGARecepcionPedidoEntityData();
			this.backupData = null;

			this.IdRecepcionPedido = _idRecepcionPedido;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.IdLoteProveedor = _idLoteProveedor;
			this.FechaCaducidad = _fechaCaducidad;
			this.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
			this.Matricula = _matricula;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdPedidoEntrada = _idPedidoEntrada;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.Observaciones = _observaciones;
			this.NumUT = _numUT;
			this.IdUsuario = _idUsuario;
			this.FechaAlta = _fechaAlta;
			this.ControlCalidad = _controlCalidad;

		}

		public static SGARecepcionPedido CreateSGARecepcionPedido(System.Int64 _idRecepcionPedido, System.String _idArticulo, System.String _idLote, System.String _idLoteProveedor, System.DateTime? _fechaCaducidad, System.Int64? _idLineaPedidoEntrada, System.String _matricula, System.Int32? _idSysAlmacen, System.Int64? _idPedidoEntrada, System.Decimal _unidades, System.String _idUnidadBase, System.String _observaciones, System.Int32? _numUT, System.String _idUsuario, System.DateTime? _fechaAlta, System.Boolean _controlCalidad)
		{
			// Fills the fields through the setters as the constructor does, and the result is in
			// the Added state.
			SGARecepcionPedido newSGARecepcionPedido = new SGARecepcionPedido();
			newSGARecepcionPedido.IdRecepcionPedido = _idRecepcionPedido;
			newSGARecepcionPedido.IdArticulo = _idArticulo;
			newSGARecepcionPedido.IdLote = _idLote;
			newSGARecepcionPedido.IdLoteProveedor = _idLoteProveedor;
			newSGARecepcionPedido.FechaCaducidad = _fechaCaducidad;
			newSGARecepcionPedido.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
			newSGARecepcionPedido.Matricula = _matricula;
			newSGARecepcionPedido.IdSysAlmacen = _idSysAlmacen;
			newSGARecepcionPedido.IdPedidoEntrada = _idPedidoEntrada;
			newSGARecepcionPedido.Unidades = _unidades;
			newSGARecepcionPedido.IdUnidadBase = _idUnidadBase;
			newSGARecepcionPedido.Observaciones = _observaciones;
			newSGARecepcionPedido.NumUT = _numUT;
			newSGARecepcionPedido.IdUsuario = _idUsuario;
			newSGARecepcionPedido.FechaAlta = _fechaAlta;
			newSGARecepcionPedido.ControlCalidad = _controlCalidad;
			return newSGARecepcionPedido;
		}
		
		#endregion Factory Construction
		
	
		
		#region Public Properties
		
		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Int64 IdRecepcionPedido
		{
			get { return entityData.IdRecepcionPedido; }
			set
			{
				// Assigning the current value raises no events and leaves the entity state
				// unchanged.
				if( entityData.IdRecepcionPedido != value )
				{
					// The value passed is the old one, read before the assignment. ColumnChanged
					// below passes the new one.
					OnColumnChanging(SGARecepcionPedidoColumn.IdRecepcionPedido, entityData.IdRecepcionPedido);
					entityData.IdRecepcionPedido = value;
					// The key object follows the id, so the key reported by EntityId always
					// matches the current id.
					EntityId.IdRecepcionPedido = value;
					// Only an Unchanged entity becomes Changed. Added and other states are left
					// alone, so a new row still counts as an insert after its fields are set.
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdRecepcionPedido, entityData.IdRecepcionPedido);
					OnPropertyChanged("IdRecepcionPedido");
				}
			}
		}

		/// <summary>
		///	This is the IdRecepcionPedido that was in the database when this object was loaded. This was a key value used in loading this object.
		///</summary>
		[Browsable(false)]
		virtual public System.Int64 OriginalIdRecepcionPedido
		{
			get { return entityData.OriginalIdRecepcionPedido; }
			// Writes straight to the data with no events and no state change. Copy uses it to
			// carry over the loaded key.
			set { entityData.OriginalIdRecepcionPedido = value; }
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if( entityData.IdArticulo != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdArticulo, entityData.IdArticulo);
					entityData.IdArticulo = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdArticulo, entityData.IdArticulo);
					OnPropertyChanged("IdArticulo");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if( entityData.IdLote != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdLote, entityData.IdLote);
					entityData.IdLote = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdLote, entityData.IdLote);
					OnPropertyChanged("IdLote");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String IdLoteProveedor
		{
			get { return entityData.IdLoteProveedor; }
			set
			{
				if( entityData.IdLoteProveedor != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdLoteProveedor, entityData.IdLoteProveedor);
					entityData.IdLoteProveedor = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdLoteProveedor, entityData.IdLoteProveedor);
					OnPropertyChanged("IdLoteProveedor");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.DateTime? FechaCaducidad
		{
			get { return entityData.FechaCaducidad; }
			set
			{
				if( entityData.FechaCaducidad != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.FechaCaducidad, entityData.FechaCaducidad);
					entityData.FechaCaducidad = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.FechaCaducidad, entityData.FechaCaducidad);
					OnPropertyChanged("FechaCaducidad");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Int64? IdLineaPedidoEntrada
		{
			get { return entityData.IdLineaPedidoEntrada; }
			set
			{
				if( entityData.IdLineaPedidoEntrada != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdLineaPedidoEntrada, entityData.IdLineaPedidoEntrada);
					entityData.IdLineaPedidoEntrada = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdLineaPedidoEntrada, entityData.IdLineaPedidoEntrada);
					OnPropertyChanged("IdLineaPedidoEntrada");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String Matricula
		{
			get { return entityData.Matricula; }
			set
			{
				if( entityData.Matricula != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.Matricula, entityData.Matricula);
					entityData.Matricula = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.Matricula, entityData.Matricula);
					OnPropertyChanged("Matricula");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Int32? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				if( entityData.IdSysAlmacen != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					entityData.IdSysAlmacen = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					OnPropertyChanged("IdSysAlmacen");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Int64? IdPedidoEntrada
		{
			get { return entityData.IdPedidoEntrada; }
			set
			{
				if( entityData.IdPedidoEntrada != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdPedidoEntrada, entityData.IdPedidoEntrada);
					entityData.IdPedidoEntrada = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdPedidoEntrada, entityData.IdPedidoEntrada);
					OnPropertyChanged("IdPedidoEntrada");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if( entityData.Unidades != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.Unidades, entityData.Unidades);
					entityData.Unidades = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.Unidades, entityData.Unidades);
					OnPropertyChanged("Unidades");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			set
			{
				if( entityData.IdUnidadBase != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdUnidadBase, entityData.IdUnidadBase);
					entityData.IdUnidadBase = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdUnidadBase, entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if( entityData.Observaciones != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.Observaciones, entityData.Observaciones);
					entityData.Observaciones = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.Observaciones, entityData.Observaciones);
					OnPropertyChanged("Observaciones");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Int32? NumUT
		{
			get { return entityData.NumUT; }
			set
			{
				if( entityData.NumUT != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.NumUT, entityData.NumUT);
					entityData.NumUT = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.NumUT, entityData.NumUT);
					OnPropertyChanged("NumUT");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.String IdUsuario
		{
			get { return entityData.IdUsuario; }
			set
			{
				if( entityData.IdUsuario != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.IdUsuario, entityData.IdUsuario);
					entityData.IdUsuario = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.IdUsuario, entityData.IdUsuario);
					OnPropertyChanged("IdUsuario");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.DateTime? FechaAlta
		{
			get { return entityData.FechaAlta; }
			set
			{
				if( entityData.FechaAlta != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.FechaAlta, entityData.FechaAlta);
					entityData.FechaAlta = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.FechaAlta, entityData.FechaAlta);
					OnPropertyChanged("FechaAlta");
				}
			}
		}

		/// <summary>
		///	
		///</summary>
		[Bindable(true)]
		[DescriptionAttribute("")]virtual public System.Boolean ControlCalidad
		{
			get { return entityData.ControlCalidad; }
			set
			{
				if( entityData.ControlCalidad != value )
				{
					OnColumnChanging(SGARecepcionPedidoColumn.ControlCalidad, entityData.ControlCalidad);
					entityData.ControlCalidad = value;
					if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
					OnColumnChanged(SGARecepcionPedidoColumn.ControlCalidad, entityData.ControlCalidad);
					OnPropertyChanged("ControlCalidad");
				}
			}
		}
		
		/// <summary>
		/// This represents the entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		virtual public Almacen IdSysAlmacenSource
		{
			// Related entities are held in the data object but sit outside the column events, the
			// state tracking and the equality and hash checks.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		/// <summary>
		/// This represents the entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		virtual public Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		/// <summary>
		/// This represents the entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		virtual public SGALineaPedidoEntrada IdLineaPedidoEntradaSource
		{
			get { return entityData.IdLineaPedidoEntradaSource; }
			set { entityData.IdLineaPedidoEntradaSource = value; }
		}
		/// <summary>
		/// This represents the entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		virtual public SGAPedidoEntrada IdPedidoEntradaSource
		{
			get { return entityData.IdPedidoEntradaSource; }
			set { entityData.IdPedidoEntradaSource = value; }
		}
		/// <summary>
		/// This represents the entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		virtual public Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		/// <summary>
		/// This represents the entity object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		virtual public Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
		#endregion  Public Properties
		
	
		#region Validation
		/// <summary>
		/// Occurs after the validation rules have been added, so that additional rules can be applied.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed by calling ValidationRules.GetRuleBroken()
		/// </remarks>
		protected override void AddValidationRules()
		{			
			// Each text column gets a length limit that is assumed to match the column size.
			// Articulo, lote and unidad base must also be non-null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLoteProveedor", "Id Lote Proveedor", 30));
ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Matricula", "Matricula", 50));
ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));

			// Apply any Additional Rules
			if(AfterAddValidationRules != null)
			{
				// Runs after the built-in rules, so any added rules apply on top of them. The
				// event is static and reaches every instance of this type.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		/// <summary>
		/// Specifies the table name that is associated with this class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "SGARecepcionPedido"; }
		}

		/// <summary>
		/// Specifies a list of table columns that is associated with this class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order here matches the constructor's parameter order, and a new array is
				// built on each call.
				return new string[] { "IdRecepcionPedido", "IdArticulo", "IdLote", "IdLoteProveedor", "FechaCaducidad", "IdLineaPedidoEntrada", "Matricula", "IdSysAlmacen", "IdPedidoEntrada", "Unidades", "IdUnidadBase", "Observaciones", "NumUT", "IdUsuario", "FechaAlta", "ControlCalidad" };
			}
		}
		#endregion
		
		#region Events
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			#pragma warning disable 168
			// While events are suppressed, CancelAddNew handlers are not called.
			if( !this.SuppressEntityEvents)
			{
				// The delegate is copied to a local first so it cannot turn null between the check
				// and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler !=null)
				{
					handler(this, EventArgs.Empty);
				}
			}
			#pragma warning restore 168
		}
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="column">The column.</param>
		[field:NonSerialized]
		public event SGARecepcionPedidoEventHandler ColumnChanging;
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="column">The column.</param>
		[field:NonSerialized]
		public event SGARecepcionPedidoEventHandler ColumnChanged;

		#endregion
		
		#region IEditableObject
		
		/// <summary>
		/// Begins an edit on this object, keeping a backup of the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit while an edit is already open keeps the first snapshot, so
			// CancelEdit always rolls back to the state at the outermost BeginEdit.
			if (!inTxn)
			{
				// The snapshot is a clone of the data object, so later setter writes to entityData
				// do not touch the backup.
				this.backupData = this.entityData.Clone() as SGARecepcionPedidoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit, so every property edited since then
				// returns to its earlier value and the entity state does too, since the state
				// lives inside the data object. A row added through binding and never committed is
				// also pulled back out of its owning collection.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((SGARecepcionPedido)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// Commits an edit begun with BeginEdit. A row created through binding becomes Added;
			// an existing Unchanged row becomes Changed. Outside an edit this does nothing.
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Model.EntityState.Unchanged)
						this.EntityState = Model.EntityState.Changed;
				}

				// The binding-new flag is cleared even when nothing changed, so a later CancelEdit
				// no longer removes the row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the collection that contains this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A collection of any other type is stored as null, which quietly detaches the entity.
			set { this.parentCollection = value as TList<SGARecepcionPedido>; }
		}

		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an edit is open, so a grid sees one
			// change at EndEdit rather than one per keystroke.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as SGARecepcionPedido);
			}
		}

		#endregion
		
		#region Source Methods
		/// <summary>
		/// Returns an unique copy of this object, but not of its descendants.
		/// </summary>
		/// <remarks>
		/// This method shows how to create a "safe" generated Copy method
		/// if the table the source doesn't contain any non-primary, unique indexes.
		/// </remarks>
		protected virtual SGARecepcionPedido Copy(IDictionary existingCopies)
		{
			// The dictionary maps each source object to its copy, so a graph with shared or
			// circular references yields one copy per object and the recursion stops.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			SGARecepcionPedido newSGARecepcionPedido = new SGARecepcionPedido();
			// The pairing is registered before related entities are copied, so a related entity
			// that points back here reuses this copy instead of recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newSGARecepcionPedido);
			// Events are muted while fields are copied so no ColumnChanging, ColumnChanged or
			// collection notification fires for a half-built copy.
			newSGARecepcionPedido.SuppressEntityEvents = true;
			newSGARecepcionPedido.IdRecepcionPedido = this.IdRecepcionPedido;
			newSGARecepcionPedido.OriginalIdRecepcionPedido = this.OriginalIdRecepcionPedido;
			newSGARecepcionPedido.IdArticulo = this.IdArticulo;
			newSGARecepcionPedido.IdLote = this.IdLote;
			newSGARecepcionPedido.IdLoteProveedor = this.IdLoteProveedor;
			newSGARecepcionPedido.FechaCaducidad = this.FechaCaducidad;
			newSGARecepcionPedido.IdLineaPedidoEntrada = this.IdLineaPedidoEntrada;
			newSGARecepcionPedido.Matricula = this.Matricula;
			newSGARecepcionPedido.IdSysAlmacen = this.IdSysAlmacen;
			newSGARecepcionPedido.IdPedidoEntrada = this.IdPedidoEntrada;
			newSGARecepcionPedido.Unidades = this.Unidades;
			newSGARecepcionPedido.IdUnidadBase = this.IdUnidadBase;
			newSGARecepcionPedido.Observaciones = this.Observaciones;
			newSGARecepcionPedido.NumUT = this.NumUT;
			newSGARecepcionPedido.IdUsuario = this.IdUsuario;
			newSGARecepcionPedido.FechaAlta = this.FechaAlta;
			newSGARecepcionPedido.ControlCalidad = this.ControlCalidad;
			// A related entity already copied elsewhere in this pass is shared; otherwise it is
			// copied now with the same dictionary. A null source stays null, because MakeCopyOf
			// returns null for it.
			if(IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource)) newSGARecepcionPedido.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else newSGARecepcionPedido.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
			if(IdArticuloSource != null && existingCopies.Contains(IdArticuloSource)) newSGARecepcionPedido.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else newSGARecepcionPedido.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
			if(IdLineaPedidoEntradaSource != null && existingCopies.Contains(IdLineaPedidoEntradaSource)) newSGARecepcionPedido.IdLineaPedidoEntradaSource = existingCopies[IdLineaPedidoEntradaSource] as SGALineaPedidoEntrada;
			else newSGARecepcionPedido.IdLineaPedidoEntradaSource = MakeCopyOf(IdLineaPedidoEntradaSource, existingCopies) as SGALineaPedidoEntrada;
			if(IdPedidoEntradaSource != null && existingCopies.Contains(IdPedidoEntradaSource)) newSGARecepcionPedido.IdPedidoEntradaSource = existingCopies[IdPedidoEntradaSource] as SGAPedidoEntrada;
			else newSGARecepcionPedido.IdPedidoEntradaSource = MakeCopyOf(IdPedidoEntradaSource, existingCopies) as SGAPedidoEntrada;
			if(IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource)) newSGARecepcionPedido.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else newSGARecepcionPedido.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
			if(IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource)) newSGARecepcionPedido.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
			else newSGARecepcionPedido.IdUsuarioSource = MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;
			
			// Custom fields are copied by name through SetPropertyValue after the mapped columns.
			foreach(DictionaryEntry entry in CustomFields)
			{
				newSGARecepcionPedido.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			
			// The state is copied last because the setters above move an Unchanged copy to
			// Changed, and the copy must report the same state as the source.
			newSGARecepcionPedido.EntityState = this.EntityState;
			newSGARecepcionPedido.SuppressEntityEvents = false;
			return newSGARecepcionPedido;
		}


		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual SGARecepcionPedido Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// Only copies through ICloneable; related objects that are only ICloneableEx cause
			// NotSupportedException. A null input gives null.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a true copy of any object implementing ICloneable. 
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared dictionary keeps passing down the graph; a
			// plain ICloneable target starts its own copy with no link to this pass.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        ///<summary>
        /// Create a memberwise clone of the entity
        ///</summary>
        /// <returns>A true copy of an object.</returns>
        public virtual SGARecepcionPedido DeepCopy()
        {
            return EntityHelper.Clone<SGARecepcionPedido>(this as SGARecepcionPedido);
        }

		/// <summary>
		/// Reverts all changes and restores the original data.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first so inTxn and the backup are cleared; otherwise a
			// later CancelEdit would swap in an older snapshot over the restored data.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			this.entityData = null;
			// With no accepted snapshot the entity falls back to empty defaults, including the
			// Added state set by the data object's initializer.
			if (this._originalData != null)
			{
				// A clone is restored rather than the snapshot itself, so later edits never alter
				// the stored original.
				this.entityData = this._originalData.Clone() as SGARecepcionPedidoEntityData;
			}
			else
			{
				this.entityData = new SGARecepcionPedidoEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object and keeps the current data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call so it holds whatever entity state the base
			// call leaves behind.
			base.AcceptChanges();

			this._originalData = null;
			// From here on IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against
			// this copy.
			this._originalData = this.entityData.Clone() as SGARecepcionPedidoEntityData;
		}
 
            #endregion
		
		#region Comparision with Another Type

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(SGARecepcionPedidoColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. Unknown columns report false.
			if (this._originalData == null) return true;
			switch (column)
			{
				case SGARecepcionPedidoColumn.IdRecepcionPedido:
					return this.entityData.IdRecepcionPedido != this._originalData.IdRecepcionPedido;
				case SGARecepcionPedidoColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case SGARecepcionPedidoColumn.IdLote:
					return this.entityData.IdLote != this._originalData.IdLote;
				case SGARecepcionPedidoColumn.IdLoteProveedor:
					return this.entityData.IdLoteProveedor != this._originalData.IdLoteProveedor;
				case SGARecepcionPedidoColumn.FechaCaducidad:
					return this.entityData.FechaCaducidad != this._originalData.FechaCaducidad;
				case SGARecepcionPedidoColumn.IdLineaPedidoEntrada:
					return this.entityData.IdLineaPedidoEntrada != this._originalData.IdLineaPedidoEntrada;
				case SGARecepcionPedidoColumn.Matricula:
					return this.entityData.Matricula != this._originalData.Matricula;
				case SGARecepcionPedidoColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
				case SGARecepcionPedidoColumn.IdPedidoEntrada:
					return this.entityData.IdPedidoEntrada != this._originalData.IdPedidoEntrada;
				case SGARecepcionPedidoColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case SGARecepcionPedidoColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case SGARecepcionPedidoColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case SGARecepcionPedidoColumn.NumUT:
					return this.entityData.NumUT != this._originalData.NumUT;
				case SGARecepcionPedidoColumn.IdUsuario:
					return this.entityData.IdUsuario != this._originalData.IdUsuario;
				case SGARecepcionPedidoColumn.FechaAlta:
					return this.entityData.FechaAlta != this._originalData.FechaAlta;
				case SGARecepcionPedidoColumn.ControlCalidad:
					return this.entityData.ControlCalidad != this._originalData.ControlCalidad;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether this instance has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, until AcceptChanges sets _originalData the entity counts
			// as changed. The short-circuit stops at the first differing column.
			bool hasChanged = false;
			if (this._originalData == null) return true;
			hasChanged = hasChanged || (this.entityData.IdRecepcionPedido != this._originalData.IdRecepcionPedido);
			hasChanged = hasChanged || (this.entityData.IdArticulo != this._originalData.IdArticulo);
			hasChanged = hasChanged || (this.entityData.IdLote != this._originalData.IdLote);
			hasChanged = hasChanged || (this.entityData.IdLoteProveedor != this._originalData.IdLoteProveedor);
			hasChanged = hasChanged || (this.entityData.FechaCaducidad != this._originalData.FechaCaducidad);
			hasChanged = hasChanged || (this.entityData.IdLineaPedidoEntrada != this._originalData.IdLineaPedidoEntrada);
			hasChanged = hasChanged || (this.entityData.Matricula != this._originalData.Matricula);
			hasChanged = hasChanged || (this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen);
			hasChanged = hasChanged || (this.entityData.IdPedidoEntrada != this._originalData.IdPedidoEntrada);
			hasChanged = hasChanged || (this.entityData.Unidades != this._originalData.Unidades);
			hasChanged = hasChanged || (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase);
			hasChanged = hasChanged || (this.entityData.Observaciones != this._originalData.Observaciones);
			hasChanged = hasChanged || (this.entityData.NumUT != this._originalData.NumUT);
			hasChanged = hasChanged || (this.entityData.IdUsuario != this._originalData.IdUsuario);
			hasChanged = hasChanged || (this.entityData.FechaAlta != this._originalData.FechaAlta);
			hasChanged = hasChanged || (this.entityData.ControlCalidad != this._originalData.ControlCalidad);

			return hasChanged;
		}

		/// <summary>
		/// Gets the orginal SGARecepcionPedido object with orginal data.
		/// </summary>
		/// <returns>Orginal SGARecepcionPedido Entity.</returns>
		public SGARecepcionPedido GetOriginalEntity()
		{
				// With no accepted snapshot the current values are returned as a copy, so the
				// result is never this same instance.
				if (_originalData == null)
				return (SGARecepcionPedido)this.Clone();
			else

			return CreateSGARecepcionPedido(_originalData.IdRecepcionPedido, _originalData.IdArticulo, _originalData.IdLote, _originalData.IdLoteProveedor, _originalData.FechaCaducidad, _originalData.IdLineaPedidoEntrada, _originalData.Matricula, _originalData.IdSysAlmacen, _originalData.IdPedidoEntrada, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.Observaciones, _originalData.NumUT, _originalData.IdUsuario, _originalData.FechaAlta, _originalData.ControlCalidad);
		}

		public override bool Equals(object Object1)
		{
            // DBNull and objects of other types are never equal. A derived instance is compared
            // field by field through ValueEquals.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is SGARecepcionPedidoBase)
            {
                return ValueEquals(this, (SGARecepcionPedidoBase) Object1);
            }
			return false;
		}
		
		/// <summary>
		/// Serves as a hash function for Obvobex.Altrix.Model.SGARecepcionPedido.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{ 	
			// Combines the same fields that ValueEquals compares, so equal entities hash alike.
			// Null nullable fields hash as the empty string, and so does a null IdArticulo, IdLote or
			// IdUnidadBase. The hash
			// changes when any field is set, so an entity changed while held as a key in a hash
			// set or dictionary cannot be found again.
			return IdRecepcionPedido.GetHashCode() ^ (IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ (IdLote == null ? string.Empty : IdLote.ToString()).GetHashCode() ^ (IdLoteProveedor == null ? string.Empty : IdLoteProveedor.ToString()).GetHashCode() ^ (FechaCaducidad == null ? string.Empty : FechaCaducidad.ToString()).GetHashCode() ^ (IdLineaPedidoEntrada == null ? string.Empty : IdLineaPedidoEntrada.ToString()).GetHashCode() ^ (Matricula == null ? string.Empty : Matricula.ToString()).GetHashCode() ^ (IdSysAlmacen == null ? string.Empty : IdSysAlmacen.ToString()).GetHashCode() ^ (IdPedidoEntrada == null ? string.Empty : IdPedidoEntrada.ToString()).GetHashCode() ^ Unidades.GetHashCode() ^ (IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() ^ (NumUT == null ? string.Empty : NumUT.ToString()).GetHashCode() ^ (IdUsuario == null ? string.Empty : IdUsuario.ToString()).GetHashCode() ^ (FechaAlta == null ? string.Empty : FechaAlta.ToString()).GetHashCode() ^ ControlCalidad.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified Obvobex.Altrix.Model.SGARecepcionPedidoBase is equal to the current this.
		/// </summary>
		/// <param name="toObject">The Obvobex.Altrix.Model.SGARecepcionPedidoBase to compare with the current this.</param>
		/// <returns>true if the specified Obvobex.Altrix.Model.SGARecepcionPedidoBase is equal to the current this; otherwise, false.</returns>
		public virtual bool Equals(SGARecepcionPedidoBase toObject)
		{
			if(toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified Obvobex.Altrix.Model.SGARecepcionPedidoBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first Obvobex.Altrix.Model.SGARecepcionPedidoBase to compare.</param>
		/// <param name="Object2">The second Obvobex.Altrix.Model.SGARecepcionPedidoBase to compare.</param>
		/// <returns>true if Object1 and Object2 are considered equal; otherwise, false.</returns>
		public static bool ValueEquals(SGARecepcionPedidoBase Object1, SGARecepcionPedidoBase Object2)
		{
		
			// Two nulls are equal, and one null against a value is not.
			if(Object1 == null && Object2 == null){return true;}
			
			if((Object1 == null ^ Object2 == null)){return false;}
			
			bool equal = true;
			if ((Object1.IdRecepcionPedido != Object2.IdRecepcionPedido))
			{
				equal = false;
			}
			if ((Object1.IdArticulo != Object2.IdArticulo))
			{
				equal = false;
			}
			if ((Object1.IdLote != Object2.IdLote))
			{
				equal = false;
			}
			// For strings this null branching gives the same result as a plain != comparison; both
			// treat two nulls as equal and a null against a value as unequal.
			if (Object1.IdLoteProveedor != null && Object2.IdLoteProveedor != null)
			{
				if ((Object1.IdLoteProveedor != Object2.IdLoteProveedor))
				{
					equal = false;
				}
			}
			else if((Object1.IdLoteProveedor == null ^ Object2.IdLoteProveedor == null))
			{
				equal = false;
			}
			if ((Object1.FechaCaducidad != Object2.FechaCaducidad))
			{
				equal = false;
			}
			if ((Object1.IdLineaPedidoEntrada != Object2.IdLineaPedidoEntrada))
			{
				equal = false;
			}
			if (Object1.Matricula != null && Object2.Matricula != null)
			{
				if ((Object1.Matricula != Object2.Matricula))
				{
					equal = false;
				}
			}
			else if((Object1.Matricula == null ^ Object2.Matricula == null))
			{
				equal = false;
			}
			if ((Object1.IdSysAlmacen != Object2.IdSysAlmacen))
			{
				equal = false;
			}
			if ((Object1.IdPedidoEntrada != Object2.IdPedidoEntrada))
			{
				equal = false;
			}
			if ((Object1.Unidades != Object2.Unidades))
			{
				equal = false;
			}
			if ((Object1.IdUnidadBase != Object2.IdUnidadBase))
			{
				equal = false;
			}
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if ((Object1.Observaciones != Object2.Observaciones))
				{
					equal = false;
				}
			}
			else if((Object1.Observaciones == null ^ Object2.Observaciones == null))
			{
				equal = false;
			}
			if ((Object1.NumUT != Object2.NumUT))
			{
				equal = false;
			}
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if ((Object1.IdUsuario != Object2.IdUsuario))
				{
					equal = false;
				}
			}
			else if((Object1.IdUsuario == null ^ Object2.IdUsuario == null))
			{
				equal = false;
			}
			if ((Object1.FechaAlta != Object2.FechaAlta))
			{
				equal = false;
			}
			if ((Object1.ControlCalidad != Object2.ControlCalidad))
			{
				equal = false;
			}
			return equal;
		}
		#endregion
		
		#region Splitting logic
		#region EntityId Property
		[XmlIgnore]
		public virtual SGARecepcionPedidoKey EntityId
		{
			get
			{
				// Built lazily from this entity the first time it is read. The IdRecepcionPedido
				// setter reads it, so the key exists after the first id assignment.
				if(_entityId == null)
				{
					_entityId = new SGARecepcionPedidoKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// A key that is assigned is tied back to this entity so the two stay linked.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private SGARecepcionPedidoKey _entityId;
		#endregion EntityId Property
		#endregion

		#region ID
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <remarks>
		///	An Entity always knows if the object has changed since its creation or last call to AcceptChanges().
		///	The Unchanged state means the Entity has not changed since created(for new instances)  or the last call to AcceptChanges().
		/// </remarks>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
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
		
		#region EntityTrackingKey Methodology
		/// <summary>
		/// Gets or sets a string value that is the combined unique identifier associated with the primary key 
		/// of this instance of the SGARecepcionPedido object.
		/// </summary>
		/// <remarks>
		/// Format:
		/// [NameOfClass]|[idPropertyValue]
		/// Where: [NameOfClass] reflects the actual type of the underlying business entity object
		/// </remarks>						
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get { 
				// The text is built once, for example "SGARecepcionPedido|42" for id 42, and
				// cached. A later id change does not update it.
				if (entityTrackingKey == null) entityTrackingKey = new System.Text.StringBuilder("SGARecepcionPedido").Append("|").Append( IdRecepcionPedido.ToString() ).ToString();
				return entityTrackingKey;
			}
			
			set { 
			
				// A null is ignored so the cached or computed key cannot be cleared.
				if (value != null) 
					this.entityTrackingKey = value;
			}
		}
		
		#endregion EntityTrackingKey Methodology
		
		#region Misc Methods
		/// <remarks>
		/// Returns a string that represents the current object.
		/// </remarks>
		/// <returns>A string that represents the current object.</returns>	
		public override string ToString()
		{
			// Targeted at a Console window or log file
			return string.Format( CultureInfo.InvariantCulture,
				"{17}{16}- IdRecepcionPedido: {0}{16}- IdArticulo: {1}{16}- IdLote: {2}{16}- IdLoteProveedor: {3}{16}- FechaCaducidad: {4}{16}- IdLineaPedidoEntrada: {5}{16}- Matricula: {6}{16}- IdSysAlmacen: {7}{16}- IdPedidoEntrada: {8}{16}- Unidades: {9}{16}- IdUnidadBase: {10}{16}- Observaciones: {11}{16}- NumUT: {12}{16}- IdUsuario: {13}{16}- FechaAlta: {14}{16}- ControlCalidad: {15}{16}", 
				this.IdRecepcionPedido, this.IdArticulo, this.IdLote, (this.IdLoteProveedor == null ? string.Empty : this.IdLoteProveedor.ToString()), (this.FechaCaducidad == null ? string.Empty : this.FechaCaducidad.ToString()), (this.IdLineaPedidoEntrada == null ? string.Empty : this.IdLineaPedidoEntrada.ToString()), (this.Matricula == null ? string.Empty : this.Matricula.ToString()), (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()), (this.IdPedidoEntrada == null ? string.Empty : this.IdPedidoEntrada.ToString()), this.Unidades, this.IdUnidadBase, (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()), (this.NumUT == null ? string.Empty : this.NumUT.ToString()), (this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()), (this.FechaAlta == null ? string.Empty : this.FechaAlta.ToString()), this.ControlCalidad, System.Environment.NewLine, this.GetType());
		}
		
		/// <summary> 
		/// Called when [column changing].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="column">The column.</param>
		/// <returns></returns>
		public virtual void OnColumnChanging(SGARecepcionPedidoColumn column)
		{
			// The one-argument forms pass null as the value, so handlers then see no value.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="column">The column.</param>
		/// <returns></returns>
		public virtual void OnColumnChanged(SGARecepcionPedidoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary> 
		/// Called when [column changing].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="column">The column.</param>
		/// <returns></returns>
		public virtual void OnColumnChanging(SGARecepcionPedidoColumn column, object value)
		{
			#pragma warning disable 168
			if( !this.SuppressEntityEvents)
			{
				SGARecepcionPedidoEventHandler handler = ColumnChanging;
				if(handler !=null)
				{
					handler(this, new SGARecepcionPedidoEventArgs(column, value));
				}
			}
			#pragma warning restore 168
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="column">The column.</param>
		/// <returns></returns>
		public virtual void OnColumnChanged(SGARecepcionPedidoColumn column, object value)
		{
			#pragma warning disable 168
			if( !this.SuppressEntityEvents)
			{
				SGARecepcionPedidoEventHandler handler = ColumnChanged;
				if(handler !=null)
				{
					handler(this, new SGARecepcionPedidoEventArgs(column, value));
				}
				// The owning collection is notified only after the column handlers run, and not at
				// all while events are suppressed.
				this.OnEntityChanged();
			}
			#pragma warning restore 168
		}

		[Browsable(false)]
		public SGARecepcionPedidoEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region EntityData Used To Store Instance Data In Memory
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class SGARecepcionPedidoEntityData : ICloneable, ICloneableEx
		{
			public System.Int64 IdRecepcionPedido;
			public System.Int64 OriginalIdRecepcionPedido;
			/// <summary>
			/// Required text columns start empty rather than null, so a new entity passes the
			/// not-null rules and hashes without error until a null is set.
			/// </summary>
			public System.String IdArticulo = string.Empty;
			public System.String IdLote = string.Empty;
			public System.String IdLoteProveedor = null;
			public System.DateTime? FechaCaducidad = null;
			public System.Int64? IdLineaPedidoEntrada = null;
			public System.String Matricula = null;
			public System.Int32? IdSysAlmacen = null;
			public System.Int64? IdPedidoEntrada = null;
			/// <summary>
			/// A new entity starts at zero units.
			/// </summary>
			public System.Decimal Unidades = 0.0M;
			public System.String IdUnidadBase = string.Empty;
			public System.String Observaciones = null;
			public System.Int32? NumUT = null;
			public System.String IdUsuario = null;
			public System.DateTime? FechaAlta = null;
			public System.Boolean ControlCalidad;

			#region Column Data Members, Reference Type

			private Almacen _idSysAlmacenSource = null;

			private Articulos _idArticuloSource = null;

			private SGALineaPedidoEntrada _idLineaPedidoEntradaSource = null;

			private SGAPedidoEntrada _idPedidoEntradaSource = null;

			private Unidades _idUnidadBaseSource = null;

			private Usuarios _idUsuarioSource = null;

			#endregion Column Data Members

			#region Source Object Properties

			[XmlIgnore, Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get{ return _idSysAlmacenSource; }
				set{ _idSysAlmacenSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get{ return _idArticuloSource; }
				set{ _idArticuloSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual SGALineaPedidoEntrada IdLineaPedidoEntradaSource
			{
				get{ return _idLineaPedidoEntradaSource; }
				set{ _idLineaPedidoEntradaSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual SGAPedidoEntrada IdPedidoEntradaSource
			{
				get{ return _idPedidoEntradaSource; }
				set{ _idPedidoEntradaSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get{ return _idUnidadBaseSource; }
				set{ _idUnidadBaseSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get{ return _idUsuarioSource; }
				set{ _idUsuarioSource = value; }
			}
			
			#endregion Source Object Properties

			public object Clone()
			{
				SGARecepcionPedidoEntityData _tmp = new SGARecepcionPedidoEntityData();
				_tmp.IdRecepcionPedido = this.IdRecepcionPedido;
				_tmp.OriginalIdRecepcionPedido = this.OriginalIdRecepcionPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.IdLoteProveedor = this.IdLoteProveedor;
				_tmp.FechaCaducidad = this.FechaCaducidad;
				_tmp.IdLineaPedidoEntrada = this.IdLineaPedidoEntrada;
				_tmp.Matricula = this.Matricula;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdPedidoEntrada = this.IdPedidoEntrada;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Observaciones = this.Observaciones;
				_tmp.NumUT = this.NumUT;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.ControlCalidad = this.ControlCalidad;
				// This overload copies each related entity on its own, with no shared dictionary,
				// so two references to one object become two separate copies.
				if(this.IdSysAlmacenSource!=null) _tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if(this.IdArticuloSource!=null) _tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
				if(this.IdLineaPedidoEntradaSource!=null) _tmp.IdLineaPedidoEntradaSource = MakeCopyOf(this.IdLineaPedidoEntradaSource) as SGALineaPedidoEntrada;
				if(this.IdPedidoEntradaSource!=null) _tmp.IdPedidoEntradaSource = MakeCopyOf(this.IdPedidoEntradaSource) as SGAPedidoEntrada;
				if(this.IdUnidadBaseSource!=null) _tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if(this.IdUsuarioSource!=null) _tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// The state travels with the data, so swapping entityData in CancelEdit or
				// CancelChanges also restores the entity state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A dictionary is made when none is given so the lookups below never see null.
				if(existingCopies == null) existingCopies = new Hashtable();
				SGARecepcionPedidoEntityData _tmp = new SGARecepcionPedidoEntityData();
				_tmp.IdRecepcionPedido = this.IdRecepcionPedido;
				_tmp.OriginalIdRecepcionPedido = this.OriginalIdRecepcionPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.IdLoteProveedor = this.IdLoteProveedor;
				_tmp.FechaCaducidad = this.FechaCaducidad;
				_tmp.IdLineaPedidoEntrada = this.IdLineaPedidoEntrada;
				_tmp.Matricula = this.Matricula;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdPedidoEntrada = this.IdPedidoEntrada;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Observaciones = this.Observaciones;
				_tmp.NumUT = this.NumUT;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.ControlCalidad = this.ControlCalidad;
				if(this.IdSysAlmacenSource!=null && existingCopies.Contains(this.IdSysAlmacenSource)) _tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else _tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if(this.IdArticuloSource!=null && existingCopies.Contains(this.IdArticuloSource)) _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else _tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if(this.IdLineaPedidoEntradaSource!=null && existingCopies.Contains(this.IdLineaPedidoEntradaSource)) _tmp.IdLineaPedidoEntradaSource = existingCopies[this.IdLineaPedidoEntradaSource] as SGALineaPedidoEntrada;
				else _tmp.IdLineaPedidoEntradaSource = MakeCopyOf(this.IdLineaPedidoEntradaSource, existingCopies) as SGALineaPedidoEntrada;
				if(this.IdPedidoEntradaSource!=null && existingCopies.Contains(this.IdPedidoEntradaSource)) _tmp.IdPedidoEntradaSource = existingCopies[this.IdPedidoEntradaSource] as SGAPedidoEntrada;
				else _tmp.IdPedidoEntradaSource = MakeCopyOf(this.IdPedidoEntradaSource, existingCopies) as SGAPedidoEntrada;
				if(this.IdUnidadBaseSource!=null && existingCopies.Contains(this.IdUnidadBaseSource)) _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else _tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				if(this.IdUsuarioSource!=null && existingCopies.Contains(this.IdUsuarioSource)) _tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				else _tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// A new data object starts as Added, so an entity built by any constructor counts as a
			/// pending insert until AcceptChanges or an explicit state change.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore()]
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

		}
		#endregion EntityData Used To Store Instance Data In Memory

		#region Convenience Events
		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs when the Obvobex.Altrix.Model.SGARecepcionPedido object is disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Immediately frees any unmanaged resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection reference is dropped before Disposed is raised, so handlers no longer
			// reach it through this entity.
			parentCollection = null;
			Dispose(true);
			// There is no finalizer in this class; this call stops a finalizer in a derived type
			// from running again after Dispose.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by this object and raises the Disposed event.
		/// </summary>
		/// <param name="disposing">true when called from Dispose().</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Boolean indicating if this instance is internally created by the provider
		/// where this means it's not (root) data exposed to client pages.
		/// <para>Example: on a Sql Server database where SqlDateTime is extended for infinity, user columns of this type
		/// are not internal, but the trigger columns used to keep track of birthdate and last update date are.
		/// These columns are not modified by the user and are maintained by the database engine itself 
		/// (such as in a trigger or a stored procedure).
		/// </para>
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

	}		
		#endregion
}

using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;


namespace Obvobex.Altrix.Model
{
	#region	Series

	/// <summary>
	/// This object represents the properties and methods of a row in the 'Series' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class SeriesBase : EntityBase, ISeries, IEntityId<SeriesKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 
 		
		#region SeriesEntityData class
		/// <summary>
		/// This class encapsulates all of the table data for the 'Series' and related 'Series'. 
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable] 
		public class SeriesEntityData : ICloneable, ICloneableEx
		{
		
			public string IdSerie;
			public string OriginalIdSerie;
			public string Descripcion = string.Empty;
			public string NumeroSerieInicial = null;
			public string NumeroSerieFinal = null;
			public DateTime? UltimaFechaUso = null;
			public string UltimoNumeroSerie = null;
			public int IncrementoSerie = (int)0;
			public bool IsNumeric = false;
			public bool CanRecover = false;
			public string GrupoSerie = null;
			public string FormatoSerie = null;
			public long? IdScript = null;
			private Script _idScriptSource = null;			
			
			[XmlIgnore, Browsable(false)]
			public virtual Script IdScriptSource
			{
				get { return _idScriptSource; }
				set { _idScriptSource = value; }
			}
			
			//Child Properties
			private TList<Configuracion> _configuracionIdSerieFacturacionGetByIdSerieFacturacion;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSerieFacturacion
			{
				get
				{
					if (_configuracionIdSerieFacturacionGetByIdSerieFacturacion == null)
					{
						_configuracionIdSerieFacturacionGetByIdSerieFacturacion = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSerieFacturacionGetByIdSerieFacturacion;
				}
					
				set { _configuracionIdSerieFacturacionGetByIdSerieFacturacion = value; }
			}
			
			private TList<Configuracion> _configuracionIdSeriePedidosCompraGetByIdSerieRecepcion;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSerieRecepcion
			{
				get
				{
					if (_configuracionIdSeriePedidosCompraGetByIdSerieRecepcion == null)
					{
						_configuracionIdSeriePedidosCompraGetByIdSerieRecepcion = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSeriePedidosCompraGetByIdSerieRecepcion;
				}
					
				set { _configuracionIdSeriePedidosCompraGetByIdSerieRecepcion = value; }
			}
			
			private TList<Configuracion> _configuracionIdSerieAlbaranCompraGetByIdSerieAlbaranCompra;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSerieAlbaranCompra
			{
				get
				{
					if (_configuracionIdSerieAlbaranCompraGetByIdSerieAlbaranCompra == null)
					{
						_configuracionIdSerieAlbaranCompraGetByIdSerieAlbaranCompra = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSerieAlbaranCompraGetByIdSerieAlbaranCompra;
				}
					
				set { _configuracionIdSerieAlbaranCompraGetByIdSerieAlbaranCompra = value; }
			}
			
			private TList<Facturas> _facturasIdSerieFacturacion;
			public TList<Facturas> FacturasCollection
			{
				get
				{
					if (_facturasIdSerieFacturacion == null)
					{
						_facturasIdSerieFacturacion = new TList<Facturas>();
						
					 
					}
					
					return _facturasIdSerieFacturacion;
				}
					
				set { _facturasIdSerieFacturacion = value; }
			}
			
			private TList<Configuracion> _configuracionIdSerieFacturacionCompraGetByIdSerieFacturacionCompra;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSerieFacturacionCompra
			{
				get
				{
					if (_configuracionIdSerieFacturacionCompraGetByIdSerieFacturacionCompra == null)
					{
						_configuracionIdSerieFacturacionCompraGetByIdSerieFacturacionCompra = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSerieFacturacionCompraGetByIdSerieFacturacionCompra;
				}
					
				set { _configuracionIdSerieFacturacionCompraGetByIdSerieFacturacionCompra = value; }
			}
			
			private TList<Albaranes> _albaranesIdSerieAlbaranes;
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdSerieAlbaranes == null)
					{
						_albaranesIdSerieAlbaranes = new TList<Albaranes>();
						
					 
					}
					
					return _albaranesIdSerieAlbaranes;
				}
					
				set { _albaranesIdSerieAlbaranes = value; }
			}
			
			private TList<AlbaranCompra> _albaranCompraIdSerieAlbaranCompra;
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdSerieAlbaranCompra == null)
					{
						_albaranCompraIdSerieAlbaranCompra = new TList<AlbaranCompra>();
						
					 
					}
					
					return _albaranCompraIdSerieAlbaranCompra;
				}
					
				set { _albaranCompraIdSerieAlbaranCompra = value; }
			}
			
			private TList<Configuracion> _configuracionIdSerieAlbaranesGetByIdSerieAlbaranes;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSerieAlbaranes
			{
				get
				{
					if (_configuracionIdSerieAlbaranesGetByIdSerieAlbaranes == null)
					{
						_configuracionIdSerieAlbaranesGetByIdSerieAlbaranes = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSerieAlbaranesGetByIdSerieAlbaranes;
				}
					
				set { _configuracionIdSerieAlbaranesGetByIdSerieAlbaranes = value; }
			}
			
			private TList<FacturaCompra> _facturaCompraIdSerie;
			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if (_facturaCompraIdSerie == null)
					{
						_facturaCompraIdSerie = new TList<FacturaCompra>();
						
					 
					}
					
					return _facturaCompraIdSerie;
				}
					
				set { _facturaCompraIdSerie = value; }
			}
			
			private TList<PedidosCompra> _pedidosCompraIdSeriePedidosCompra;
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if (_pedidosCompraIdSeriePedidosCompra == null)
					{
						_pedidosCompraIdSeriePedidosCompra = new TList<PedidosCompra>();
						
					 
					}
					
					return _pedidosCompraIdSeriePedidosCompra;
				}
					
				set { _pedidosCompraIdSeriePedidosCompra = value; }
			}
			
			private TList<Articulos> _articulosIdSerieLoteRecepcion;
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if (_articulosIdSerieLoteRecepcion == null)
					{
						_articulosIdSerieLoteRecepcion = new TList<Articulos>();
						
					 
					}
					
					return _articulosIdSerieLoteRecepcion;
				}
					
				set { _articulosIdSerieLoteRecepcion = value; }
			}
			
			private TList<Pedidos> _pedidosIdSeriePedidos;
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdSeriePedidos == null)
					{
						_pedidosIdSeriePedidos = new TList<Pedidos>();
						
					 
					}
					
					return _pedidosIdSeriePedidos;
				}
					
				set { _pedidosIdSeriePedidos = value; }
			}
			
			private TList<Configuracion> _configuracionIdSeriePedidosGetByIdSeriePedidos;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSeriePedidos
			{
				get
				{
					if (_configuracionIdSeriePedidosGetByIdSeriePedidos == null)
					{
						_configuracionIdSeriePedidosGetByIdSeriePedidos = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSeriePedidosGetByIdSeriePedidos;
				}
					
				set { _configuracionIdSeriePedidosGetByIdSeriePedidos = value; }
			}
			
			private TList<Configuracion> _configuracionIdSeriePedidosCompraGetByIdSeriePedidosCompra;
			public TList<Configuracion> ConfiguracionCollectionGetByIdSeriePedidosCompra
			{
				get
				{
					if (_configuracionIdSeriePedidosCompraGetByIdSeriePedidosCompra == null)
					{
						_configuracionIdSeriePedidosCompraGetByIdSeriePedidosCompra = new TList<Configuracion>();
						
					 
					}
					
					return _configuracionIdSeriePedidosCompraGetByIdSeriePedidosCompra;
				}
					
				set { _configuracionIdSeriePedidosCompraGetByIdSeriePedidosCompra = value; }
			}
			
			#region ICloneable Members
		
			public object Clone()
			{
				#region Init Data
				SeriesEntityData _tmp = new SeriesEntityData();		
				
				_tmp.IdSerie = this.IdSerie;
				_tmp.OriginalIdSerie = this.OriginalIdSerie;
				_tmp.Descripcion = this.Descripcion;
				_tmp.NumeroSerieInicial = this.NumeroSerieInicial;
				_tmp.NumeroSerieFinal = this.NumeroSerieFinal;
				_tmp.UltimaFechaUso = this.UltimaFechaUso;
				_tmp.UltimoNumeroSerie = this.UltimoNumeroSerie;
				_tmp.IncrementoSerie = this.IncrementoSerie;
				_tmp.IsNumeric = this.IsNumeric;
				_tmp.CanRecover = this.CanRecover;
				_tmp.GrupoSerie = this.GrupoSerie;
				_tmp.FormatoSerie = this.FormatoSerie;
				_tmp.IdScript = this.IdScript;
				// This overload does not track copies already made, so a Script reached through
				// several paths is copied once per path.
				if (this.IdScriptSource != null)
					_tmp.IdScriptSource = Series.MakeCopyOf(this.IdScriptSource) as Script;
					
				#endregion
				
				#region Collections
				
				 // The backing field is tested instead of the getter, so a collection that was
				 // never read is not created here. In the clone it stays null until its own getter
				 // makes an empty list.
				 if (_configuracionIdSerieFacturacionGetByIdSerieFacturacion != null)
					_tmp.ConfiguracionCollectionGetByIdSerieFacturacion = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieFacturacion);
				 
				 if (_configuracionIdSeriePedidosCompraGetByIdSerieRecepcion != null)
					_tmp.ConfiguracionCollectionGetByIdSerieRecepcion = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieRecepcion);
				 
				 if (_configuracionIdSerieAlbaranCompraGetByIdSerieAlbaranCompra != null)
					_tmp.ConfiguracionCollectionGetByIdSerieAlbaranCompra = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieAlbaranCompra);
				 
				 if (_facturasIdSerieFacturacion != null)
					_tmp.FacturasCollection = (TList<Facturas>) Series.MakeCopyOf(FacturasCollection);
				 
				 if (_configuracionIdSerieFacturacionCompraGetByIdSerieFacturacionCompra != null)
					_tmp.ConfiguracionCollectionGetByIdSerieFacturacionCompra = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieFacturacionCompra);
				 
				 if (_albaranesIdSerieAlbaranes != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) Series.MakeCopyOf(AlbaranesCollection);
				 
				 if (_albaranCompraIdSerieAlbaranCompra != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) Series.MakeCopyOf(AlbaranCompraCollection);
				 
				 if (_configuracionIdSerieAlbaranesGetByIdSerieAlbaranes != null)
					_tmp.ConfiguracionCollectionGetByIdSerieAlbaranes = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieAlbaranes);
				 
				 if (_facturaCompraIdSerie != null)
					_tmp.FacturaCompraCollection = (TList<FacturaCompra>) Series.MakeCopyOf(FacturaCompraCollection);
				 
				 if (_pedidosCompraIdSeriePedidosCompra != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) Series.MakeCopyOf(PedidosCompraCollection);
				 
				 if (_articulosIdSerieLoteRecepcion != null)
					_tmp.ArticulosCollection = (TList<Articulos>) Series.MakeCopyOf(ArticulosCollection);
				 
				 if (_pedidosIdSeriePedidos != null)
					_tmp.PedidosCollection = (TList<Pedidos>) Series.MakeCopyOf(PedidosCollection);
				 
				 if (_configuracionIdSeriePedidosGetByIdSeriePedidos != null)
					_tmp.ConfiguracionCollectionGetByIdSeriePedidos = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSeriePedidos);
				 
				 if (_configuracionIdSeriePedidosCompraGetByIdSeriePedidosCompra != null)
					_tmp.ConfiguracionCollectionGetByIdSeriePedidosCompra = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSeriePedidosCompra);
				 
				#endregion

				// The clone takes the current state, so a snapshot taken for BeginEdit or
				// AcceptChanges also restores Added, Changed or Unchanged.
				_tmp.EntityState = this.EntityState;		
				
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				#region Setup
				
				// A null map is replaced with an empty one, so callers may pass null to start a
				// new copy graph.
				if (existingCopies == null)
					existingCopies = new Hashtable();
		
				SeriesEntityData _tmp = new SeriesEntityData();		
				
				_tmp.IdSerie = this.IdSerie;
				_tmp.OriginalIdSerie = this.OriginalIdSerie;
				_tmp.Descripcion = this.Descripcion;
				_tmp.NumeroSerieInicial = this.NumeroSerieInicial;
				_tmp.NumeroSerieFinal = this.NumeroSerieFinal;
				_tmp.UltimaFechaUso = this.UltimaFechaUso;
				_tmp.UltimoNumeroSerie = this.UltimoNumeroSerie;
				_tmp.IncrementoSerie = this.IncrementoSerie;
				_tmp.IsNumeric = this.IsNumeric;
				_tmp.CanRecover = this.CanRecover;
				_tmp.GrupoSerie = this.GrupoSerie;
				_tmp.FormatoSerie = this.FormatoSerie;
				_tmp.IdScript = this.IdScript;				
				// An existing copy of the Script is reused so that shared references stay shared
				// in the copied graph. A null Script falls through to MakeCopyOf, which returns
				// null.
				if (this.IdScriptSource != null && existingCopies.Contains(this.IdScriptSource))
					_tmp.IdScriptSource = existingCopies[this.IdScriptSource] as Script; 
				else
					_tmp.IdScriptSource = Series.MakeCopyOf(this.IdScriptSource, existingCopies) as Script; 
			
				#endregion
				
				#region Collections
				
				 // The getters are used here, so any null collection on the source is first
				 // created empty and then copied. The clone always gets non-null collections.
				 _tmp.ConfiguracionCollectionGetByIdSerieFacturacion = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieFacturacion, existingCopies);
				 _tmp.ConfiguracionCollectionGetByIdSerieRecepcion = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieRecepcion, existingCopies);
				 _tmp.ConfiguracionCollectionGetByIdSerieAlbaranCompra = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieAlbaranCompra, existingCopies);
				 _tmp.FacturasCollection = (TList<Facturas>) Series.MakeCopyOf(FacturasCollection, existingCopies);
				 _tmp.ConfiguracionCollectionGetByIdSerieFacturacionCompra = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieFacturacionCompra, existingCopies);
				 _tmp.AlbaranesCollection = (TList<Albaranes>) Series.MakeCopyOf(AlbaranesCollection, existingCopies);
				 _tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) Series.MakeCopyOf(AlbaranCompraCollection, existingCopies);
				 _tmp.ConfiguracionCollectionGetByIdSerieAlbaranes = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSerieAlbaranes, existingCopies);
				 _tmp.FacturaCompraCollection = (TList<FacturaCompra>) Series.MakeCopyOf(FacturaCompraCollection, existingCopies);
				 _tmp.PedidosCompraCollection = (TList<PedidosCompra>) Series.MakeCopyOf(PedidosCompraCollection, existingCopies);
				 _tmp.ArticulosCollection = (TList<Articulos>) Series.MakeCopyOf(ArticulosCollection, existingCopies);
				 _tmp.PedidosCollection = (TList<Pedidos>) Series.MakeCopyOf(PedidosCollection, existingCopies);
				 _tmp.ConfiguracionCollectionGetByIdSeriePedidos = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSeriePedidos, existingCopies);
				 _tmp.ConfiguracionCollectionGetByIdSeriePedidosCompra = (TList<Configuracion>) Series.MakeCopyOf(ConfiguracionCollectionGetByIdSeriePedidosCompra, existingCopies);
				 
				#endregion

				_tmp.EntityState = this.EntityState;		
				
				return _tmp;
			}
		
			///<summary>
			/// Current <see cref="EntityState"/> for this object. <remarks><see cref="EntityState"/> is an 
			/// <see langword="enum"/> located in <see cref="Obvobex.Altrix.Model"/> that identifies the 
			/// current state of this object. This is useful for many things, including letting a data tier know
			/// which stored procedure to call.</remarks>
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			 /// <summary>
			 /// A new data object starts as Added, so an entity that was never loaded or accepted
			 /// is treated as a new row.
			 /// </summary>
			 private EntityState currentEntityState = EntityState.Added;
			
			#endregion
		}//End of Data Struct	
		#endregion
		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="Series"></see> class.
		///</summary>
		public SeriesBase()
		{
			// The data object starts in the Added state, and no backup exists until BeginEdit is
			// called.
			entityData = new SeriesEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="Series"></see> class.
		///</summary>
		public SeriesBase(string _idSerie, string _descripcion, string _numeroSerieInicial, string _numeroSerieFinal, System.DateTime? _ultimaFechaUso, string _ultimoNumeroSerie, int _incrementoSerie, bool _isNumeric, bool _canRecover, string _grupoSerie, string _formatoSerie, long? _idScript)
		{
			entityData = new SeriesEntityData();
			backupData = null;

			// The values are set through the setters, so change events fire. Handlers can be
			// attached only after the constructor returns, though, so none are called at this
			// point.
			this.IdSerie = _idSerie;
			this.Descripcion = _descripcion;
			this.NumeroSerieInicial = _numeroSerieInicial;
			this.NumeroSerieFinal = _numeroSerieFinal;
			this.UltimaFechaUso = _ultimaFechaUso;
			this.UltimoNumeroSerie = _ultimoNumeroSerie;
			this.IncrementoSerie = _incrementoSerie;
			this.IsNumeric = _isNumeric;
			this.CanRecover = _canRecover;
			this.GrupoSerie = _grupoSerie;
			this.FormatoSerie = _formatoSerie;
			this.IdScript = _idScript;
		}
		
		///<summary>
		/// Static method to create a <see cref="Series"></see> object.
		///</summary>
		public static Series CreateSeries(string _idSerie, string _descripcion, string _numeroSerieInicial, string _numeroSerieFinal, System.DateTime? _ultimaFechaUso, string _ultimoNumeroSerie, int _incrementoSerie, bool _isNumeric, bool _canRecover, string _grupoSerie, string _formatoSerie, long? _idScript)
		{
			// The values are set through the property setters on a new entity, so the result is in
			// the Added state and EntityId already holds IdSerie.
			Series entity = new Series();			
			entity.IdSerie = _idSerie;
			entity.Descripcion = _descripcion;
			entity.NumeroSerieInicial = _numeroSerieInicial;
			entity.NumeroSerieFinal = _numeroSerieFinal;
			entity.UltimaFechaUso = _ultimaFechaUso;
			entity.UltimoNumeroSerie = _ultimoNumeroSerie;
			entity.IncrementoSerie = _incrementoSerie;
			entity.IsNumeric = _isNumeric;
			entity.CanRecover = _canRecover;
			entity.GrupoSerie = _grupoSerie;
			entity.FormatoSerie = _formatoSerie;
			entity.IdScript = _idScript;
			return entity;
		}
		#endregion

		#region Static Methods
		
		#endregion 

		#region Add Validation Rules
		/// <summary>
		/// Fires when SeriesBase.AddValidationRules is called.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to provide custom validation for this object or object tree.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdSerie and Descripcion must be non-null. The other string fields may be null, and
			// only their length is limited. The limits are 25 for IdSerie, 255 for Descripcion, 20
			// for each series number, 100 for GrupoSerie and 75 for FormatoSerie.
			ValidationRules.AddRule(	CommonRules.NotNull,
										new ValidationRuleArgs("IdSerie", "Id Serie"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSerie", "Id Serie", 25));

			ValidationRules.AddRule(	CommonRules.NotNull,
										new ValidationRuleArgs("Descripcion", "Descripcion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));


			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NumeroSerieInicial", "Numero Serie Inicial", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NumeroSerieFinal", "Numero Serie Final", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("UltimoNumeroSerie", "Ultimo Numero Serie", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GrupoSerie", "Grupo Serie", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormatoSerie", "Formato Serie", 75));
			
			// This static event fires for every Series instance, so other code can add rules after
			// the built-in ones.
			if (SeriesBase.AfterAddValidationRules != null)
				SeriesBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region OnPropertyChanged & ColumnChanged	
		/// <summary>
		/// Occurs when a this object is being changed, changing, or new.
		/// </summary>
		[field:NonSerialized]		
		public event SeriesEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a this object has been changed.
		/// </summary>
		[field:NonSerialized]		
		public event SeriesEventHandler ColumnChanged;

		#endregion
		
		#region TableName and Columns

		/// <summary>
		/// Returns the table to that this object (or objects) relate.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Series"; }
		}
		
		/// <summary>
		/// Returns the table columns to that this object (or objects) relate.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each read, so callers may change it without affecting
				// the entity. The order matches the parameter order of CreateSeries.
				return new string[]
				{
					"IdSerie",
					"Descripcion",
					"NumeroSerieInicial",
					"NumeroSerieFinal",
					"UltimaFechaUso",
					"UltimoNumeroSerie",
					"IncrementoSerie",
					"IsNumeric",
					"CanRecover",
					"GrupoSerie",
					"FormatoSerie",
					"IdScript"				
				};
			}
		}
		#endregion
		
		#region Persistence Overrides

		/// <summary>
		/// Occurs when an AddNew operation on this entity is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Raises the CancelAddNew Event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
				if (CancelAddNew != null)
					CancelAddNew(this, System.EventArgs.Empty);
		}
		
		void IEditableObject.BeginEdit()
		{
 			// Prevents the backup from being taken if this transaction is inside of a container that has
			// implemented IEditableObject, if not the behavior would cause the backupData object to always overwrite
			// itself to to the "current" values.
			 if(!inTxn)
			 {
				// The snapshot is a full SeriesEntityData clone, so it also holds EntityState.
				// CancelEdit therefore restores the state as it was before the edit as well as the
				// values.
				backupData = entityData.Clone() as SeriesEntityData;
				inTxn = true;
			 }
		}
		
		void IEditableObject.CancelEdit()
		{
		    // If we are inside a transaction, revert the changes by copying the backupData back into
			// the entityData object, the set the transaction boolean back to false.
			if(inTxn)
			{
				// Restoring swaps in the snapshot object taken by BeginEdit, so every field and
				// child collection reverts to that snapshot in one step, including EntityState.
				entityData = backupData; // restore the original data
				backupData = null;
				inTxn = false;

				// If this was a new object (Entity was added through AddNew), we need to remove it since
				// the transaction was cancelled.
				if (bindingIsNew)
				{
					// "Cancels" an AddNew() operation in a Collection if this is a new Entity.
					if (parentCollection != null)
						parentCollection.Remove((Series)this);
				}	
			}
		}
		
		void IEditableObject.EndEdit()
		{
			// If we are in a transaction, end the transaction and accept the changes
			if(inTxn)
			{
				backupData = null;

				// EntityState changes only when a setter actually changed a value during the edit.
				// An edit with no changes leaves the state as it was.
				if (IsDirty)
				{
					// If this was a new object (Entity was added through AddNew), set the state back to Added
					// as AcceptChanges() will set it to Unchanged.
					if (bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						 this.EntityState = EntityState.Changed;
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit never
				// removes a row that has already been committed once.
				bindingIsNew = false;
				inTxn = false;
				
			}
		}

		/// <summary>
		/// Gets or sets the collection that holds this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList<Series> is stored as null through the as cast, which
			// detaches the entity from collection notifications.
			set { parentCollection = value as TList<Series>; }
		}

		private void OnEntityChanged()
		{
			// Collection notifications are held back while an edit transaction is open. The parent
			// collection hears about changes to this row only outside BeginEdit/EndEdit or when
			// events are not suppressed.
			if(!SuppressEntityEvents && !inTxn)
			{
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as Series);
				}
			}
		}
		#endregion
		
		#region Copy Members

		/// <summary>
		/// The Copy method is similar to the <see cref="Clone"/> method except that the primary key is not cloned.
		/// </summary>
		/// <param name="existingCopies">A hashtable of all the instances that have already been copied. This param can be null.</param>
		/// <returns>A copy of this object.</returns>
		protected virtual Series Copy(IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();	
			}
			Series copy = new Series();
			// The new copy is registered before any child is copied. A child that points back to
			// this series then resolves to this same copy through existingCopies instead of
			// recursing without end. If the entity is already registered, the earlier mapping is
			// kept.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off while the fields are filled in. Otherwise each setter would raise
			// ColumnChanging/ColumnChanged on the half-built copy and move its state from
			// Unchanged to Changed.
			copy.SuppressEntityEvents = true;
			// Despite the summary, the key fields IdSerie and OriginalIdSerie are copied along
			// with the other fields.
			copy.IdSerie = this.IdSerie;
			copy.OriginalIdSerie = this.OriginalIdSerie;
			copy.Descripcion = this.Descripcion;
			copy.NumeroSerieInicial = this.NumeroSerieInicial;
			copy.NumeroSerieFinal = this.NumeroSerieFinal;
			copy.UltimaFechaUso = this.UltimaFechaUso;
			copy.UltimoNumeroSerie = this.UltimoNumeroSerie;
			copy.IncrementoSerie = this.IncrementoSerie;
			copy.IsNumeric = this.IsNumeric;
			copy.CanRecover = this.CanRecover;
			copy.GrupoSerie = this.GrupoSerie;
			copy.FormatoSerie = this.FormatoSerie;
			copy.IdScript = this.IdScript;
			// A Script already copied in this graph is reused, so two series that share one Script
			// still share a single copied Script.
			if (this.IdScriptSource != null && existingCopies.Contains(this.IdScriptSource))
				copy.IdScriptSource = existingCopies[this.IdScriptSource] as Script;
			else
				copy.IdScriptSource = MakeCopyOf(this.IdScriptSource, existingCopies) as Script;

			// Custom fields are copied through SetPropertyValue with the key's string form, so
			// only keys whose text maps back to a settable property carry over.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
				
			// Reading each collection getter creates an empty list on the source when none existed
			// yet, so after Copy every collection on both source and copy is non-null.
			copy.ConfiguracionCollectionGetByIdSerieFacturacion = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSerieFacturacion, existingCopies);
			copy.ConfiguracionCollectionGetByIdSerieRecepcion = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSerieRecepcion, existingCopies);
			copy.ConfiguracionCollectionGetByIdSerieAlbaranCompra = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSerieAlbaranCompra, existingCopies);
			copy.FacturasCollection = (TList<Facturas>)MakeCopyOf(this.FacturasCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdSerieFacturacionCompra = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSerieFacturacionCompra, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdSerieAlbaranes = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSerieAlbaranes, existingCopies);
			copy.FacturaCompraCollection = (TList<FacturaCompra>)MakeCopyOf(this.FacturaCompraCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.ArticulosCollection = (TList<Articulos>)MakeCopyOf(this.ArticulosCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdSeriePedidos = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSeriePedidos, existingCopies);
			copy.ConfiguracionCollectionGetByIdSeriePedidosCompra = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdSeriePedidosCompra, existingCopies);
			// The state is set after all the setters have run, so the copy ends up with the
			// source's EntityState and not the Changed state a setter may have produced.
			copy.EntityState = this.EntityState;
			// Events turn back on only after the copy is complete. Handlers attached later see a
			// fully built object.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual Series Copy()
		{
			// Copy and Clone both start a fresh copy graph with no earlier copies.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
 			return this.Copy(null);
		}
			
		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		/// <param name="existingCopies">A hashtable of all the instances that have already been copied. This param can be null.</param>
		/// <returns>A copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a deep copy of this <see cref="Series"/>.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null is passed through as null, so callers may copy optional references without
			// checking. Any other object that cannot be cloned throws NotSupportedException.
			if (x == null)
				return null;
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of this <see cref="Series"/>.
		/// </summary>
		/// <param name="existingCopies">A hashtable of all the instances that have already been copied. This param can be null.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep copies this instance.
		/// This method is useful for support levels that decide they want
		/// to create an exact copy - ignoring primary keys and indexes.
		/// </summary>
		/// <returns>A deep copy of this Series.</returns>
		public virtual Series DeepCopy()
		{
			// This copy goes through EntityHelper and not through Copy, so what it copies depends
			// on that helper.
			return EntityHelper.Clone(this as Series);
		}
 		
		/// <summary>
		/// Called before this entity is reloaded via a call to the Load method.
		/// </summary>
		public override void CancelChanges()
		{
			// The open edit is cancelled first. Otherwise a later EndEdit or CancelEdit would act
			// on the backup taken before the reload.
			IEditableObject editableEntity = this as IEditableObject;
			editableEntity.CancelEdit();
			entityData = null;
			
			// With no accepted snapshot, the entity resets to a fresh data object in the Added
			// state with default values.
			if (_originalData != null)
			{
				// A clone is used so that edits after the reset do not change the stored original
				// values.
				entityData = _originalData.Clone() as SeriesEntityData;	
			}
			else
			{
				entityData = new SeriesEntityData();
			}			
		}
		
		/// <summary>
		/// AcceptChanges is called upon by the TEntityBase class and the Table classes when an entity is 
		/// saved, so that the EntityState property can be reset and the OriginalData refreshed if required. This method is also called in the data 
		/// access component to refresh the data of the OriginalData.
		/// </summary>
		/// <remarks>It is not intended to be called from your code directly.</remarks>
		public override void AcceptChanges()
		{
			// The base class resets the state first. The snapshot is taken after that, so
			// OriginalData holds the post-save state as well.
			base.AcceptChanges();
			_originalData = null;
			// OriginalData is a separate clone, so later setter calls on this entity never change
			// it. HasDataChanged and IsPropertyChanged compare against this snapshot.
			_originalData = entityData.Clone() as SeriesEntityData;
		}

		#endregion
		#region HasDataChanged and GetOriginalEntity Members
		
	    
	    /// <summary>
        /// <para>Returns true/false whether a property has been changed since the last time the entity was persisted.</para>
        /// <para><para>Mainly used internally by TES, but can be used for debugging to see what properties were changed in an Entity object.</para></para>
        /// </summary>
        /// <param name="column">The column to check for changes.</param>
        /// <returns>Returns a bool indicating if the column has been modified.</returns>
        public bool IsPropertyChanged(SeriesColumn column)
        {
			if (_originalData == null)
				return true;
			switch (column)
			{
				case SeriesColumn.IdSerie:
					// Strings compare by value with !=, and nullable fields compare null against
					// null as equal. A field changed and then set back to its original value
					// counts as unchanged.
					return entityData.IdSerie != _originalData.IdSerie;
				case SeriesColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case SeriesColumn.NumeroSerieInicial:
					return entityData.NumeroSerieInicial != _originalData.NumeroSerieInicial;
				case SeriesColumn.NumeroSerieFinal:
					return entityData.NumeroSerieFinal != _originalData.NumeroSerieFinal;
				case SeriesColumn.UltimaFechaUso:
					return entityData.UltimaFechaUso != _originalData.UltimaFechaUso;
				case SeriesColumn.UltimoNumeroSerie:
					return entityData.UltimoNumeroSerie != _originalData.UltimoNumeroSerie;
				case SeriesColumn.IncrementoSerie:
					return entityData.IncrementoSerie != _originalData.IncrementoSerie;
				case SeriesColumn.IsNumeric:
					return entityData.IsNumeric != _originalData.IsNumeric;
				case SeriesColumn.CanRecover:
					return entityData.CanRecover != _originalData.CanRecover;
				case SeriesColumn.GrupoSerie:
					return entityData.GrupoSerie != _originalData.GrupoSerie;
				case SeriesColumn.FormatoSerie:
					return entityData.FormatoSerie != _originalData.FormatoSerie;
				case SeriesColumn.IdScript:
					return entityData.IdScript != _originalData.IdScript;
				default:
					return false;
			}
        }

	    /// <summary>
		/// The HasDataChanged method determines if any of the entity
		/// data properties are different from the OriginalData.
		/// </summary>
		/// <remarks>Mainly used internally by TES.</remarks>		
		/// <returns>Returns a bool indicating if the entity has been modified.</returns>		
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// Once one field differs, the || short-circuits and the remaining comparisons are
			// skipped.
			result = result ||  entityData.IdSerie != _originalData.IdSerie;
			result = result ||  entityData.Descripcion != _originalData.Descripcion;
			result = result ||  entityData.NumeroSerieInicial != _originalData.NumeroSerieInicial;
			result = result ||  entityData.NumeroSerieFinal != _originalData.NumeroSerieFinal;
			result = result ||  entityData.UltimaFechaUso != _originalData.UltimaFechaUso;
			result = result ||  entityData.UltimoNumeroSerie != _originalData.UltimoNumeroSerie;
			result = result ||  entityData.IncrementoSerie != _originalData.IncrementoSerie;
			result = result ||  entityData.IsNumeric != _originalData.IsNumeric;
			result = result ||  entityData.CanRecover != _originalData.CanRecover;
			result = result ||  entityData.GrupoSerie != _originalData.GrupoSerie;
			result = result ||  entityData.FormatoSerie != _originalData.FormatoSerie;
			result = result ||  entityData.IdScript != _originalData.IdScript;
			return result;
		}

        /// <summary>
		/// Returns a Series object with the original values (fetched from database).
		/// </summary>
		/// <remarks>Mainly used internally by TES, can also be used when needing to revert an Entity to its original values.</remarks>		
		/// <returns>A copy of the original Series.</returns>
		public Series GetOriginalEntity()
		{
			// Without a saved snapshot, a full copy of the current entity stands in for the
			// original values, child collections included.
			if(_originalData != null)
				return CreateSeries(_originalData.IdSerie, _originalData.Descripcion, _originalData.NumeroSerieInicial, _originalData.NumeroSerieFinal, _originalData.UltimaFechaUso, _originalData.UltimoNumeroSerie, _originalData.IncrementoSerie, _originalData.IsNumeric, _originalData.CanRecover, _originalData.GrupoSerie, _originalData.FormatoSerie, _originalData.IdScript);
			else
				return (Series)Clone();
		}

		#endregion
		#region Equals/From DataReader/ToString Members
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(Object Object1)
		{
			// DBNull is rejected explicitly, so a value read straight from a data row compares
			// unequal instead of failing the cast.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is SeriesBase)
			{
				return ValueEquals(this, (SeriesBase)Object1);
			}
			
			return false;
		}

		/// <summary>
		/// Serves as a hash function for this entity, built from its property values.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// The hash is built from every field, so it changes whenever any property changes. A
			// Series used as a key in a hash table must not be edited while it is stored there.
			// Null strings hash like empty strings, so null and "" give the same hash even though
			// ValueEquals treats them as different.
			return ((this.IdSerie == null) ? string.Empty : this.IdSerie).GetHashCode()^((this.Descripcion == null) ? string.Empty : this.Descripcion).GetHashCode()^((this.NumeroSerieInicial == null) ? string.Empty : this.NumeroSerieInicial.ToString()).GetHashCode()^((this.NumeroSerieFinal == null) ? string.Empty : this.NumeroSerieFinal.ToString()).GetHashCode()^((this.UltimaFechaUso == null) ? string.Empty : this.UltimaFechaUso.ToString()).GetHashCode()^((this.UltimoNumeroSerie == null) ? string.Empty : this.UltimoNumeroSerie.ToString()).GetHashCode()^this.IncrementoSerie.GetHashCode()^this.IsNumeric.GetHashCode()^this.CanRecover.GetHashCode()^((this.GrupoSerie == null) ? string.Empty : this.GrupoSerie.ToString()).GetHashCode()^((this.FormatoSerie == null) ? string.Empty : this.FormatoSerie.ToString()).GetHashCode()^((this.IdScript == null) ? string.Empty : this.IdScript.ToString()).GetHashCode();
		} 
		
		///	<summary>
		///	Determines whether the specified <see cref="SeriesBase"/> is equal to the current <see cref="SeriesBase"/>.
		///	</summary>
		/// <param name="toObject">The <see cref="SeriesBase"/> to compare with the current <see cref="SeriesBase"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="SeriesBase"/> is equal to the current 
		///	<see cref="SeriesBase"/>; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(SeriesBase toObject)
		{
			if(toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
		
		///	<summary>
		/// Determines whether the specified <see cref="SeriesBase"/> instances are considered equal.
		///	</summary>
		/// <param name="Object1">The first <see cref="SeriesBase"/> to compare.</param> 
		/// <param name="Object2">The second <see cref="SeriesBase"/> to compare. </param>
		/// <returns><c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(SeriesBase Object1, SeriesBase Object2)
		{
					    
			// Two null references count as equal, and exactly one null counts as unequal.
			if(Object1 == null && Object2 == null)
				return true;
			else if(Object1 == null ^ Object2 == null)
				return false;
				
			// Every field is checked even after a difference is found. The result is the same as
			// stopping at the first difference.
			bool equal = true;
			if (Object1.IdSerie != Object2.IdSerie)
				equal = false;
			if (Object1.Descripcion != Object2.Descripcion)
				equal = false;
			// For two non-null strings the != operator compares their contents. When exactly one
			// side is null the values are unequal, and when both are null they are equal.
			if (Object1.NumeroSerieInicial != null && Object2.NumeroSerieInicial != null)
			{
				if (Object1.NumeroSerieInicial != Object2.NumeroSerieInicial)
					equal = false;
			}
			else if (Object1.NumeroSerieInicial == null ^ Object2.NumeroSerieInicial == null)
			{
				equal = false;
			}
			if (Object1.NumeroSerieFinal != null && Object2.NumeroSerieFinal != null)
			{
				if (Object1.NumeroSerieFinal != Object2.NumeroSerieFinal)
					equal = false;
			}
			else if (Object1.NumeroSerieFinal == null ^ Object2.NumeroSerieFinal == null)
			{
				equal = false;
			}
			if (Object1.UltimaFechaUso != null && Object2.UltimaFechaUso != null)
			{
				if (Object1.UltimaFechaUso != Object2.UltimaFechaUso)
					equal = false;
			}
			else if (Object1.UltimaFechaUso == null ^ Object2.UltimaFechaUso == null)
			{
				equal = false;
			}
			if (Object1.UltimoNumeroSerie != null && Object2.UltimoNumeroSerie != null)
			{
				if (Object1.UltimoNumeroSerie != Object2.UltimoNumeroSerie)
					equal = false;
			}
			else if (Object1.UltimoNumeroSerie == null ^ Object2.UltimoNumeroSerie == null)
			{
				equal = false;
			}
			if (Object1.IncrementoSerie != Object2.IncrementoSerie)
				equal = false;
			if (Object1.IsNumeric != Object2.IsNumeric)
				equal = false;
			if (Object1.CanRecover != Object2.CanRecover)
				equal = false;
			if (Object1.GrupoSerie != null && Object2.GrupoSerie != null)
			{
				if (Object1.GrupoSerie != Object2.GrupoSerie)
					equal = false;
			}
			else if (Object1.GrupoSerie == null ^ Object2.GrupoSerie == null)
			{
				equal = false;
			}
			if (Object1.FormatoSerie != null && Object2.FormatoSerie != null)
			{
				if (Object1.FormatoSerie != Object2.FormatoSerie)
					equal = false;
			}
			else if (Object1.FormatoSerie == null ^ Object2.FormatoSerie == null)
			{
				equal = false;
			}
			if (Object1.IdScript != null && Object2.IdScript != null)
			{
				if (Object1.IdScript != Object2.IdScript)
					equal = false;
			}
			else if (Object1.IdScript == null ^ Object2.IdScript == null)
			{
				equal = false;
			}
		 
			return equal;
						
		}
		
		#endregion
		
		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the <b>IComponent</b>.
		/// </summary>
		/// <value>
		/// An <see cref="ISite"/> that represents the site of the <b>IComponent</b>.
		/// </value>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }			
		}		
		
		/// <summary>
		/// Fires when the component is disposed.
		/// </summary>
		[field:NonSerialized]			
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Disposes the Entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Set parent collection to null so this Entity
			// will be removed from the list.

			this.parentCollection = null;

			// Call to code that executes the disposal.

			this.Dispose(true);

			// This object will be cleaned up by the Dispose method.

			// Therefore, you should call GC.SupressFinalize to

			// take this object off the finalization queue

			// and prevent finalization code for this object

			// from executing a second time.

			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the Entity.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// If disposing equals true, dispose all managed

			// and unmanaged resources.

			if (disposing)
			{
				// Executes in response to the Dispose method event.

				if(Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}				
		}
		#endregion
				
		#region ToString

		/// <summary>
		/// Returns a <see cref="String" /> that represents the current <see cref="Object" />.
		/// </summary>
		/// <returns>
		/// A <see cref="String" /> that represents the current <see cref="Object" />.
		/// </returns>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			
			stringBuilder.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{13}{12}- IdSerie: {0}{12}- Descripcion: {1}{12}- NumeroSerieInicial: {2}{12}- NumeroSerieFinal: {3}{12}- UltimaFechaUso: {4}{12}- UltimoNumeroSerie: {5}{12}- IncrementoSerie: {6}{12}- IsNumeric: {7}{12}- CanRecover: {8}{12}- GrupoSerie: {9}{12}- FormatoSerie: {10}{12}- IdScript: {11}{12}",
				this.IdSerie, this.Descripcion, ((this.NumeroSerieInicial == null) ? string.Empty : this.NumeroSerieInicial.ToString()), ((this.NumeroSerieFinal == null) ? string.Empty : this.NumeroSerieFinal.ToString()), ((this.UltimaFechaUso == null) ? string.Empty : this.UltimaFechaUso.ToString()), ((this.UltimoNumeroSerie == null) ? string.Empty : this.UltimoNumeroSerie.ToString()), this.IncrementoSerie, this.IsNumeric, this.CanRecover, ((this.GrupoSerie == null) ? string.Empty : this.GrupoSerie.ToString()), ((this.FormatoSerie == null) ? string.Empty : this.FormatoSerie.ToString()), ((this.IdScript == null) ? string.Empty : this.IdScript.ToString()), Environment.NewLine, this.GetType()));

			return stringBuilder.ToString();
		}
		#endregion
		
		#region On Column Changed Methods

		/// <summary>
		/// Occurs when a this object is being changed, changing, or new.
		/// </summary>
		public virtual void OnColumnChanging(SeriesColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		
		/// <summary>
		/// Occurs after a this object has been changed.
		/// </summary>
		public virtual void OnColumnChanged(SeriesColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Occurs when a this object is being changed.
		/// </summary>
		public virtual void OnColumnChanging(SeriesColumn column, object value)
		{
			// When SuppressEntityEvents is set, neither handlers nor the parent collection are
			// told about the change. Copy relies on this while it fills in a new object.
			if(!SuppressEntityEvents)
			{
				// The delegate is read into a local once, so a handler removed on another thread
				// between the null test and the call cannot cause a null call.
				SeriesEventHandler handler = ColumnChanging;
				if(!(handler is null))
				{
					handler(this, new SeriesEventArgs(column, value));
				}
			}
		}				

		/// <summary>
		/// Occurs when a this object has been changed.
		/// </summary>
		public virtual void OnColumnChanged(SeriesColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				SeriesEventHandler handler = ColumnChanged;
				if(!(handler is null))
				{
					handler(this, new SeriesEventArgs(column, value));
				}
				
				// The collection is told only after the column handlers have run.
				OnEntityChanged();
			}
		}		
		#endregion	
		
		#region EntityId

		/// <summary>
        /// The EntityKeyData object is used by the ORM framework to determine which row is being referenced by this instance.
        /// </summary>
        [XmlIgnore]
		public virtual SeriesKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// The key object is created on first use and bound to this entity.
					_entityId = new SeriesKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is bound back to this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private SeriesKey _entityId;
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Gets current <see cref="EntityState"/> for this object. 
		/// </summary>
		/// <value><see cref="EntityState"/> is an 
		/// <see langword="enum"/> located in <see cref="Obvobex.Altrix.Model"/> that identifies the 
		/// current state of this object. This is useful for many things, including letting a data tier know
		/// which stored procedure to call.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept inside entityData, so swapping the data object through CancelEdit
			// or CancelChanges also swaps the state.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or Sets the EntityTrackingKey used internally by the .NET framework.
		/// </summary>
		/// <value>
		/// The entity tracking key.
		/// </value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Series").Append("|").Append(this.IdSerie).ToString();
				return entityTrackingKey; 
			}
			set
			{
				// Setting null is ignored, so a key that has been set or built can be replaced but
				// never cleared.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Custom Members

		[NonSerialized]
		private TList<Series> parentCollection = null;

		/// <summary>
		/// Indicates whether an edit transaction started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Member variable that contains the entity data
		/// </summary>
		private SeriesEntityData entityData;		
		
		/// <summary>
		/// Member variable that contains the entity data loaded from the database.
		/// </summary>
		private SeriesEntityData _originalData = null;
		
		/// <summary>
		/// Member variable that contains the backup of the entity data for the transaction.
		/// </summary>
		private SeriesEntityData backupData = null;
		
		/// <summary>
		/// This string tracks the EntitytrackingKey for use in the EntityManager.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Gets the entity data as it was loaded from the database.
		/// </summary>
		[Browsable(false)]
		public SeriesEntityData OriginalData
		{
			get{ return _originalData; }
		}
		
		/// <summary>
		/// Always returns false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdSerie property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.IdSerie
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string IdSerie
		{
			get { return entityData.IdSerie; }
			set
			{
				// Setting the same value again returns early, so it raises no events and does not
				// mark the entity Changed.
				if (entityData.IdSerie == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one.
				this.OnColumnChanging(SeriesColumn.IdSerie, entityData.IdSerie);
				entityData.IdSerie = value;
				// The key object is kept in step with IdSerie. Reading EntityId here creates the
				// key if it did not exist yet.
				EntityId.IdSerie = value;
				
				// Only Unchanged moves to Changed. Added and any other state stay as they are, so
				// a new row is still inserted.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// OnColumnChanged also tells the parent collection, except while events are
				// suppressed or an edit transaction is open.
				this.OnColumnChanged(SeriesColumn.IdSerie, entityData.IdSerie);
				OnPropertyChanged("IdSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the IdSerie property.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdSerie
		{
			get { return entityData.OriginalIdSerie; }
			// OriginalIdSerie is set directly, with no events and no state change, so it can keep
			// the key value as it was loaded while IdSerie is edited.
			set { entityData.OriginalIdSerie = value; }
		}
		
		/// <summary>
		/// Gets or sets the Descripcion property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.Descripcion
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string Descripcion
		{
			get { return entityData.Descripcion; }
			set
			{
				if (entityData.Descripcion == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		
		/// <summary>
		/// Gets or sets the NumeroSerieInicial property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.NumeroSerieInicial
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string NumeroSerieInicial
		{
			get { return entityData.NumeroSerieInicial; }
			set
			{
				if (entityData.NumeroSerieInicial == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.NumeroSerieInicial, entityData.NumeroSerieInicial);
				entityData.NumeroSerieInicial = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.NumeroSerieInicial, entityData.NumeroSerieInicial);
				OnPropertyChanged("NumeroSerieInicial");
			}
		}
		
		/// <summary>
		/// Gets or sets the NumeroSerieFinal property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.NumeroSerieFinal
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string NumeroSerieFinal
		{
			get { return entityData.NumeroSerieFinal; }
			set
			{
				if (entityData.NumeroSerieFinal == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.NumeroSerieFinal, entityData.NumeroSerieFinal);
				entityData.NumeroSerieFinal = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.NumeroSerieFinal, entityData.NumeroSerieFinal);
				OnPropertyChanged("NumeroSerieFinal");
			}
		}
		
		/// <summary>
		/// Gets or sets the UltimaFechaUso property.  Data type is 'System.DateTime'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.UltimaFechaUso
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual DateTime? UltimaFechaUso
		{
			get { return entityData.UltimaFechaUso; }
			set
			{
				if (entityData.UltimaFechaUso == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.UltimaFechaUso, entityData.UltimaFechaUso);
				entityData.UltimaFechaUso = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.UltimaFechaUso, entityData.UltimaFechaUso);
				OnPropertyChanged("UltimaFechaUso");
			}
		}
		
		/// <summary>
		/// Gets or sets the UltimoNumeroSerie property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.UltimoNumeroSerie
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string UltimoNumeroSerie
		{
			get { return entityData.UltimoNumeroSerie; }
			set
			{
				if (entityData.UltimoNumeroSerie == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.UltimoNumeroSerie, entityData.UltimoNumeroSerie);
				entityData.UltimoNumeroSerie = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.UltimoNumeroSerie, entityData.UltimoNumeroSerie);
				OnPropertyChanged("UltimoNumeroSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the IncrementoSerie property.  Data type is 'System.Int32'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.IncrementoSerie
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual int IncrementoSerie
		{
			get { return entityData.IncrementoSerie; }
			set
			{
				if (entityData.IncrementoSerie == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.IncrementoSerie, entityData.IncrementoSerie);
				entityData.IncrementoSerie = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.IncrementoSerie, entityData.IncrementoSerie);
				OnPropertyChanged("IncrementoSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the IsNumeric property.  Data type is 'System.Boolean'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.IsNumeric
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual bool IsNumeric
		{
			get { return entityData.IsNumeric; }
			set
			{
				if (entityData.IsNumeric == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.IsNumeric, entityData.IsNumeric);
				entityData.IsNumeric = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.IsNumeric, entityData.IsNumeric);
				OnPropertyChanged("IsNumeric");
			}
		}
		
		/// <summary>
		/// Gets or sets the CanRecover property.  Data type is 'System.Boolean'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.CanRecover
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual bool CanRecover
		{
			get { return entityData.CanRecover; }
			set
			{
				if (entityData.CanRecover == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.CanRecover, entityData.CanRecover);
				entityData.CanRecover = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.CanRecover, entityData.CanRecover);
				OnPropertyChanged("CanRecover");
			}
		}
		
		/// <summary>
		/// Gets or sets the GrupoSerie property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.GrupoSerie
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string GrupoSerie
		{
			get { return entityData.GrupoSerie; }
			set
			{
				if (entityData.GrupoSerie == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.GrupoSerie, entityData.GrupoSerie);
				entityData.GrupoSerie = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.GrupoSerie, entityData.GrupoSerie);
				OnPropertyChanged("GrupoSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the FormatoSerie property.  Data type is 'System.String'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.FormatoSerie
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual string FormatoSerie
		{
			get { return entityData.FormatoSerie; }
			set
			{
				if (entityData.FormatoSerie == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.FormatoSerie, entityData.FormatoSerie);
				entityData.FormatoSerie = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.FormatoSerie, entityData.FormatoSerie);
				OnPropertyChanged("FormatoSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdScript property.  Data type is 'System.Int64'.
		/// </summary>
		/// <remarks>
		/// Generated from: Series.IdScript
		/// </remarks>
		[Description(""), Bindable(BindableSupport.Yes)]		
		public virtual long? IdScript
		{
			get { return entityData.IdScript; }
			set
			{
				if (entityData.IdScript == value)
					return;
					
				this.OnColumnChanging(SeriesColumn.IdScript, entityData.IdScript);
				entityData.IdScript = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(SeriesColumn.IdScript, entityData.IdScript);
				OnPropertyChanged("IdScript");
			}
		}
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Script IdScriptSource
		{
			get { return entityData.IdScriptSource; }
			// Setting the related Script does not touch IdScript or raise any event. The two are
			// kept in step only by whoever assigns them.
			set { entityData.IdScriptSource = value; }
		}
		
		#region ConfiguracionCollectionGetByIdSerieFacturacion - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSerieFacturacion.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSerieFacturacion
		{
			get { return entityData.ConfiguracionCollectionGetByIdSerieFacturacion; }
			// Assigning a collection replaces the reference in the current data object. A later
			// CancelEdit restores the list held in the snapshot.
			set { entityData.ConfiguracionCollectionGetByIdSerieFacturacion = value; }
		}
		#endregion
		
		#region ConfiguracionCollectionGetByIdSerieRecepcion - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSerieRecepcion.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSerieRecepcion
		{
			get { return entityData.ConfiguracionCollectionGetByIdSerieRecepcion; }
			set { entityData.ConfiguracionCollectionGetByIdSerieRecepcion = value; }
		}
		#endregion
		
		#region ConfiguracionCollectionGetByIdSerieAlbaranCompra - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSerieAlbaranCompra.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSerieAlbaranCompra
		{
			get { return entityData.ConfiguracionCollectionGetByIdSerieAlbaranCompra; }
			set { entityData.ConfiguracionCollectionGetByIdSerieAlbaranCompra = value; }
		}
		#endregion
		
		#region FacturasCollection - Collection of Facturas Properties
		/// <summary>
		/// Holds a collection of FacturasCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Facturas> FacturasCollection
		{
			get { return entityData.FacturasCollection; }
			set { entityData.FacturasCollection = value; }
		}
		#endregion
		
		#region ConfiguracionCollectionGetByIdSerieFacturacionCompra - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSerieFacturacionCompra.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSerieFacturacionCompra
		{
			get { return entityData.ConfiguracionCollectionGetByIdSerieFacturacionCompra; }
			set { entityData.ConfiguracionCollectionGetByIdSerieFacturacionCompra = value; }
		}
		#endregion
		
		#region AlbaranesCollection - Collection of Albaranes Properties
		/// <summary>
		/// Holds a collection of AlbaranesCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}
		#endregion
		
		#region AlbaranCompraCollection - Collection of AlbaranCompra Properties
		/// <summary>
		/// Holds a collection of AlbaranCompraCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		#endregion
		
		#region ConfiguracionCollectionGetByIdSerieAlbaranes - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSerieAlbaranes.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSerieAlbaranes
		{
			get { return entityData.ConfiguracionCollectionGetByIdSerieAlbaranes; }
			set { entityData.ConfiguracionCollectionGetByIdSerieAlbaranes = value; }
		}
		#endregion
		
		#region FacturaCompraCollection - Collection of FacturaCompra Properties
		/// <summary>
		/// Holds a collection of FacturaCompraCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			get { return entityData.FacturaCompraCollection; }
			set { entityData.FacturaCompraCollection = value; }
		}
		#endregion
		
		#region PedidosCompraCollection - Collection of PedidosCompra Properties
		/// <summary>
		/// Holds a collection of PedidosCompraCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		#endregion
		
		#region ArticulosCollection - Collection of Articulos Properties
		/// <summary>
		/// Holds a collection of ArticulosCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Articulos> ArticulosCollection
		{
			get { return entityData.ArticulosCollection; }
			set { entityData.ArticulosCollection = value; }
		}
		#endregion
		
		#region PedidosCollection - Collection of Pedidos Properties
		/// <summary>
		/// Holds a collection of PedidosCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}
		#endregion
		
		#region ConfiguracionCollectionGetByIdSeriePedidos - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSeriePedidos.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSeriePedidos
		{
			get { return entityData.ConfiguracionCollectionGetByIdSeriePedidos; }
			set { entityData.ConfiguracionCollectionGetByIdSeriePedidos = value; }
		}
		#endregion
		
		#region ConfiguracionCollectionGetByIdSeriePedidosCompra - Collection of Configuracion Properties
		/// <summary>
		/// Holds a collection of ConfiguracionCollectionGetByIdSeriePedidosCompra.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSeriePedidosCompra
		{
			get { return entityData.ConfiguracionCollectionGetByIdSeriePedidosCompra; }
			set { entityData.ConfiguracionCollectionGetByIdSeriePedidosCompra = value; }
		}
		#endregion
		

		#endregion
	}
	#endregion
}

/*
 * Represents one row of the Monedas table as a bindable entity whose four column values and many
 * related child lists live in a nested data object that every property reads and writes. Column
 * setters skip unchanged values, raise a changing event with the old value, store the new one,
 * promote an Unchanged state to Changed, then raise a changed event that also notifies the owning
 * list. AcceptChanges snapshots the data object; the comparison methods and CancelChanges work
 * from that snapshot, while BeginEdit, CancelEdit and EndEdit keep a separate backup for
 * data-binding edits. Copy and the Clone methods duplicate values and lists, sharing a dictionary
 * of already-copied objects.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="MonedasBase"/> implementation.
	/// It exposes properties that are used to get and set values to and from the
	/// corresponding fields in the database table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class MonedasBase : EntityBase, IMonedas, IEntityId<MonedasKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values, related lists and EntityState; every public property reads or
		/// writes through it. CancelEdit and CancelChanges replace the whole object, so a reference
		/// to it taken earlier no longer reflects the entity afterwards.
		/// </summary>
		private MonedasEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first call, and the comparison
		/// methods then count the entity as changed.
		/// </summary>
		private MonedasEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and put back by CancelEdit; it is null whenever
		/// no binding edit is open, which is how both constructors leave it.
		/// </summary>
		private MonedasEntityData backupData;

		/// <summary>
		/// Cache for EntityTrackingKey; null until that getter first builds it or a non-null value
		/// is assigned through its setter.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Owning list, told about column changes and used by CancelEdit to drop a binding-added
		/// row; it is not serialized, so a deserialized entity starts without one and those steps
		/// are skipped.
		/// </summary>
		[NonSerialized]
		private TList<Monedas> parentCollection;
		/// <summary>
		/// Primary-key object, created on first read of EntityId and kept in step with the key
		/// column by the IdMoneda setter.
		/// </summary>
		private MonedasKey _entityId;

		#endregion
				
		#region Constructor

		/// <summary>
		///		Initializes a new instance of the <see cref="MonedasBase"/> class.
		/// </summary>
		public MonedasBase()
		{
			// A fresh data object holds null values and the Added state, so a new entity counts as
			// added until something else sets its state.
			entityData = new MonedasEntityData();
			backupData = null;
		}

		/// <summary>
		/// Create a <see cref="Monedas"/> and initialize it with default values.
		/// </summary>
		/// <param name="_cambioEuroMoneda">Initial value for the CambioEuroMoneda property. If null, property's default value will be used</param>
		/// <param name="_cambioMonedaEuro">Initial value for the CambioMonedaEuro property. If null, property's default value will be used</param>
		public MonedasBase(string _idMoneda, string _moneda, decimal? _cambioEuroMoneda, decimal? _cambioMonedaEuro)
		{
			// The values below go through the public setters, so column events fire, but the Added
			// state of the new data object stays as it is because the setters only promote
			// Unchanged.
			entityData				= new MonedasEntityData();
			backupData				= null;

			// Setting IdMoneda also creates the key object through EntityId and copies the value
			// into it.
			IdMoneda = _idMoneda;
			Moneda = _moneda;
			CambioEuroMoneda = _cambioEuroMoneda;
			CambioMonedaEuro = _cambioMonedaEuro;
		}

		/// <summary>
		/// Create a <see cref="Monedas"/> and initialize it with default values.
		/// </summary>
		/// <param name="_cambioEuroMoneda">Initial value for the CambioEuroMoneda property. If null, property's default value will be used</param>
		/// <param name="_cambioMonedaEuro">Initial value for the CambioMonedaEuro property. If null, property's default value will be used</param>
		/// <returns>An instance of Monedas.</returns>
		public static Monedas CreateMonedas(string _idMoneda, string _moneda, decimal? _cambioEuroMoneda, decimal? _cambioMonedaEuro)
		{
			// Builds a Monedas through its public setters, the same way the value constructor
			// does; the result is in the Added state, and GetOriginalEntity uses this to rebuild
			// an entity from the snapshot values.
			Monedas newMonedas = new Monedas();
			newMonedas.IdMoneda = _idMoneda;
			newMonedas.Moneda = _moneda;
			newMonedas.CambioEuroMoneda = _cambioEuroMoneda;
			newMonedas.CambioMonedaEuro = _cambioMonedaEuro;
			return newMonedas;
		}
				
		#endregion Constructor

		#region Public Properties
		
		/// <summary>
		/// Key column. Its setter is the only one that also writes the value into the EntityId key
		/// object, so the key matches the new value after an assignment through this property.
		/// Validation requires it non-null and at most 3 characters.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			
			set
			{
				// Assigning the value already stored returns here: no events fire and the state is
				// untouched. Strings compare by text, so assigning an equal but distinct string
				// instance is also a no-op.
				if (entityData.IdMoneda == value)
					return;
					
				// Raised before the store and carrying the old value, so handlers still see the
				// previous data; the changed event further down carries the new value.
				OnColumnChanging(MonedasColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;				
				// Reading EntityId here creates the key object on first use if none exists yet.
				EntityId.IdMoneda = value;
				// Only Unchanged becomes Changed; an Added entity stays Added, and any other state
				// is left alone.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// Raises ColumnChanged and, through OnColumnChanged, tells the owning list, unless
				// events are suppressed or a binding edit is open.
				OnColumnChanged(MonedasColumn.IdMoneda, entityData.IdMoneda);
				// Property-change notification from the base class, raised after both column
				// events.
				OnPropertyChanged("IdMoneda");
			}
		}
		
		/// <summary>
		/// Plain pass-through to the data object: assigning it raises no events and changes neither
		/// EntityState nor the key. The IdMoneda setter does not update it, so it keeps whatever
		/// was last assigned here or copied in by Copy or a data clone.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdMoneda
		{
			get { return entityData.OriginalIdMoneda; }
			set { entityData.OriginalIdMoneda = value; }
		}
		
		/// <summary>
		/// Name column; its setter follows the same steps as IdMoneda but leaves the key object
		/// alone. Validation limits it to 150 characters, and null is allowed.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Moneda
		{
			get
			{
				return entityData.Moneda;
			}
			
			set
			{
				if (entityData.Moneda == value)
					return;
					
				// The old name is passed to ColumnChanging before the data object is overwritten.
				OnColumnChanging(MonedasColumn.Moneda, entityData.Moneda);
				entityData.Moneda = value;				
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(MonedasColumn.Moneda, entityData.Moneda);
				OnPropertyChanged("Moneda");
			}
		}
		
		/// <summary>
		/// Nullable rate column with no validation rule, so null and any decimal value are
		/// accepted.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? CambioEuroMoneda
		{
			get
			{
				return entityData.CambioEuroMoneda;
			}
			
			set
			{
				// Lifted decimal comparison: null equals null, and values compare numerically, so
				// with 1.5 stored, assigning 1.50 returns here and the stored scale stays 1.5.
				if (entityData.CambioEuroMoneda == value)
					return;
					
				OnColumnChanging(MonedasColumn.CambioEuroMoneda, entityData.CambioEuroMoneda);
				entityData.CambioEuroMoneda = value;				
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(MonedasColumn.CambioEuroMoneda, entityData.CambioEuroMoneda);
				OnPropertyChanged("CambioEuroMoneda");
			}
		}
		
		/// <summary>
		/// Second nullable rate column, handled the same way as CambioEuroMoneda; neither setter
		/// derives one rate from the other.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? CambioMonedaEuro
		{
			get
			{
				return entityData.CambioMonedaEuro;
			}
			
			set
			{
				if (entityData.CambioMonedaEuro == value)
					return;
					
				// The old rate, possibly null, is what handlers of ColumnChanging receive.
				OnColumnChanging(MonedasColumn.CambioMonedaEuro, entityData.CambioMonedaEuro);
				entityData.CambioMonedaEuro = value;				
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(MonedasColumn.CambioMonedaEuro, entityData.CambioMonedaEuro);
				OnPropertyChanged("CambioMonedaEuro");
			}
		}
		

		/// <summary>
		/// 	Gets the GastoEmpleadoCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			// Related list read lazily from the data object: when nothing is stored the getter
			// creates and keeps an empty list, so reading never yields null. Assigning, including
			// null, raises no events and leaves EntityState alone; after a null assignment the
			// next read creates a fresh empty list.
			get { return entityData.GastoEmpleadoCollection; }
			set { entityData.GastoEmpleadoCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the OfertasCollectionGetByIdMonedaComision2 property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByIdMonedaComision2
		{
			// Stored in _ofertasIdMonedaComision2GetByIdMonedaComision2; it is one of three
			// separate Ofertas lists, with OfertasCollectionGetByIdMoneda and
			// OfertasCollectionGetByIdMonedaComision, and filling one does not affect the others.
			get { return entityData.OfertasCollectionGetByIdMonedaComision2; }
			set { entityData.OfertasCollectionGetByIdMonedaComision2 = value; }
		}
		

		/// <summary>
		/// 	Gets the FacturasCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Facturas> FacturasCollection
		{
			// Stored in _facturasIdMoneda, with the same lazy creation as the other lists.
			get { return entityData.FacturasCollection; }
			set { entityData.FacturasCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the PedidosCompraCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdMoneda
		{
			// Stored in _pedidosCompraIdMonedaComisionGetByIdMoneda;
			// PedidosCompraCollectionGetByIdMonedaComision is a separate list.
			get { return entityData.PedidosCompraCollectionGetByIdMoneda; }
			set { entityData.PedidosCompraCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the PedidosCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdMonedaComision
		{
			// Stored in _pedidosIdMonedaComisionGetByIdMonedaComision, independent of
			// PedidosCollectionGetByIdMoneda.
			get { return entityData.PedidosCollectionGetByIdMonedaComision; }
			set { entityData.PedidosCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the AlbaranCompraCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdMonedaComision
		{
			// Stored in _albaranCompraIdMonedaComisionGetByIdMonedaComision.
			get { return entityData.AlbaranCompraCollectionGetByIdMonedaComision; }
			set { entityData.AlbaranCompraCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the ArticuloEmpresaCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
			// Stored in _articuloEmpresaIdMoneda.
			get { return entityData.ArticuloEmpresaCollection; }
			set { entityData.ArticuloEmpresaCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ContratosCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdMoneda
		{
			// Stored in _contratosIdMonedaComision2GetByIdMoneda; this is one of three separate
			// Contratos lists along with ContratosCollectionGetByIdMonedaComision and
			// ContratosCollectionGetByIdMonedaComision2.
			get { return entityData.ContratosCollectionGetByIdMoneda; }
			set { entityData.ContratosCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the FacturaCompraCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			// Stored in _facturaCompraIdMoneda.
			get { return entityData.FacturaCompraCollection; }
			set { entityData.FacturaCompraCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the AlbaranCompraCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdMoneda
		{
			// A second AlbaranCompra list, kept in _albaranCompraIdMonedaComisionGetByIdMoneda and
			// independent of AlbaranCompraCollectionGetByIdMonedaComision.
			get { return entityData.AlbaranCompraCollectionGetByIdMoneda; }
			set { entityData.AlbaranCompraCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the PedidosCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdMoneda
		{
			// Stored in _pedidosIdMonedaComisionGetByIdMoneda.
			get { return entityData.PedidosCollectionGetByIdMoneda; }
			set { entityData.PedidosCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the CosteProyectoCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<CosteProyecto> CosteProyectoCollection
		{
			// Stored in _costeProyectoIdMoneda.
			get { return entityData.CosteProyectoCollection; }
			set { entityData.CosteProyectoCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ParteOFCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOF> ParteOFCollection
		{
			// Stored in _parteOFIdMoneda.
			get { return entityData.ParteOFCollection; }
			set { entityData.ParteOFCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ClientesCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollectionGetByIdMonedaComision
		{
			// Stored in _clientesIdMonedaComisionGetByIdMonedaComision, separate from
			// ClientesCollectionGetByIdMoneda.
			get { return entityData.ClientesCollectionGetByIdMonedaComision; }
			set { entityData.ClientesCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the LineaCosteIncidenciaCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			// Stored in _lineaCosteIncidenciaIdMoneda.
			get { return entityData.LineaCosteIncidenciaCollection; }
			set { entityData.LineaCosteIncidenciaCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the OfertasCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByIdMoneda
		{
			// Stored in _ofertasIdMonedaComision2GetByIdMoneda.
			get { return entityData.OfertasCollectionGetByIdMoneda; }
			set { entityData.OfertasCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the SeguroDivisaCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguroDivisa> SeguroDivisaCollection
		{
			// Stored in _seguroDivisaIdMoneda.
			get { return entityData.SeguroDivisaCollection; }
			set { entityData.SeguroDivisaCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ContratosCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdMonedaComision
		{
			// Stored in _contratosIdMonedaComisionGetByIdMonedaComision.
			get { return entityData.ContratosCollectionGetByIdMonedaComision; }
			set { entityData.ContratosCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the ParteOTMCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			// Stored in _parteOTMIdMoneda.
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ComisionistaCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Comisionista> ComisionistaCollection
		{
			get { return entityData.ComisionistaCollection; }
			// Stored in _comisionistaIdMonedaComision.
			set { entityData.ComisionistaCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the PedidosCompraCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdMonedaComision
		{
			get { return entityData.PedidosCompraCollectionGetByIdMonedaComision; }
			// Stored in _pedidosCompraIdMonedaComisionGetByIdMonedaComision.
			set { entityData.PedidosCompraCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the LineaOTMCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			// Stored in _lineaOTMIdMoneda.
			set { entityData.LineaOTMCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the EmpresasCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Empresas> EmpresasCollection
		{
			get { return entityData.EmpresasCollection; }
			// Stored in _empresasIdMoneda.
			set { entityData.EmpresasCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the TarifaCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Tarifa> TarifaCollection
		{
			get { return entityData.TarifaCollection; }
			// Stored in _tarifaIdMoneda.
			set { entityData.TarifaCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ContratosCollectionGetByIdMonedaComision2 property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdMonedaComision2
		{
			// Stored in _contratosIdMonedaComision2GetByIdMonedaComision2, the third Contratos
			// list.
			get { return entityData.ContratosCollectionGetByIdMonedaComision2; }
			set { entityData.ContratosCollectionGetByIdMonedaComision2 = value; }
		}
		

		/// <summary>
		/// 	Gets the TarifaArticuloCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<TarifaArticulo> TarifaArticuloCollection
		{
			// Stored in _tarifaArticuloIdMoneda.
			get { return entityData.TarifaArticuloCollection; }
			set { entityData.TarifaArticuloCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ArticulosCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollection
		{
			// Stored in _articulosIdMoneda.
			get { return entityData.ArticulosCollection; }
			set { entityData.ArticulosCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ContratosCompraCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdMonedaComision
		{
			// Stored in _contratosCompraIdMonedaComisionGetByIdMonedaComision;
			// ContratosCompraCollectionGetByIdMoneda uses a separate field.
			get { return entityData.ContratosCompraCollectionGetByIdMonedaComision; }
			set { entityData.ContratosCompraCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the EmpleadosCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			// Stored in _empleadosIdMoneda.
			get { return entityData.EmpleadosCollection; }
			set { entityData.EmpleadosCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the LineaCompuestoCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaCompuesto> LineaCompuestoCollection
		{
			// Stored in _lineaCompuestoIdMoneda.
			get { return entityData.LineaCompuestoCollection; }
			set { entityData.LineaCompuestoCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ConfiguracionCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollection
		{
			// Stored in _configuracionIdMoneda.
			get { return entityData.ConfiguracionCollection; }
			set { entityData.ConfiguracionCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the OfertasCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByIdMonedaComision
		{
			// Stored in _ofertasIdMonedaComisionGetByIdMonedaComision, the third Ofertas list.
			get { return entityData.OfertasCollectionGetByIdMonedaComision; }
			set { entityData.OfertasCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the ProveedorCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollectionGetByIdMoneda
		{
			// Stored in _proveedorIdMonedaComisionGetByIdMoneda;
			// ProveedorCollectionGetByIdMonedaComision uses a separate field.
			get { return entityData.ProveedorCollectionGetByIdMoneda; }
			set { entityData.ProveedorCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the ContratosCompraCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdMoneda
		{
			// Stored in _contratosCompraIdMonedaComisionGetByIdMoneda.
			get { return entityData.ContratosCompraCollectionGetByIdMoneda; }
			set { entityData.ContratosCompraCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the PrecioArticuloEmpresaCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			// Stored in _precioArticuloEmpresaIdMoneda.
			get { return entityData.PrecioArticuloEmpresaCollection; }
			set { entityData.PrecioArticuloEmpresaCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the SeguimientoComercialCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			// Stored in _seguimientoComercialIdMoneda.
			get { return entityData.SeguimientoComercialCollection; }
			set { entityData.SeguimientoComercialCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the LineaParteOTMCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			// Stored in _lineaParteOTMIdMoneda.
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the ClientesCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollectionGetByIdMoneda
		{
			// Stored in _clientesIdMonedaComisionGetByIdMoneda, separate from the list behind
			// ClientesCollectionGetByIdMonedaComision.
			get { return entityData.ClientesCollectionGetByIdMoneda; }
			set { entityData.ClientesCollectionGetByIdMoneda = value; }
		}
		

		/// <summary>
		/// 	Gets the ProveedorCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollectionGetByIdMonedaComision
		{
			// Stored in _proveedorIdMonedaComisionGetByIdMonedaComision.
			get { return entityData.ProveedorCollectionGetByIdMonedaComision; }
			set { entityData.ProveedorCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the AlbaranesCollectionGetByIdMonedaComision property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdMonedaComision
		{
			// Stored in _albaranesIdMonedaComisionGetByIdMonedaComision;
			// AlbaranesCollectionGetByIdMoneda is a separate list.
			get { return entityData.AlbaranesCollectionGetByIdMonedaComision; }
			set { entityData.AlbaranesCollectionGetByIdMonedaComision = value; }
		}
		

		/// <summary>
		/// 	Gets the RepresentantesCollection property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Representantes> RepresentantesCollection
		{
			// Stored in _representantesIdMonedaComision.
			get { return entityData.RepresentantesCollection; }
			set { entityData.RepresentantesCollection = value; }
		}
		

		/// <summary>
		/// 	Gets the AlbaranesCollectionGetByIdMoneda property.
		///	</summary> 
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdMoneda
		{
			// Last related list, stored in _albaranesIdMonedaComisionGetByIdMoneda. Copy and both
			// data Clone methods handle the lists in this same order, one line each, so a list
			// added without a line in each of those three methods would not be copied.
			get { return entityData.AlbaranesCollectionGetByIdMoneda; }
			set { entityData.AlbaranesCollectionGetByIdMoneda = value; }
		}
		

		#endregion

		#region Validation Methods
		
		/// <summary>
		/// Occurs after the validation rules of an instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Actually execute the validation rules for the current object
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdMoneda must be non-null and at most 3 characters, and Moneda at most 150; the rate
			// columns get no rule. Rules refer to properties by name string, so renaming a
			// property means updating these strings.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Moneda", "Moneda", 150));
			
			// Call the MonedasBase AfterAddValidationRules method
			if (AfterAddValidationRules != null)
        		AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Table Metadata
		
		/// <summary>
		/// Fixed table name; the same text is the prefix of EntityTrackingKey.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Monedas"; }
		}
		
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array on every read, so a caller altering it affects nothing else; it lists
			// only the four columns, in the order the constructor takes them, and none of the
			// related lists.
			get { return new string[] { "IdMoneda", "Moneda", "CambioEuroMoneda", "CambioMonedaEuro" }; }
		}

		#endregion

		#region Change Tracking
		
		/// <summary>
		/// Event fires when a Cancel is requested in a Binding Edit.
		/// </summary>
		[field:NonSerialized]
		public event MonedasBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set. The handler is copied to a
			// local first so an unsubscribe between the null check and the call cannot leave a
			// null delegate to invoke.
			if (!SuppressEntityEvents)
			{
				MonedasBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary> 
		/// Delegate that is invoked when a requested cancel occurs.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Only the first BeginEdit of an edit takes a backup; further calls while one is open keep
		/// the earlier backup, so CancelEdit returns to the state before the first call.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The data clone copies values, state and any non-null lists, so later edits to
				// entityData do not reach the backup.
				backupData = entityData.Clone() as MonedasEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Ignored when no edit is open.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// restore the backup...if there is one..
				entityData = backupData;
				// The backup object itself has just become the live data, so the reference is
				// dropped rather than reused by a later CancelEdit.
				backupData = null;
				inTxn = false;
				
				// A row that binding added and then cancelled is taken out of its owning list,
				// when it has one; the entity object itself stays usable.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Monedas)this);
				}
			}
		}

		/// <summary>
		/// Without an open edit nothing happens.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is no longer needed once the edit is kept.
				backupData = null;

				// if we were binding and we were new, then this would indicate we would need to be added to the datasource now - 
				// since we are now no longer new...
				if (IsDirty)
				{
					// A dirty row that binding had just added becomes Added; a dirty existing
					// Unchanged row becomes Changed; any other state stays as it is.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				// Cleared whether or not anything changed, so a later CancelEdit no longer removes
				// the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Only a TList&lt;Monedas&gt; is kept; any other object, or null, leaves the field null,
		/// and then list notifications and the CancelEdit removal are skipped.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Monedas>; }
		}
		
		/// <summary>
		/// Changes made inside a binding edit, or with events suppressed, are not reported to the
		/// owning list, and EndEdit does not report them afterwards.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as Monedas);
					}
				}
			}
		}

		#endregion

		#region Copy Methods

		/// <summary>
		/// Copies this instance. 
		/// </summary>
		/// <returns>A new <see cref="Monedas"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// The primary key property values are copied, so the returned instance is a copy
		/// of the original in all property values.
		/// </remarks>
		protected virtual Monedas Copy(IDictionary existingCopies)
		{
			// existingCopies maps source objects to their copies and is handed to every list copy,
			// so where the list and entity types consult it, an object reached twice maps to one
			// copy; a null argument starts a new map.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Monedas copy = new Monedas();
			
			// The entity registers itself before its lists are copied, so a child that points back
			// to it can find this copy in the map.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Column events are suppressed on the copy while it is filled, so building it neither
			// raises ColumnChanging or ColumnChanged nor notifies any list.
			copy.SuppressEntityEvents = true;
			copy.IdMoneda = this.IdMoneda;
			// Copied on its own because the IdMoneda setter does not write OriginalIdMoneda.
			copy.OriginalIdMoneda = this.OriginalIdMoneda;
			copy.Moneda = this.Moneda;
			copy.CambioEuroMoneda = this.CambioEuroMoneda;
			copy.CambioMonedaEuro = this.CambioMonedaEuro;

			// Entries of the base class's CustomFields are written onto the copy by key name
			// through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
			    copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
                
			// Each getter on the source creates an empty list where none was stored, so after a
			// Copy both the source and the copy hold a list in every one of these properties.
			copy.GastoEmpleadoCollection = (TList<GastoEmpleado>) MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
			copy.OfertasCollectionGetByIdMonedaComision2 = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByIdMonedaComision2, existingCopies);
			copy.FacturasCollection = (TList<Facturas>) MakeCopyOf(this.FacturasCollection, existingCopies);
			copy.PedidosCompraCollectionGetByIdMoneda = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdMoneda, existingCopies);
			copy.PedidosCollectionGetByIdMonedaComision = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdMonedaComision, existingCopies);
			copy.AlbaranCompraCollectionGetByIdMonedaComision = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdMonedaComision, existingCopies);
			copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
			copy.ContratosCollectionGetByIdMoneda = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdMoneda, existingCopies);
			copy.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(this.FacturaCompraCollection, existingCopies);
			copy.AlbaranCompraCollectionGetByIdMoneda = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdMoneda, existingCopies);
			copy.PedidosCollectionGetByIdMoneda = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdMoneda, existingCopies);
			copy.CosteProyectoCollection = (TList<CosteProyecto>) MakeCopyOf(this.CosteProyectoCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>) MakeCopyOf(this.ParteOFCollection, existingCopies);
			copy.ClientesCollectionGetByIdMonedaComision = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdMonedaComision, existingCopies);
			copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
			copy.OfertasCollectionGetByIdMoneda = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByIdMoneda, existingCopies);
			copy.SeguroDivisaCollection = (TList<SeguroDivisa>) MakeCopyOf(this.SeguroDivisaCollection, existingCopies);
			copy.ContratosCollectionGetByIdMonedaComision = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdMonedaComision, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollection, existingCopies);
			copy.ComisionistaCollection = (TList<Comisionista>) MakeCopyOf(this.ComisionistaCollection, existingCopies);
			copy.PedidosCompraCollectionGetByIdMonedaComision = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdMonedaComision, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.EmpresasCollection = (TList<Empresas>) MakeCopyOf(this.EmpresasCollection, existingCopies);
			copy.TarifaCollection = (TList<Tarifa>) MakeCopyOf(this.TarifaCollection, existingCopies);
			copy.ContratosCollectionGetByIdMonedaComision2 = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdMonedaComision2, existingCopies);
			copy.TarifaArticuloCollection = (TList<TarifaArticulo>) MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
			copy.ArticulosCollection = (TList<Articulos>) MakeCopyOf(this.ArticulosCollection, existingCopies);
			copy.ContratosCompraCollectionGetByIdMonedaComision = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdMonedaComision, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>) MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.LineaCompuestoCollection = (TList<LineaCompuesto>) MakeCopyOf(this.LineaCompuestoCollection, existingCopies);
			copy.ConfiguracionCollection = (TList<Configuracion>) MakeCopyOf(this.ConfiguracionCollection, existingCopies);
			copy.OfertasCollectionGetByIdMonedaComision = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByIdMonedaComision, existingCopies);
			copy.ProveedorCollectionGetByIdMoneda = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdMoneda, existingCopies);
			copy.ContratosCompraCollectionGetByIdMoneda = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdMoneda, existingCopies);
			copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
			copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			copy.ClientesCollectionGetByIdMoneda = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdMoneda, existingCopies);
			copy.ProveedorCollectionGetByIdMonedaComision = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdMonedaComision, existingCopies);
			copy.AlbaranesCollectionGetByIdMonedaComision = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollectionGetByIdMonedaComision, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>) MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.AlbaranesCollectionGetByIdMoneda = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollectionGetByIdMoneda, existingCopies);
			// State is set last: the setters above turn an Unchanged state into Changed, so
			// copying it first would give an Unchanged source a Changed copy.
			copy.EntityState = this.EntityState;
			// Events are turned back on before the copy is returned, so later edits on it behave
			// normally.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Copies this instance. 
		/// </summary>
		/// <returns>A new <see cref="Monedas"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// The primary key property values are copied, so the returned instance is a copy
		/// of the original in all property values.
		/// </remarks>
		public virtual Monedas Copy()
		{
			// Starts a fresh map, so the copy shares no copied objects with any other copy
			// operation.
			return this.Copy(null);
		}

		#endregion

		#region Clone/MakeCopyOf Methods
		
		/// <summary>
		/// Copies this instance. 
		/// </summary>
		/// <returns>A new <see cref="Monedas"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// The primary key property values are copied, so the returned instance is a copy
		/// of the original in all property values.
		/// </remarks>
		public object Clone()
		{
			// Same as Copy(), typed as object for ICloneable.
			return Copy(null);
		}
		
		/// <summary>
		/// Copies this instance. 
		/// </summary>
		/// <returns>A new <see cref="Monedas"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// The primary key property values are copied, so the returned instance is a copy
		/// of the original in all property values.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			// Lets a caller that already holds a map, such as the two-argument MakeCopyOf through
			// ICloneableEx, pass it down.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Copies the Collection. 
		/// </summary>
		/// <returns>A new <see cref="TList&lt;Monedas&gt;"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// The primary key property values are copied, so the returned instance is a copy
		/// of the original in all property values.
		/// </remarks>
		public static object MakeCopyOf(object x)
		{		
			// Null gives null; anything cloneable is cloned through ICloneable; any other object
			// throws NotSupportedException. The data object's Clone() uses this form, so no map is
			// shared there.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
			    return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Copies the Collection by Making a copy of each entity in the collection
		/// </summary>
		/// <returns>A new <see cref="TList&lt;Monedas&gt;"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// The primary key property values are copied, so the returned instance is a copy
		/// of the original in all property values.
		/// </remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the map travels on; an object that is only ICloneable
			// is cloned without the map, so objects below it may be copied more than once.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
			    return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
			    return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep Copies the entity.
		/// </summary>
		/// <returns>A new <see cref="Monedas"/> instance.</returns>
		/// <remarks>
		/// This method performs a deep copy by using the existing
		/// property values to initialize the fields in the new instance.
		/// </remarks>
		public virtual Monedas DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than to Copy, so it does not go through the
			// map-based path above.
			return EntityHelper.Clone<Monedas>(this as Monedas);
		}

		#endregion

		#region Misc

		/// <summary>
		/// Cancels all changes.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first, which may also remove a binding-added row
			// from its owning list; only then is the data replaced from the snapshot.
			IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();
			
			// Cleared before the replacement is chosen; one of the two branches below assigns a
			// new object in every case.
			entityData = null;
			if (_originalData != null)
			{
				// A clone, not the snapshot itself, becomes live, so further edits leave the
				// snapshot intact and CancelChanges can be repeated.
				entityData = (_originalData.Clone() as MonedasEntityData);
			}
			else
			{
				// Without any AcceptChanges the entity is reset to a blank data object: null
				// values, lists created on demand and the Added state.
				entityData = new MonedasEntityData();
			}
		}

        /// <summary>
		/// Accepts the changes made to this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot taken next reflects whatever that call
			// changes on this entity.
			base.AcceptChanges();
			_originalData = null;
            // Cloned so later edits to the live data cannot alter the baseline; the clone includes
            // any non-null lists and the state.
            _originalData = (entityData.Clone() as MonedasEntityData);
		}

		#endregion Misc

		#region Equals Methods

        /// <summary>
        /// This compares the current data with the snapshot taken by AcceptChanges; before the
        /// first one the entity counts as changed. A column that is not listed returns false.
        /// </summary>
        public bool IsPropertyChanged(MonedasColumn column)
        {
			// Example: after AcceptChanges with CambioEuroMoneda 1.10, setting 1.25 makes this
			// return true, and setting 1.10 back makes it false again, since only current and
			// snapshot values are compared, not the edit history.
			if (_originalData == null)
				return true;
			switch( column )
			{
				case MonedasColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case MonedasColumn.Moneda:
					return entityData.Moneda != _originalData.Moneda;
				case MonedasColumn.CambioEuroMoneda:
					return entityData.CambioEuroMoneda != _originalData.CambioEuroMoneda;
				case MonedasColumn.CambioMonedaEuro:
					return entityData.CambioMonedaEuro != _originalData.CambioMonedaEuro;
				default:
					return false;
			}
        }

		/// <summary>
		/// Verify if the data of this entity has been modified.
		/// </summary>
		/// <returns>
		/// True if some properties data has been modified.
		/// </returns>
		public bool HasDataChanged()
		{
			// Checks the four columns only; related lists, OriginalIdMoneda and EntityState are
			// not compared. Once result is true the remaining comparisons are skipped by the
			// short-circuit ||.
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || entityData.IdMoneda != _originalData.IdMoneda;
			result = result || entityData.Moneda != _originalData.Moneda;
			result = result || entityData.CambioEuroMoneda != _originalData.CambioEuroMoneda;
			result = result || entityData.CambioMonedaEuro != _originalData.CambioMonedaEuro;
			return result;
		}

		/// <summary>
		/// With a snapshot, builds a new Added entity from its four values only, without lists or
		/// OriginalIdMoneda; without one, returns a full copy of the current entity with lists and
		/// state.
		/// </summary>
		public Monedas GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateMonedas(_originalData.IdMoneda, _originalData.Moneda, _originalData.CambioEuroMoneda, _originalData.CambioMonedaEuro);
			else
				return (Monedas)this.Clone();
		}

		/// <summary>
		/// Any MonedasBase, including other subclasses, is compared by value; null, DBNull.Value
		/// and other types give false.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is MonedasBase)
			{
				return ValueEquals(this, (MonedasBase)Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// XOR of the string hash codes of the four columns, with null treated as an empty string,
		/// so Moneda null and Moneda "" hash alike while ValueEquals still tells them apart. The
		/// hash follows current values, so changing a column while the entity is a key in a hashed
		/// collection makes it unfindable there.
		/// </summary>
		public override int GetHashCode()
        {
			return ((IdMoneda == null) ? string.Empty : IdMoneda).GetHashCode()
				^ (Moneda == null ? String.Empty : Moneda.ToString()).GetHashCode()
				^ (CambioEuroMoneda == null ? String.Empty : CambioEuroMoneda.ToString()).GetHashCode()
				^ (CambioMonedaEuro == null ? String.Empty : CambioMonedaEuro.ToString()).GetHashCode();
        }

		/// <summary>
		/// Check if the instances are equal.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>Retruns true if instances are equal</returns>
		public virtual bool Equals(MonedasBase toObject)
		{
			// Typed overload: null gives false, anything else goes to ValueEquals.
			if (toObject == null) { return false; }
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two instances.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>Retruns true if instances are equal</returns>
		public static bool ValueEquals(MonedasBase Object1, MonedasBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) { return true; }
			if ((Object1 == null ^ Object2 == null)) { return false; }

			bool equal = true;
			
			// String == compares text, and two null IdMoneda values count as equal.
			if (Object1.IdMoneda != Object2.IdMoneda)
			{
				equal = false;
			}
			
			// For each nullable column, both non-null compares values, exactly one null means
			// unequal, and both null leaves equal untouched; for example Moneda null on both sides
			// with rates 2.0 and 2.00 still gives true.
			if (Object1.Moneda != null && Object2.Moneda != null)
			{
				if (Object1.Moneda != Object2.Moneda)
				{
					equal = false;
				}
			}
			else if ((Object1.Moneda == null ^ Object2.Moneda == null))
			{
				equal = false;
			}
			
			if (Object1.CambioEuroMoneda != null && Object2.CambioEuroMoneda != null)
			{
				if (Object1.CambioEuroMoneda != Object2.CambioEuroMoneda)
				{
					equal = false;
				}
			}
			else if ((Object1.CambioEuroMoneda == null ^ Object2.CambioEuroMoneda == null))
			{
				equal = false;
			}
			
			if (Object1.CambioMonedaEuro != null && Object2.CambioMonedaEuro != null)
			{
				if (Object1.CambioMonedaEuro != Object2.CambioMonedaEuro)
				{
					equal = false;
				}
			}
			else if ((Object1.CambioMonedaEuro == null ^ Object2.CambioMonedaEuro == null))
			{
				equal = false;
			}
			
			// Only the four columns decide; EntityState, lists, custom fields and OriginalIdMoneda
			// are ignored, and every column is checked even after a mismatch.
			return equal;
		}
		
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Not serialized, so handlers are not carried into a deserialized entity.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			// Site storage for IComponent; nothing in this class reads it.
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Disposes component and releases all resources held.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its owning list before Disposed fires; its data,
			// snapshot and other event subscribers stay in place.
			parentCollection = null;
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object once disposal has been done
			// explicitly.
			System.GC.SuppressFinalize(this);
		}
				
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path where disposing is true.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<MonedasKey> Members

		/// <summary>
		/// Gets or sets the primary key object for this entity. 
		/// </summary>
		[XmlIgnore()]
		public virtual MonedasKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity; the IdMoneda setter writes into
				// this same object, so it is not rebuilt on key changes made through that setter.
				if (_entityId == null)
				{
					_entityId = new MonedasKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is rebound to this entity first; assigning null lets the next
				// read create a fresh key for this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}

		#endregion

		#region Table Related Properties

		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// State lives in the data object, so the backup, the snapshot and every data clone
			// carry it, and CancelEdit or CancelChanges restore it together with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion Table Related Properties

		#region Source Back Tracking

		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "Monedas|" plus IdMoneda, for example "Monedas|EUR", and cached;
				// later changes to IdMoneda do not alter it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Monedas")
						.Append("|").Append( this.IdMoneda.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			// A null assignment is ignored, so the cached key cannot be cleared this way.
			set { if (value != null) entityTrackingKey = value; }
		}		
		#endregion Source Back Tracking

		#region Object Overrides

		/// <summary>
		/// Returns a string that represents the current entity.
		/// It lists the type name followed by one line each for IdMoneda, Moneda, CambioEuroMoneda and CambioMonedaEuro.
		/// </summary>
		/// <returns>A string that represents the current object</returns>
		public override string ToString()
		{
			// Format item 5 is the runtime type name and item 4 the newline, so the text starts
			// with the type name followed by one "- Name: value" line per column, with null values
			// shown as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdMoneda: {0}{4}- Moneda: {1}{4}- CambioEuroMoneda: {2}{4}- CambioMonedaEuro: {3}{4}", this.IdMoneda, (this.Moneda == null ? String.Empty : this.Moneda.ToString()), (this.CambioEuroMoneda == null ? String.Empty : this.CambioEuroMoneda.ToString()), (this.CambioMonedaEuro == null ? String.Empty : this.CambioMonedaEuro.ToString()), Environment.NewLine, this.GetType());
		}
		
		#endregion Object Overrides

		#region Implement IChangeStatus

		/// <summary>
		/// Shorthand that raises ColumnChanging with a null value.
		/// </summary>
		public virtual void OnColumnChanging(MonedasColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Shorthand that raises ColumnChanged with a null value; the owning list is still
		/// notified.
		/// </summary>
		public virtual void OnColumnChanged(MonedasColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Does nothing while SuppressEntityEvents is set; unlike OnColumnChanged it never notifies
		/// the owning list.
		/// </summary>
		public virtual void OnColumnChanging(MonedasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				MonedasEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new MonedasEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// The owning list is notified after the ColumnChanged handlers, and only when events are
		/// not suppressed; OnEntityChanged adds the check for an open binding edit.
		/// </summary>
		public virtual void OnColumnChanged(MonedasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				MonedasEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new MonedasEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}

        /// <summary>
		/// Returns the data about this entity before any property values were changed.
		/// </summary>
		[Browsable(false)]
        public MonedasEntityData OriginalData
        {
			// Returns the snapshot object itself, null before the first AcceptChanges; changing
			// its fields shifts the baseline used by IsPropertyChanged, HasDataChanged,
			// GetOriginalEntity and CancelChanges.
			get { return _originalData; }
        }

		/// <summary>
		/// Raised by the setters before a column value is stored; not serialized with the entity.
		/// </summary>
		[field:NonSerialized]
		public event MonedasEventHandler ColumnChanging;
		
		/// <summary>
		/// Raised after a column value is stored; not serialized with the entity.
		/// </summary>
		[field:NonSerialized]
		public event MonedasEventHandler ColumnChanged;

		#endregion Implement IChangeStatus

		#region Transaction Methods

		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit; while set, repeated BeginEdit calls and
		/// owning-list notifications are skipped.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion Transaction Methods

		#region EntityData class

		/// <summary>
		/// This class is the data structure for the <see cref="Monedas"/> type.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class MonedasEntityData : ICloneable, ICloneableEx
		{ 	
			#region Private Data Members
			
			/// <summary>
			/// Public fields written directly by the entity's properties; assigning them here
			/// bypasses the events and state changes that the outer setters perform.
			/// </summary>
			public string IdMoneda;
			public string OriginalIdMoneda;
			public string Moneda = null;
			public decimal? CambioEuroMoneda = null;
			public decimal? CambioMonedaEuro = null;

			/// <summary>
			/// Backing fields for the related lists; each stays null until its property is read or
			/// assigned, which Clone() checks so untouched lists stay null in its copy.
			/// </summary>
			private TList<GastoEmpleado> _gastoEmpleadoIdMoneda;
			private TList<Ofertas> _ofertasIdMonedaComision2GetByIdMonedaComision2;
			private TList<Facturas> _facturasIdMoneda;
			private TList<PedidosCompra> _pedidosCompraIdMonedaComisionGetByIdMoneda;
			private TList<Pedidos> _pedidosIdMonedaComisionGetByIdMonedaComision;
			private TList<AlbaranCompra> _albaranCompraIdMonedaComisionGetByIdMonedaComision;
			private TList<ArticuloEmpresa> _articuloEmpresaIdMoneda;
			private TList<Contratos> _contratosIdMonedaComision2GetByIdMoneda;
			private TList<FacturaCompra> _facturaCompraIdMoneda;
			private TList<AlbaranCompra> _albaranCompraIdMonedaComisionGetByIdMoneda;
			private TList<Pedidos> _pedidosIdMonedaComisionGetByIdMoneda;
			private TList<CosteProyecto> _costeProyectoIdMoneda;
			private TList<ParteOF> _parteOFIdMoneda;
			private TList<Clientes> _clientesIdMonedaComisionGetByIdMonedaComision;
			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdMoneda;
			private TList<Ofertas> _ofertasIdMonedaComision2GetByIdMoneda;
			private TList<SeguroDivisa> _seguroDivisaIdMoneda;
			private TList<Contratos> _contratosIdMonedaComisionGetByIdMonedaComision;
			private TList<ParteOTM> _parteOTMIdMoneda;
			private TList<Comisionista> _comisionistaIdMonedaComision;
			private TList<PedidosCompra> _pedidosCompraIdMonedaComisionGetByIdMonedaComision;
			private TList<LineaOTM> _lineaOTMIdMoneda;
			private TList<Empresas> _empresasIdMoneda;
			private TList<Tarifa> _tarifaIdMoneda;
			private TList<Contratos> _contratosIdMonedaComision2GetByIdMonedaComision2;
			private TList<TarifaArticulo> _tarifaArticuloIdMoneda;
			private TList<Articulos> _articulosIdMoneda;
			private TList<ContratosCompra> _contratosCompraIdMonedaComisionGetByIdMonedaComision;
			private TList<Empleados> _empleadosIdMoneda;
			private TList<LineaCompuesto> _lineaCompuestoIdMoneda;
			private TList<Configuracion> _configuracionIdMoneda;
			private TList<Ofertas> _ofertasIdMonedaComisionGetByIdMonedaComision;
			private TList<Proveedor> _proveedorIdMonedaComisionGetByIdMoneda;
			private TList<ContratosCompra> _contratosCompraIdMonedaComisionGetByIdMoneda;
			private TList<PrecioArticuloEmpresa> _precioArticuloEmpresaIdMoneda;
			private TList<SeguimientoComercial> _seguimientoComercialIdMoneda;
			private TList<LineaParteOTM> _lineaParteOTMIdMoneda;
			private TList<Clientes> _clientesIdMonedaComisionGetByIdMoneda;
			private TList<Proveedor> _proveedorIdMonedaComisionGetByIdMonedaComision;
			private TList<Albaranes> _albaranesIdMonedaComisionGetByIdMonedaComision;
			private TList<Representantes> _representantesIdMonedaComision;
			private TList<Albaranes> _albaranesIdMonedaComisionGetByIdMoneda;

			#endregion Private Data Members

			#region Related TList Properties
			/// <summary>
			/// Reading creates and keeps an empty list when the field is null; every list property
			/// below follows this pattern.
			/// </summary>
			public TList<GastoEmpleado> GastoEmpleadoCollection
			{
				get
				{
					if (_gastoEmpleadoIdMoneda == null)
					{
						_gastoEmpleadoIdMoneda = new TList<GastoEmpleado>();
					}
					
					return _gastoEmpleadoIdMoneda;
				}
				set { _gastoEmpleadoIdMoneda = value; }
			}

			public TList<Ofertas> OfertasCollectionGetByIdMonedaComision2
			{
				get
				{
					if (_ofertasIdMonedaComision2GetByIdMonedaComision2 == null)
					{
						_ofertasIdMonedaComision2GetByIdMonedaComision2 = new TList<Ofertas>();
					}
					
					return _ofertasIdMonedaComision2GetByIdMonedaComision2;
				}
				set { _ofertasIdMonedaComision2GetByIdMonedaComision2 = value; }
			}

			public TList<Facturas> FacturasCollection
			{
				get
				{
					if (_facturasIdMoneda == null)
					{
						_facturasIdMoneda = new TList<Facturas>();
					}
					
					return _facturasIdMoneda;
				}
				set { _facturasIdMoneda = value; }
			}

			public TList<PedidosCompra> PedidosCompraCollectionGetByIdMoneda
			{
				get
				{
					if (_pedidosCompraIdMonedaComisionGetByIdMoneda == null)
					{
						_pedidosCompraIdMonedaComisionGetByIdMoneda = new TList<PedidosCompra>();
					}
					
					return _pedidosCompraIdMonedaComisionGetByIdMoneda;
				}
				set { _pedidosCompraIdMonedaComisionGetByIdMoneda = value; }
			}

			public TList<Pedidos> PedidosCollectionGetByIdMonedaComision
			{
				get
				{
					if (_pedidosIdMonedaComisionGetByIdMonedaComision == null)
					{
						_pedidosIdMonedaComisionGetByIdMonedaComision = new TList<Pedidos>();
					}
					
					return _pedidosIdMonedaComisionGetByIdMonedaComision;
				}
				set { _pedidosIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdMonedaComision
			{
				get
				{
					if (_albaranCompraIdMonedaComisionGetByIdMonedaComision == null)
					{
						_albaranCompraIdMonedaComisionGetByIdMonedaComision = new TList<AlbaranCompra>();
					}
					
					return _albaranCompraIdMonedaComisionGetByIdMonedaComision;
				}
				set { _albaranCompraIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<ArticuloEmpresa> ArticuloEmpresaCollection
			{
				get
				{
					if (_articuloEmpresaIdMoneda == null)
					{
						_articuloEmpresaIdMoneda = new TList<ArticuloEmpresa>();
					}
					
					return _articuloEmpresaIdMoneda;
				}
				set { _articuloEmpresaIdMoneda = value; }
			}

			/// <summary>
			/// Getter and setter use _contratosIdMonedaComision2GetByIdMoneda, so that field is
			/// what Clone() checks for this list.
			/// </summary>
			public TList<Contratos> ContratosCollectionGetByIdMoneda
			{
				get
				{
					if (_contratosIdMonedaComision2GetByIdMoneda == null)
					{
						_contratosIdMonedaComision2GetByIdMoneda = new TList<Contratos>();
					}
					
					return _contratosIdMonedaComision2GetByIdMoneda;
				}
				set { _contratosIdMonedaComision2GetByIdMoneda = value; }
			}

			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if (_facturaCompraIdMoneda == null)
					{
						_facturaCompraIdMoneda = new TList<FacturaCompra>();
					}
					
					return _facturaCompraIdMoneda;
				}
				set { _facturaCompraIdMoneda = value; }
			}

			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdMoneda
			{
				get
				{
					if (_albaranCompraIdMonedaComisionGetByIdMoneda == null)
					{
						_albaranCompraIdMonedaComisionGetByIdMoneda = new TList<AlbaranCompra>();
					}
					
					return _albaranCompraIdMonedaComisionGetByIdMoneda;
				}
				set { _albaranCompraIdMonedaComisionGetByIdMoneda = value; }
			}

			public TList<Pedidos> PedidosCollectionGetByIdMoneda
			{
				get
				{
					if (_pedidosIdMonedaComisionGetByIdMoneda == null)
					{
						_pedidosIdMonedaComisionGetByIdMoneda = new TList<Pedidos>();
					}
					
					return _pedidosIdMonedaComisionGetByIdMoneda;
				}
				set { _pedidosIdMonedaComisionGetByIdMoneda = value; }
			}

			public TList<CosteProyecto> CosteProyectoCollection
			{
				get
				{
					if (_costeProyectoIdMoneda == null)
					{
						_costeProyectoIdMoneda = new TList<CosteProyecto>();
					}
					
					return _costeProyectoIdMoneda;
				}
				set { _costeProyectoIdMoneda = value; }
			}

			public TList<ParteOF> ParteOFCollection
			{
				get
				{
					if (_parteOFIdMoneda == null)
					{
						_parteOFIdMoneda = new TList<ParteOF>();
					}
					
					return _parteOFIdMoneda;
				}
				set { _parteOFIdMoneda = value; }
			}

			public TList<Clientes> ClientesCollectionGetByIdMonedaComision
			{
				get
				{
					if (_clientesIdMonedaComisionGetByIdMonedaComision == null)
					{
						_clientesIdMonedaComisionGetByIdMonedaComision = new TList<Clientes>();
					}
					
					return _clientesIdMonedaComisionGetByIdMonedaComision;
				}
				set { _clientesIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{
					if (_lineaCosteIncidenciaIdMoneda == null)
					{
						_lineaCosteIncidenciaIdMoneda = new TList<LineaCosteIncidencia>();
					}
					
					return _lineaCosteIncidenciaIdMoneda;
				}
				set { _lineaCosteIncidenciaIdMoneda = value; }
			}

			public TList<Ofertas> OfertasCollectionGetByIdMoneda
			{
				get
				{
					if (_ofertasIdMonedaComision2GetByIdMoneda == null)
					{
						_ofertasIdMonedaComision2GetByIdMoneda = new TList<Ofertas>();
					}
					
					return _ofertasIdMonedaComision2GetByIdMoneda;
				}
				set { _ofertasIdMonedaComision2GetByIdMoneda = value; }
			}

			public TList<SeguroDivisa> SeguroDivisaCollection
			{
				get
				{
					if (_seguroDivisaIdMoneda == null)
					{
						_seguroDivisaIdMoneda = new TList<SeguroDivisa>();
					}
					
					return _seguroDivisaIdMoneda;
				}
				set { _seguroDivisaIdMoneda = value; }
			}

			public TList<Contratos> ContratosCollectionGetByIdMonedaComision
			{
				get
				{
					if (_contratosIdMonedaComisionGetByIdMonedaComision == null)
					{
						_contratosIdMonedaComisionGetByIdMonedaComision = new TList<Contratos>();
					}
					
					return _contratosIdMonedaComisionGetByIdMonedaComision;
				}
				set { _contratosIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdMoneda == null)
					{
						_parteOTMIdMoneda = new TList<ParteOTM>();
					}
					
					return _parteOTMIdMoneda;
				}
				set { _parteOTMIdMoneda = value; }
			}

			public TList<Comisionista> ComisionistaCollection
			{
				get
				{
					if (_comisionistaIdMonedaComision == null)
					{
						_comisionistaIdMonedaComision = new TList<Comisionista>();
					}
					
					return _comisionistaIdMonedaComision;
				}
				set { _comisionistaIdMonedaComision = value; }
			}

			public TList<PedidosCompra> PedidosCompraCollectionGetByIdMonedaComision
			{
				get
				{
					if (_pedidosCompraIdMonedaComisionGetByIdMonedaComision == null)
					{
						_pedidosCompraIdMonedaComisionGetByIdMonedaComision = new TList<PedidosCompra>();
					}
					
					return _pedidosCompraIdMonedaComisionGetByIdMonedaComision;
				}
				set { _pedidosCompraIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if (_lineaOTMIdMoneda == null)
					{
						_lineaOTMIdMoneda = new TList<LineaOTM>();
					}
					
					return _lineaOTMIdMoneda;
				}
				set { _lineaOTMIdMoneda = value; }
			}

			public TList<Empresas> EmpresasCollection
			{
				get
				{
					if (_empresasIdMoneda == null)
					{
						_empresasIdMoneda = new TList<Empresas>();
					}
					
					return _empresasIdMoneda;
				}
				set { _empresasIdMoneda = value; }
			}

			public TList<Tarifa> TarifaCollection
			{
				get
				{
					if (_tarifaIdMoneda == null)
					{
						_tarifaIdMoneda = new TList<Tarifa>();
					}
					
					return _tarifaIdMoneda;
				}
				set { _tarifaIdMoneda = value; }
			}

			public TList<Contratos> ContratosCollectionGetByIdMonedaComision2
			{
				get
				{
					if (_contratosIdMonedaComision2GetByIdMonedaComision2 == null)
					{
						_contratosIdMonedaComision2GetByIdMonedaComision2 = new TList<Contratos>();
					}
					
					return _contratosIdMonedaComision2GetByIdMonedaComision2;
				}
				set { _contratosIdMonedaComision2GetByIdMonedaComision2 = value; }
			}

			public TList<TarifaArticulo> TarifaArticuloCollection
			{
				get
				{
					if (_tarifaArticuloIdMoneda == null)
					{
						_tarifaArticuloIdMoneda = new TList<TarifaArticulo>();
					}
					
					return _tarifaArticuloIdMoneda;
				}
				set { _tarifaArticuloIdMoneda = value; }
			}

			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if (_articulosIdMoneda == null)
					{
						_articulosIdMoneda = new TList<Articulos>();
					}
					
					return _articulosIdMoneda;
				}
				set { _articulosIdMoneda = value; }
			}

			public TList<ContratosCompra> ContratosCompraCollectionGetByIdMonedaComision
			{
				get
				{
					if (_contratosCompraIdMonedaComisionGetByIdMonedaComision == null)
					{
						_contratosCompraIdMonedaComisionGetByIdMonedaComision = new TList<ContratosCompra>();
					}
					
					return _contratosCompraIdMonedaComisionGetByIdMonedaComision;
				}
				set { _contratosCompraIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<Empleados> EmpleadosCollection
			{
				get
				{
					if (_empleadosIdMoneda == null)
					{
						_empleadosIdMoneda = new TList<Empleados>();
					}
					
					return _empleadosIdMoneda;
				}
				set { _empleadosIdMoneda = value; }
			}

			public TList<LineaCompuesto> LineaCompuestoCollection
			{
				get
				{
					if (_lineaCompuestoIdMoneda == null)
					{
						_lineaCompuestoIdMoneda = new TList<LineaCompuesto>();
					}
					
					return _lineaCompuestoIdMoneda;
				}
				set { _lineaCompuestoIdMoneda = value; }
			}

			public TList<Configuracion> ConfiguracionCollection
			{
				get
				{
					if (_configuracionIdMoneda == null)
					{
						_configuracionIdMoneda = new TList<Configuracion>();
					}
					
					return _configuracionIdMoneda;
				}
				set { _configuracionIdMoneda = value; }
			}

			public TList<Ofertas> OfertasCollectionGetByIdMonedaComision
			{
				get
				{
					if (_ofertasIdMonedaComisionGetByIdMonedaComision == null)
					{
						_ofertasIdMonedaComisionGetByIdMonedaComision = new TList<Ofertas>();
					}
					
					return _ofertasIdMonedaComisionGetByIdMonedaComision;
				}
				set { _ofertasIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<Proveedor> ProveedorCollectionGetByIdMoneda
			{
				get
				{
					if (_proveedorIdMonedaComisionGetByIdMoneda == null)
					{
						_proveedorIdMonedaComisionGetByIdMoneda = new TList<Proveedor>();
					}
					
					return _proveedorIdMonedaComisionGetByIdMoneda;
				}
				set { _proveedorIdMonedaComisionGetByIdMoneda = value; }
			}

			public TList<ContratosCompra> ContratosCompraCollectionGetByIdMoneda
			{
				get
				{
					if (_contratosCompraIdMonedaComisionGetByIdMoneda == null)
					{
						_contratosCompraIdMonedaComisionGetByIdMoneda = new TList<ContratosCompra>();
					}
					
					return _contratosCompraIdMonedaComisionGetByIdMoneda;
				}
				set { _contratosCompraIdMonedaComisionGetByIdMoneda = value; }
			}

			public TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
			{
				get
				{
					if (_precioArticuloEmpresaIdMoneda == null)
					{
						_precioArticuloEmpresaIdMoneda = new TList<PrecioArticuloEmpresa>();
					}
					
					return _precioArticuloEmpresaIdMoneda;
				}
				set { _precioArticuloEmpresaIdMoneda = value; }
			}

			public TList<SeguimientoComercial> SeguimientoComercialCollection
			{
				get
				{
					if (_seguimientoComercialIdMoneda == null)
					{
						_seguimientoComercialIdMoneda = new TList<SeguimientoComercial>();
					}
					
					return _seguimientoComercialIdMoneda;
				}
				set { _seguimientoComercialIdMoneda = value; }
			}

			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdMoneda == null)
					{
						_lineaParteOTMIdMoneda = new TList<LineaParteOTM>();
					}
					
					return _lineaParteOTMIdMoneda;
				}
				set { _lineaParteOTMIdMoneda = value; }
			}

			public TList<Clientes> ClientesCollectionGetByIdMoneda
			{
				get
				{
					if (_clientesIdMonedaComisionGetByIdMoneda == null)
					{
						_clientesIdMonedaComisionGetByIdMoneda = new TList<Clientes>();
					}
					
					return _clientesIdMonedaComisionGetByIdMoneda;
				}
				set { _clientesIdMonedaComisionGetByIdMoneda = value; }
			}

			public TList<Proveedor> ProveedorCollectionGetByIdMonedaComision
			{
				get
				{
					if (_proveedorIdMonedaComisionGetByIdMonedaComision == null)
					{
						_proveedorIdMonedaComisionGetByIdMonedaComision = new TList<Proveedor>();
					}
					
					return _proveedorIdMonedaComisionGetByIdMonedaComision;
				}
				set { _proveedorIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<Albaranes> AlbaranesCollectionGetByIdMonedaComision
			{
				get
				{
					if (_albaranesIdMonedaComisionGetByIdMonedaComision == null)
					{
						_albaranesIdMonedaComisionGetByIdMonedaComision = new TList<Albaranes>();
					}
					
					return _albaranesIdMonedaComisionGetByIdMonedaComision;
				}
				set { _albaranesIdMonedaComisionGetByIdMonedaComision = value; }
			}

			public TList<Representantes> RepresentantesCollection
			{
				get
				{
					if (_representantesIdMonedaComision == null)
					{
						_representantesIdMonedaComision = new TList<Representantes>();
					}
					
					return _representantesIdMonedaComision;
				}
				set { _representantesIdMonedaComision = value; }
			}

			public TList<Albaranes> AlbaranesCollectionGetByIdMoneda
			{
				get
				{
					if (_albaranesIdMonedaComisionGetByIdMoneda == null)
					{
						_albaranesIdMonedaComisionGetByIdMoneda = new TList<Albaranes>();
					}
					
					return _albaranesIdMonedaComisionGetByIdMoneda;
				}
				set { _albaranesIdMonedaComisionGetByIdMoneda = value; }
			}

			
			#endregion Related TList


			#region Source Back Tracking fields
			
			/// <summary>
			/// Starts as Added, so any new data object, including the blank one CancelChanges makes
			/// without a snapshot, reads as an added row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion Source Back Tracking fields

			#region ICloneable Members

			/// <summary>
			/// Clones all the property values.
			/// </summary>
			/// <returns>A new <see cref="MonedasEntityData"/> instance.</returns>
			/// <remarks>
			/// This method performs a deep copy by using the existing
			/// property values to initialize the fields in the new instance.
			/// The primary key property values are copied, so the returned instance is a copy
			/// of the original in all property values.
			/// </remarks>
			public object Clone()
			{
				// Copies the values directly and the relations list by list, without an
				// existing-copies map; this is the form used for the binding backup and the
				// AcceptChanges snapshot.
				MonedasEntityData copy = new MonedasEntityData();
				copy.IdMoneda = this.IdMoneda;
				copy.OriginalIdMoneda = this.OriginalIdMoneda;
				copy.Moneda = this.Moneda;
				copy.CambioEuroMoneda = this.CambioEuroMoneda;
				copy.CambioMonedaEuro = this.CambioMonedaEuro;
			// Fields, not properties, are checked, so a list never read stays null in the copy
			// instead of being created on both sides; each present list is cloned through the
			// one-argument MakeCopyOf, which throws NotSupportedException for a list that is not
			// cloneable.
			if (this._gastoEmpleadoIdMoneda != null)
				copy.GastoEmpleadoCollection = (TList<GastoEmpleado>) MonedasBase.MakeCopyOf(this.GastoEmpleadoCollection);
			if (this._ofertasIdMonedaComision2GetByIdMonedaComision2 != null)
				copy.OfertasCollectionGetByIdMonedaComision2 = (TList<Ofertas>) MonedasBase.MakeCopyOf(this.OfertasCollectionGetByIdMonedaComision2);
			if (this._facturasIdMoneda != null)
				copy.FacturasCollection = (TList<Facturas>) MonedasBase.MakeCopyOf(this.FacturasCollection);
			if (this._pedidosCompraIdMonedaComisionGetByIdMoneda != null)
				copy.PedidosCompraCollectionGetByIdMoneda = (TList<PedidosCompra>) MonedasBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdMoneda);
			if (this._pedidosIdMonedaComisionGetByIdMonedaComision != null)
				copy.PedidosCollectionGetByIdMonedaComision = (TList<Pedidos>) MonedasBase.MakeCopyOf(this.PedidosCollectionGetByIdMonedaComision);
			if (this._albaranCompraIdMonedaComisionGetByIdMonedaComision != null)
				copy.AlbaranCompraCollectionGetByIdMonedaComision = (TList<AlbaranCompra>) MonedasBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdMonedaComision);
			if (this._articuloEmpresaIdMoneda != null)
				copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) MonedasBase.MakeCopyOf(this.ArticuloEmpresaCollection);
			if (this._contratosIdMonedaComision2GetByIdMoneda != null)
				copy.ContratosCollectionGetByIdMoneda = (TList<Contratos>) MonedasBase.MakeCopyOf(this.ContratosCollectionGetByIdMoneda);
			if (this._facturaCompraIdMoneda != null)
				copy.FacturaCompraCollection = (TList<FacturaCompra>) MonedasBase.MakeCopyOf(this.FacturaCompraCollection);
			if (this._albaranCompraIdMonedaComisionGetByIdMoneda != null)
				copy.AlbaranCompraCollectionGetByIdMoneda = (TList<AlbaranCompra>) MonedasBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdMoneda);
			if (this._pedidosIdMonedaComisionGetByIdMoneda != null)
				copy.PedidosCollectionGetByIdMoneda = (TList<Pedidos>) MonedasBase.MakeCopyOf(this.PedidosCollectionGetByIdMoneda);
			if (this._costeProyectoIdMoneda != null)
				copy.CosteProyectoCollection = (TList<CosteProyecto>) MonedasBase.MakeCopyOf(this.CosteProyectoCollection);
			if (this._parteOFIdMoneda != null)
				copy.ParteOFCollection = (TList<ParteOF>) MonedasBase.MakeCopyOf(this.ParteOFCollection);
			if (this._clientesIdMonedaComisionGetByIdMonedaComision != null)
				copy.ClientesCollectionGetByIdMonedaComision = (TList<Clientes>) MonedasBase.MakeCopyOf(this.ClientesCollectionGetByIdMonedaComision);
			if (this._lineaCosteIncidenciaIdMoneda != null)
				copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MonedasBase.MakeCopyOf(this.LineaCosteIncidenciaCollection);
			if (this._ofertasIdMonedaComision2GetByIdMoneda != null)
				copy.OfertasCollectionGetByIdMoneda = (TList<Ofertas>) MonedasBase.MakeCopyOf(this.OfertasCollectionGetByIdMoneda);
			if (this._seguroDivisaIdMoneda != null)
				copy.SeguroDivisaCollection = (TList<SeguroDivisa>) MonedasBase.MakeCopyOf(this.SeguroDivisaCollection);
			if (this._contratosIdMonedaComisionGetByIdMonedaComision != null)
				copy.ContratosCollectionGetByIdMonedaComision = (TList<Contratos>) MonedasBase.MakeCopyOf(this.ContratosCollectionGetByIdMonedaComision);
			if (this._parteOTMIdMoneda != null)
				copy.ParteOTMCollection = (TList<ParteOTM>) MonedasBase.MakeCopyOf(this.ParteOTMCollection);
			if (this._comisionistaIdMonedaComision != null)
				copy.ComisionistaCollection = (TList<Comisionista>) MonedasBase.MakeCopyOf(this.ComisionistaCollection);
			if (this._pedidosCompraIdMonedaComisionGetByIdMonedaComision != null)
				copy.PedidosCompraCollectionGetByIdMonedaComision = (TList<PedidosCompra>) MonedasBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdMonedaComision);
			if (this._lineaOTMIdMoneda != null)
				copy.LineaOTMCollection = (TList<LineaOTM>) MonedasBase.MakeCopyOf(this.LineaOTMCollection);
			if (this._empresasIdMoneda != null)
				copy.EmpresasCollection = (TList<Empresas>) MonedasBase.MakeCopyOf(this.EmpresasCollection);
			if (this._tarifaIdMoneda != null)
				copy.TarifaCollection = (TList<Tarifa>) MonedasBase.MakeCopyOf(this.TarifaCollection);
			if (this._contratosIdMonedaComision2GetByIdMonedaComision2 != null)
				copy.ContratosCollectionGetByIdMonedaComision2 = (TList<Contratos>) MonedasBase.MakeCopyOf(this.ContratosCollectionGetByIdMonedaComision2);
			if (this._tarifaArticuloIdMoneda != null)
				copy.TarifaArticuloCollection = (TList<TarifaArticulo>) MonedasBase.MakeCopyOf(this.TarifaArticuloCollection);
			if (this._articulosIdMoneda != null)
				copy.ArticulosCollection = (TList<Articulos>) MonedasBase.MakeCopyOf(this.ArticulosCollection);
			if (this._contratosCompraIdMonedaComisionGetByIdMonedaComision != null)
				copy.ContratosCompraCollectionGetByIdMonedaComision = (TList<ContratosCompra>) MonedasBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdMonedaComision);
			if (this._empleadosIdMoneda != null)
				copy.EmpleadosCollection = (TList<Empleados>) MonedasBase.MakeCopyOf(this.EmpleadosCollection);
			if (this._lineaCompuestoIdMoneda != null)
				copy.LineaCompuestoCollection = (TList<LineaCompuesto>) MonedasBase.MakeCopyOf(this.LineaCompuestoCollection);
			if (this._configuracionIdMoneda != null)
				copy.ConfiguracionCollection = (TList<Configuracion>) MonedasBase.MakeCopyOf(this.ConfiguracionCollection);
			if (this._ofertasIdMonedaComisionGetByIdMonedaComision != null)
				copy.OfertasCollectionGetByIdMonedaComision = (TList<Ofertas>) MonedasBase.MakeCopyOf(this.OfertasCollectionGetByIdMonedaComision);
			if (this._proveedorIdMonedaComisionGetByIdMoneda != null)
				copy.ProveedorCollectionGetByIdMoneda = (TList<Proveedor>) MonedasBase.MakeCopyOf(this.ProveedorCollectionGetByIdMoneda);
			if (this._contratosCompraIdMonedaComisionGetByIdMoneda != null)
				copy.ContratosCompraCollectionGetByIdMoneda = (TList<ContratosCompra>) MonedasBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdMoneda);
			if (this._precioArticuloEmpresaIdMoneda != null)
				copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MonedasBase.MakeCopyOf(this.PrecioArticuloEmpresaCollection);
			if (this._seguimientoComercialIdMoneda != null)
				copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MonedasBase.MakeCopyOf(this.SeguimientoComercialCollection);
			if (this._lineaParteOTMIdMoneda != null)
				copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MonedasBase.MakeCopyOf(this.LineaParteOTMCollection);
			if (this._clientesIdMonedaComisionGetByIdMoneda != null)
				copy.ClientesCollectionGetByIdMoneda = (TList<Clientes>) MonedasBase.MakeCopyOf(this.ClientesCollectionGetByIdMoneda);
			if (this._proveedorIdMonedaComisionGetByIdMonedaComision != null)
				copy.ProveedorCollectionGetByIdMonedaComision = (TList<Proveedor>) MonedasBase.MakeCopyOf(this.ProveedorCollectionGetByIdMonedaComision);
			if (this._albaranesIdMonedaComisionGetByIdMonedaComision != null)
				copy.AlbaranesCollectionGetByIdMonedaComision = (TList<Albaranes>) MonedasBase.MakeCopyOf(this.AlbaranesCollectionGetByIdMonedaComision);
			if (this._representantesIdMonedaComision != null)
				copy.RepresentantesCollection = (TList<Representantes>) MonedasBase.MakeCopyOf(this.RepresentantesCollection);
			if (this._albaranesIdMonedaComisionGetByIdMoneda != null)
				copy.AlbaranesCollectionGetByIdMoneda = (TList<Albaranes>) MonedasBase.MakeCopyOf(this.AlbaranesCollectionGetByIdMoneda);
				// State is carried over so the backup and snapshot restore it along with the
				// values.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Clones all the property values by making a copy of each entity property value
			/// </summary>
			/// <returns>A new <see cref="MonedasEntityData"/> instance.</returns>
			/// <remarks>
			/// This method performs a deep copy by using the existing
			/// property values to initialize the fields in the new instance.
			/// The primary key property values are copied, so the returned instance is a copy
			/// of the original in all property values.
			/// </remarks>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new one, so this overload also works when called
				// directly.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				// Values and OriginalIdMoneda are copied the same way as in Clone().
				MonedasEntityData copy = new MonedasEntityData();
				copy.IdMoneda = this.IdMoneda;
				copy.OriginalIdMoneda = this.OriginalIdMoneda;
				copy.Moneda = this.Moneda;
				copy.CambioEuroMoneda = this.CambioEuroMoneda;
				copy.CambioMonedaEuro = this.CambioMonedaEuro;
				// Unlike Clone(), this reads every list through its property, so each missing list
				// is first created empty on the source and then copied, leaving all lists present
				// on both objects.
				copy.GastoEmpleadoCollection = (TList<GastoEmpleado>) MonedasBase.MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
				copy.OfertasCollectionGetByIdMonedaComision2 = (TList<Ofertas>) MonedasBase.MakeCopyOf(this.OfertasCollectionGetByIdMonedaComision2, existingCopies);
				copy.FacturasCollection = (TList<Facturas>) MonedasBase.MakeCopyOf(this.FacturasCollection, existingCopies);
				copy.PedidosCompraCollectionGetByIdMoneda = (TList<PedidosCompra>) MonedasBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdMoneda, existingCopies);
				copy.PedidosCollectionGetByIdMonedaComision = (TList<Pedidos>) MonedasBase.MakeCopyOf(this.PedidosCollectionGetByIdMonedaComision, existingCopies);
				copy.AlbaranCompraCollectionGetByIdMonedaComision = (TList<AlbaranCompra>) MonedasBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdMonedaComision, existingCopies);
				copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) MonedasBase.MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
				copy.ContratosCollectionGetByIdMoneda = (TList<Contratos>) MonedasBase.MakeCopyOf(this.ContratosCollectionGetByIdMoneda, existingCopies);
				copy.FacturaCompraCollection = (TList<FacturaCompra>) MonedasBase.MakeCopyOf(this.FacturaCompraCollection, existingCopies);
				copy.AlbaranCompraCollectionGetByIdMoneda = (TList<AlbaranCompra>) MonedasBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdMoneda, existingCopies);
				copy.PedidosCollectionGetByIdMoneda = (TList<Pedidos>) MonedasBase.MakeCopyOf(this.PedidosCollectionGetByIdMoneda, existingCopies);
				copy.CosteProyectoCollection = (TList<CosteProyecto>) MonedasBase.MakeCopyOf(this.CosteProyectoCollection, existingCopies);
				copy.ParteOFCollection = (TList<ParteOF>) MonedasBase.MakeCopyOf(this.ParteOFCollection, existingCopies);
				copy.ClientesCollectionGetByIdMonedaComision = (TList<Clientes>) MonedasBase.MakeCopyOf(this.ClientesCollectionGetByIdMonedaComision, existingCopies);
				copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MonedasBase.MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
				copy.OfertasCollectionGetByIdMoneda = (TList<Ofertas>) MonedasBase.MakeCopyOf(this.OfertasCollectionGetByIdMoneda, existingCopies);
				copy.SeguroDivisaCollection = (TList<SeguroDivisa>) MonedasBase.MakeCopyOf(this.SeguroDivisaCollection, existingCopies);
				copy.ContratosCollectionGetByIdMonedaComision = (TList<Contratos>) MonedasBase.MakeCopyOf(this.ContratosCollectionGetByIdMonedaComision, existingCopies);
				copy.ParteOTMCollection = (TList<ParteOTM>) MonedasBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				copy.ComisionistaCollection = (TList<Comisionista>) MonedasBase.MakeCopyOf(this.ComisionistaCollection, existingCopies);
				copy.PedidosCompraCollectionGetByIdMonedaComision = (TList<PedidosCompra>) MonedasBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdMonedaComision, existingCopies);
				copy.LineaOTMCollection = (TList<LineaOTM>) MonedasBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				copy.EmpresasCollection = (TList<Empresas>) MonedasBase.MakeCopyOf(this.EmpresasCollection, existingCopies);
				copy.TarifaCollection = (TList<Tarifa>) MonedasBase.MakeCopyOf(this.TarifaCollection, existingCopies);
				copy.ContratosCollectionGetByIdMonedaComision2 = (TList<Contratos>) MonedasBase.MakeCopyOf(this.ContratosCollectionGetByIdMonedaComision2, existingCopies);
				copy.TarifaArticuloCollection = (TList<TarifaArticulo>) MonedasBase.MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
				copy.ArticulosCollection = (TList<Articulos>) MonedasBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				copy.ContratosCompraCollectionGetByIdMonedaComision = (TList<ContratosCompra>) MonedasBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdMonedaComision, existingCopies);
				copy.EmpleadosCollection = (TList<Empleados>) MonedasBase.MakeCopyOf(this.EmpleadosCollection, existingCopies);
				copy.LineaCompuestoCollection = (TList<LineaCompuesto>) MonedasBase.MakeCopyOf(this.LineaCompuestoCollection, existingCopies);
				copy.ConfiguracionCollection = (TList<Configuracion>) MonedasBase.MakeCopyOf(this.ConfiguracionCollection, existingCopies);
				copy.OfertasCollectionGetByIdMonedaComision = (TList<Ofertas>) MonedasBase.MakeCopyOf(this.OfertasCollectionGetByIdMonedaComision, existingCopies);
				copy.ProveedorCollectionGetByIdMoneda = (TList<Proveedor>) MonedasBase.MakeCopyOf(this.ProveedorCollectionGetByIdMoneda, existingCopies);
				copy.ContratosCompraCollectionGetByIdMoneda = (TList<ContratosCompra>) MonedasBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdMoneda, existingCopies);
				copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MonedasBase.MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
				copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MonedasBase.MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
				copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MonedasBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				copy.ClientesCollectionGetByIdMoneda = (TList<Clientes>) MonedasBase.MakeCopyOf(this.ClientesCollectionGetByIdMoneda, existingCopies);
				copy.ProveedorCollectionGetByIdMonedaComision = (TList<Proveedor>) MonedasBase.MakeCopyOf(this.ProveedorCollectionGetByIdMonedaComision, existingCopies);
				copy.AlbaranesCollectionGetByIdMonedaComision = (TList<Albaranes>) MonedasBase.MakeCopyOf(this.AlbaranesCollectionGetByIdMonedaComision, existingCopies);
				copy.RepresentantesCollection = (TList<Representantes>) MonedasBase.MakeCopyOf(this.RepresentantesCollection, existingCopies);
				copy.AlbaranesCollectionGetByIdMoneda = (TList<Albaranes>) MonedasBase.MakeCopyOf(this.AlbaranesCollectionGetByIdMoneda, existingCopies);
				// State is carried over here too, so a copy made through the map keeps the
				// source's state.
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion EntityData class 
	}
	
	#region MonedasEventHandler
	
	/// <summary>
	/// Represents the method that will handle the <see cref="MonedasBase.ColumnChanging"/> and <see cref="MonedasBase.ColumnChanged"/> events.
	/// </summary>
	public delegate void MonedasEventHandler(object sender, MonedasEventArgs e);

	#endregion MonedasEventHandler
	
	#region MonedasEventArgs
	/// <summary>
	/// Provides data for the <see cref="MonedasBase.ColumnChanging"/> and <see cref="MonedasBase.ColumnChanged"/> events.
	/// </summary>
	public class MonedasEventArgs : EntityColumnChangedEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MonedasEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected by the operation.</param>        
		/// <param name="value">the value of the data</param>		
		public MonedasEventArgs(MonedasColumn column, object value) : base(column, value)
		{
		}
	}
	#endregion MonedasEventArgs
}
#pragma warning restore 1591

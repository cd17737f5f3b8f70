using System;
using Obvobex.Altrix.Model;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Abstract base class for <see cref="Proveedor"/> domain model class.
	/// </summary>
	public abstract partial class ProveedorBase : EntityBase
		, IProveedor
		, IEntityId< ProveedorKey >
	{
	
		#region Common Public Methods
		
		/// <summary>
		///		Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			StringBuilder tmpBuilder = new StringBuilder();
			// Placeholders {0} to {73} follow the argument order below one for one. {74} is the
			// line break and {75} is the runtime type name, which comes first in the output. A new
			// field must go before Environment.NewLine, and {74} and {75} must be renumbered.
			// Otherwise String.Format throws FormatException or puts values under the wrong
			// labels.
			tmpBuilder.Append(string.Format(CultureInfo.InvariantCulture, "{75}{74}- IdProveedor: {0}{74}- RazonSocial: {1}{74}- CIFDNI: {2}{74}- IdSysEmpresa: {3}{74}- Empresa: {4}{74}- Actividad: {5}{74}- Homologado: {6}{74}- IdDepartamento: {7}{74}- IdClasificacionProveedor: {8}{74}- IdClienteDelProveedor: {9}{74}- IdIdioma: {10}{74}- IdSector: {11}{74}- ObservacionesProveedor: {12}{74}- TratamientoIVA: {13}{74}- Bloqueado: {14}{74}- DtoProntoPago: {15}{74}- NumeroPagos: {16}{74}- DiasPrimerPago: {17}{74}- DiasSiguientesPagos: {18}{74}- DiaPago1: {19}{74}- DiaPago2: {20}{74}- InicioNoPago: {21}{74}- FinNoPago: {22}{74}- MantenerCambioDivisa: {23}{74}- IdFormaPago: {24}{74}- IdBanco: {25}{74}- IdOficinaBanco: {26}{74}- DC: {27}{74}- CCC: {28}{74}- IdTransportista: {29}{74}- IBAN: {30}{74}- IdIncoterm: {31}{74}- TipoPortes: {32}{74}- MunicipioIncoterm: {33}{74}- VencimientoNatural: {34}{74}- CuentaContable: {35}{74}- Telefono: {36}{74}- Telefono2: {37}{74}- FAX: {38}{74}- EMail: {39}{74}- Web: {40}{74}- IdRegion: {41}{74}- Direccion: {42}{74}- CodigoPostal: {43}{74}- Municipio: {44}{74}- Provincia: {45}{74}- IdPais: {46}{74}- IdMoneda: {47}{74}- TipoExpedicion: {48}{74}- FormaPago: {49}{74}- IdGrupoEmpresarial: {50}{74}- ContarPago: {51}{74}- ExtensionTelefono: {52}{74}- RefProveedor: {53}{74}- TiempoEntregaPedido: {54}{74}- EsFabricante: {55}{74}- IdDomicilioEnvio: {56}{74}- IdDomicilioFactura: {57}{74}- ImporteTransporte: {58}{74}- DtoCompras: {59}{74}- IdRepresentante: {60}{74}- TipoComision: {61}{74}- FactorComision: {62}{74}- PorcentajeRetencion: {63}{74}- IdSysStamp: {64}{74}- IdMonedaComision: {65}{74}- IdTipoTransaccion: {66}{74}- IdContinente: {67}{74}- IdTarifa: {68}{74}- EsTrader: {69}{74}- IdDomicilioProcedencia: {70}{74}- FechaHomologacion: {71}{74}- HomologadoEUDR: {72}{74}- FechaHomologacionEUDR: {73}{74}"
			, this.IdProveedor == null ? string.Empty : this.IdProveedor.ToString()
			, this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString()
			, this.CIFDNI == null ? string.Empty : this.CIFDNI.ToString()
			, this.IdSysEmpresa
			, this.Empresa == null ? string.Empty : this.Empresa.ToString()
			, this.Actividad == null ? string.Empty : this.Actividad.ToString()
			, this.Homologado
			, this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString()
			, this.IdClasificacionProveedor == null ? string.Empty : this.IdClasificacionProveedor.ToString()
			, this.IdClienteDelProveedor == null ? string.Empty : this.IdClienteDelProveedor.ToString()
			, this.IdIdioma == null ? string.Empty : this.IdIdioma.ToString()
			, this.IdSector == null ? string.Empty : this.IdSector.ToString()
			, this.ObservacionesProveedor == null ? string.Empty : this.ObservacionesProveedor.ToString()
			, this.TratamientoIVA
			, this.Bloqueado
			, !this.DtoProntoPago.HasValue ? string.Empty : this.DtoProntoPago.ToString()
			, !this.NumeroPagos.HasValue ? string.Empty : this.NumeroPagos.ToString()
			, !this.DiasPrimerPago.HasValue ? string.Empty : this.DiasPrimerPago.ToString()
			, !this.DiasSiguientesPagos.HasValue ? string.Empty : this.DiasSiguientesPagos.ToString()
			, !this.DiaPago1.HasValue ? string.Empty : this.DiaPago1.ToString()
			, !this.DiaPago2.HasValue ? string.Empty : this.DiaPago2.ToString()
			, !this.InicioNoPago.HasValue ? string.Empty : this.InicioNoPago.ToString()
			, !this.FinNoPago.HasValue ? string.Empty : this.FinNoPago.ToString()
			, this.MantenerCambioDivisa
			, this.IdFormaPago == null ? string.Empty : this.IdFormaPago.ToString()
			, this.IdBanco == null ? string.Empty : this.IdBanco.ToString()
			, this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()
			, this.DC == null ? string.Empty : this.DC.ToString()
			, this.CCC == null ? string.Empty : this.CCC.ToString()
			, this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()
			, this.IBAN == null ? string.Empty : this.IBAN.ToString()
			, this.IdIncoterm == null ? string.Empty : this.IdIncoterm.ToString()
			, this.TipoPortes == null ? string.Empty : this.TipoPortes.ToString()
			, this.MunicipioIncoterm == null ? string.Empty : this.MunicipioIncoterm.ToString()
			, this.VencimientoNatural
			, !this.CuentaContable.HasValue ? string.Empty : this.CuentaContable.ToString()
			, this.Telefono == null ? string.Empty : this.Telefono.ToString()
			, this.Telefono2 == null ? string.Empty : this.Telefono2.ToString()
			, this.FAX == null ? string.Empty : this.FAX.ToString()
			, this.EMail == null ? string.Empty : this.EMail.ToString()
			, this.Web == null ? string.Empty : this.Web.ToString()
			, this.IdRegion == null ? string.Empty : this.IdRegion.ToString()
			, this.Direccion == null ? string.Empty : this.Direccion.ToString()
			, this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()
			, this.Municipio == null ? string.Empty : this.Municipio.ToString()
			, this.Provincia == null ? string.Empty : this.Provincia.ToString()
			, this.IdPais == null ? string.Empty : this.IdPais.ToString()
			, this.IdMoneda == null ? string.Empty : this.IdMoneda.ToString()
			, this.TipoExpedicion == null ? string.Empty : this.TipoExpedicion.ToString()
			, this.FormaPago == null ? string.Empty : this.FormaPago.ToString()
			, this.IdGrupoEmpresarial == null ? string.Empty : this.IdGrupoEmpresarial.ToString()
			, !this.ContarPago.HasValue ? string.Empty : this.ContarPago.ToString()
			, this.ExtensionTelefono == null ? string.Empty : this.ExtensionTelefono.ToString()
			, this.RefProveedor == null ? string.Empty : this.RefProveedor.ToString()
			, !this.TiempoEntregaPedido.HasValue ? string.Empty : this.TiempoEntregaPedido.ToString()
			, this.EsFabricante
			, !this.IdDomicilioEnvio.HasValue ? string.Empty : this.IdDomicilioEnvio.ToString()
			, !this.IdDomicilioFactura.HasValue ? string.Empty : this.IdDomicilioFactura.ToString()
			, this.ImporteTransporte
			, !this.DtoCompras.HasValue ? string.Empty : this.DtoCompras.ToString()
			, this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString()
			, this.TipoComision
			, this.FactorComision
			, this.PorcentajeRetencion
			, this.IdSysStamp
			, this.IdMonedaComision == null ? string.Empty : this.IdMonedaComision.ToString()
			, !this.IdTipoTransaccion.HasValue ? string.Empty : this.IdTipoTransaccion.ToString()
			, !this.IdContinente.HasValue ? string.Empty : this.IdContinente.ToString()
			, !this.IdTarifa.HasValue ? string.Empty : this.IdTarifa.ToString()
			, this.EsTrader
			, !this.IdDomicilioProcedencia.HasValue ? string.Empty : this.IdDomicilioProcedencia.ToString()
			, !this.FechaHomologacion.HasValue ? string.Empty : this.FechaHomologacion.ToString()
			, this.HomologadoEUDR
			, !this.FechaHomologacionEUDR.HasValue ? string.Empty : this.FechaHomologacionEUDR.ToString()
			, Environment.NewLine
			, this.GetType()));
			return tmpBuilder.ToString();
		}

		#endregion Common Public Methods
		#region Column Events
		/// <summary>
		/// Raises the ColumnChanging event for the specified column
		/// </summary>
		/// <param name="column">The column that has changed</param>
		public virtual void OnColumnChanging(ProveedorColumn column)
		{
			// The listener receives a null value, so it cannot tell "value not supplied" from "new
			// value is null".
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event for the specified column
		/// </summary>
		/// <param name="column">The column that has changed</param>
		public virtual void OnColumnChanged(ProveedorColumn column)
		{
			// The listener receives a null value, so it cannot tell "value not supplied" from "new
			// value is null".
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event for the specified column with the specified value
		/// </summary>
		/// <param name="column">The column that has changed</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanging(ProveedorColumn column, object value)
		{
			// When entity events are suppressed, nothing is raised at all and no listener is told
			// of the coming change.
			if(this.SuppressEntityEvents)
			{
				return;
			}
			// Copying the delegate to a local first means a listener that unsubscribes after the
			// null check cannot leave a null delegate to be invoked.
			Obvobex.Altrix.Model.ProveedorEventHandler handler = this.ColumnChanging;
			if((handler != null))
			{
				handler(this, new Obvobex.Altrix.Model.ProveedorEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event for the specified column with the specified value
		/// </summary>
		/// <param name="column">The column that has changed</param>
		/// <param name="value">The new value</param>
		public virtual void OnColumnChanged(ProveedorColumn column, object value)
		{
			// Suppression also skips OnEntityChanged below, so a change made while events are off
			// leaves no entity-level signal.
			if(this.SuppressEntityEvents)
			{
				return;
			}
			// Copying the delegate to a local first means a listener that unsubscribes after the
			// null check cannot leave a null delegate to be invoked.
			Obvobex.Altrix.Model.ProveedorEventHandler handler = this.ColumnChanged;
			if((handler != null))
			{
				handler(this, new Obvobex.Altrix.Model.ProveedorEventArgs(column, value));
			}
			// The entity-level change notice follows only the after-change event, never the
			// before-change one. It runs even when no ColumnChanged listener is attached.
			this.OnEntityChanged();
		}
	
		#endregion ColumnChanges
		#region Public Properties

		/// <summary>
		///		Gets this instance containing the original data
		///		<para> For internal use only </para>
		/// </summary>
		[Browsable(false)]
		public Obvobex.Altrix.Model.ProveedorBase.ProveedorEntityData OriginalData
		{
			// This exposes the stored original-data object as held, with no copy made in this
			// getter.
			get { return _originalData; }
		}	

		/// <summary>
		///		Specifies whether this instance is a Typed 
		///		Entity or an internal state object.
		///		<para> For internal use only </para>
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// This typed entity always reports false here, as opposed to an internal state object.
			get { return false; }
		}
		#endregion Public Properties

		#region EntityData Class

		/// <summary>
		/// For internal use only.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class ProveedorEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The current key is held next to OriginalIdProveedor, so the value from before an
			/// edit stays available after IdProveedor changes.
			/// </summary>
			public string IdProveedor = default(string);
			public string OriginalIdProveedor = default(string);
			#region Private Members

			/// <summary>
			/// Two separate Articulos lists exist: this one by IdProveedor, and the one further
			/// down by IdFabricante. They are filled independently and must not be swapped.
			/// </summary>
			private TList<Articulos> _articulosIdProveedorGetByIdProveedor; 
			private TList<LineaOTM> _lineaOTMIdProveedor; 
			private TList<MuestraCalidad> _muestraCalidadIdFabricante; 
			private TList<PedidosCompra> _pedidosCompraIdProveedor; 
			private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdProveedor; 
			private TList<LineaParteOTM> _lineaParteOTMIdProveedor; 
			private TList<LoteMuestra> _loteMuestraIdFabricante; 
			private TList<AlbaranCompra> _albaranCompraIdProveedor; 
			private TList<OTM> _oTMIdProveedor; 
			private TList<Proyecto> _proyectoIdProveedor; 
			/// <summary>
			/// Articulos linked through the manufacturer column, kept apart from the list linked
			/// through IdProveedor.
			/// </summary>
			private TList<Articulos> _articulosIdProveedorGetByIdFabricante; 
			private TList<Analitica> _analiticaIdProveedor; 
			private TList<Representantes> _representantesIdProveedor; 
			private TList<FacturaCompra> _facturaCompraIdProveedor; 
			private TList<Transportistas> _transportistasIdProveedor; 
			private TList<ContratosCompra> _contratosCompraIdProveedor; 
			private TList<AsistenteFormacion> _asistenteFormacionIdProveedor; 
			private TList<Empleados> _empleadosIdProveedor; 
			private TList<LineasContratosCompra> _lineasContratosCompraIdFabricante; 
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdSysProveedor; 
			#endregion Private Members

			#region Public Source Properties

			/// <summary>
			///		Recrod vCFGBancos Campo editable, tipo 'Fabricante'. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				// Setting a source object only stores the reference. It neither updates IdBanco
				// nor raises any column event, so keeping the two consistent is up to the caller.
				get { return _idBancoSource; }
				set { _idBancoSource = value; }		
			}

			/// <summary>
			///		CFGCLASIFICACIONPROV / COD Campo alfanumerico que define la clasificacion del proveedor 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ClasificacionProveedor IdClasificacionProveedorSource
			{
				// The plain store has the same effect here: no event is raised and
				// IdClasificacionProveedor is not touched.
				get { return _idClasificacionProveedorSource; }
				set { _idClasificacionProveedorSource = value; }		
			}

			/// <summary>
			///		CFGCONTINENTES / COL003 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Continente IdContinenteSource
			{
				get { return _idContinenteSource; }
				set { _idContinenteSource = value; }		
			}

			/// <summary>
			///		CFGDEPARTAMENTOS Código del departamento en el que esta integrado el Fabricante 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }		
			}

			/// <summary>
			///		CALVADOMICILIOS / ID Indicar el código del domicilio por el que se envian las Facturas. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioFacturaSource
			{
				get { return _idDomicilioFacturaSource; }
				set { _idDomicilioFacturaSource = value; }		
			}

			/// <summary>
			///		CALVADOMICILIOS / ID Indicar el código del domicilio por el que se envian las Ordenes de Compra. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioEnvioSource
			{
				get { return _idDomicilioEnvioSource; }
				set { _idDomicilioEnvioSource = value; }		
			}

			/// <summary>
			///		<para> CFGDOMICILIOS / ID </para> Referencia standard de direccion de procedencia 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioProcedenciaSource
			{
				get { return _idDomicilioProcedenciaSource; }
				set { _idDomicilioProcedenciaSource = value; }		
			}

			/// <summary>
			///		<para> CFGFORMAPAGOS / COD </para> A parte del resto de cosas que la IdFormaPago contiene, observamos 
			///		que existe un componente de la forma de pago que es dependiente del cliente, sobre todo en lo que
			///		tiene que ver 
			///		con los días de cobro definidos. Estos se recogen en la tabla CFGPRONTOPAGOS, referenciada mediante el 
			///		campo IdPronto Pago en este caso de la CFGFORMAPAGOS. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual FormaPagos IdFormaPagoSource
			{
				get { return _idFormaPagoSource; }
				set { _idFormaPagoSource = value; }		
			}

			/// <summary>
			///		Grupo empresarial en el que se haya indicado por defecto el Fabricante 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual GrupoEmpresarial IdGrupoEmpresarialSource
			{
				get { return _idGrupoEmpresarialSource; }
				set { _idGrupoEmpresarialSource = value; }		
			}

			/// <summary>
			///		Codigo del Idioma utilizado para las comunicaciones record {vCFGIdioma} <para> CFGIDIOMAS / ID </para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Idiomas IdIdiomaSource
			{
				get { return _idIdiomaSource; }
				set { _idIdiomaSource = value; }		
			}

			/// <summary>
			///		(record {vCFGIncoterm} ) <para> CFGINCOTERM / CODIGO </para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Incoterm IdIncotermSource
			{
				get { return _idIncotermSource; }
				set { _idIncotermSource = value; }		
			}

			/// <summary>
			///		<para> CFGDIVISAS / CODIGO </para> Códig de la moneda asociada a un Fabricante  <para> (Record {vCFGDivisas} 
			///		) </para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }		
			}

			/// <summary>
			///		<para> CFGDIVISAS / CODIGO </para> Moneda en la que se factura la comisión. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaComisionSource
			{
				get { return _idMonedaComisionSource; }
				set { _idMonedaComisionSource = value; }		
			}

			/// <summary>
			///		<para> CFGREGIONES / COD </para> Codigo del país <para> (Record {vCFGPais} también conocido como 
			///		CFGREGIONES) </para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }		
			}

			/// <summary>
			///		Tabla de valores referenciada con CFGREGIONES. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Regiones IdRegionSource
			{
				get { return _idRegionSource; }
				set { _idRegionSource = value; }		
			}

			/// <summary>
			///		<para> TR / CodRepresentante </para> CodRepresentante en tabla del mismo nombre. Se aplica FK=TR . 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Representantes IdRepresentanteSource
			{
				get { return _idRepresentanteSource; }
				set { _idRepresentanteSource = value; }		
			}

			/// <summary>
			///		<para> CFGSECTORES / COD </para> relacion con CFGSECTORES. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Sectores IdSectorSource
			{
				get { return _idSectorSource; }
				set { _idSectorSource = value; }		
			}

			/// <summary>
			///		Identificador de la tarifa por defecto para el fabricante 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }		
			}

			/// <summary>
			///		Tipo de comisión del Fabricante. 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoComision TipoComisionSource
			{
				get { return _tipoComisionSource; }
				set { _tipoComisionSource = value; }		
			}

			/// <summary>
			///		tipo de transacción a aplicar 
			///	</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoTransaccion IdTipoTransaccionSource
			{
				get { return _idTipoTransaccionSource; }
				set { _idTipoTransaccionSource = value; }		
			}

			/// <summary>
			///		Codigo de Transportista   <para> (tabla de valores) </para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }		
			}
		
			#endregion
			#region Children Collections

			/// <summary>
			/// The getter never returns null. A missing list is replaced by a new empty one on
			/// first read and kept from then on.
			/// </summary>
			public TList<Articulos> ArticulosCollectionGetByIdProveedor
			{
				get
				{
					// The list is created only when first read, so a record with no linked
					// articles allocates nothing until asked.
					if(_articulosIdProveedorGetByIdProveedor == null)
					{
						_articulosIdProveedorGetByIdProveedor = new TList<Articulos>();
					}
					
					return _articulosIdProveedorGetByIdProveedor;
				}
				// Assigning null is allowed. The next read then yields a fresh empty list rather
				// than null, so any items held by the previous list are no longer reachable
				// through this property.
				set { _articulosIdProveedorGetByIdProveedor = value; }
			}

			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if(_lineaOTMIdProveedor == null)
					{
						_lineaOTMIdProveedor = new TList<LineaOTM>();
					}
					
					return _lineaOTMIdProveedor;
				}
				set { _lineaOTMIdProveedor = value; }
			}

			public TList<MuestraCalidad> MuestraCalidadCollection
			{
				get
				{
					if(_muestraCalidadIdFabricante == null)
					{
						_muestraCalidadIdFabricante = new TList<MuestraCalidad>();
					}
					
					return _muestraCalidadIdFabricante;
				}
				set { _muestraCalidadIdFabricante = value; }
			}

			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if(_pedidosCompraIdProveedor == null)
					{
						_pedidosCompraIdProveedor = new TList<PedidosCompra>();
					}
					
					return _pedidosCompraIdProveedor;
				}
				set { _pedidosCompraIdProveedor = value; }
			}

			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
			{
				get
				{
					if(_sGAPedidoEntradaIdProveedor == null)
					{
						_sGAPedidoEntradaIdProveedor = new TList<SGAPedidoEntrada>();
					}
					
					return _sGAPedidoEntradaIdProveedor;
				}
				set { _sGAPedidoEntradaIdProveedor = value; }
			}

			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if(_lineaParteOTMIdProveedor == null)
					{
						_lineaParteOTMIdProveedor = new TList<LineaParteOTM>();
					}
					
					return _lineaParteOTMIdProveedor;
				}
				set { _lineaParteOTMIdProveedor = value; }
			}

			public TList<LoteMuestra> LoteMuestraCollection
			{
				get
				{
					if(_loteMuestraIdFabricante == null)
					{
						_loteMuestraIdFabricante = new TList<LoteMuestra>();
					}
					
					return _loteMuestraIdFabricante;
				}
				set { _loteMuestraIdFabricante = value; }
			}

			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if(_albaranCompraIdProveedor == null)
					{
						_albaranCompraIdProveedor = new TList<AlbaranCompra>();
					}
					
					return _albaranCompraIdProveedor;
				}
				set { _albaranCompraIdProveedor = value; }
			}

			public TList<OTM> OTMCollection
			{
				get
				{
					if(_oTMIdProveedor == null)
					{
						_oTMIdProveedor = new TList<OTM>();
					}
					
					return _oTMIdProveedor;
				}
				set { _oTMIdProveedor = value; }
			}

			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if(_proyectoIdProveedor == null)
					{
						_proyectoIdProveedor = new TList<Proyecto>();
					}
					
					return _proyectoIdProveedor;
				}
				set { _proyectoIdProveedor = value; }
			}

			/// <summary>
			/// Same lazy rule as the other collections: never null on read, and a new empty list
			/// appears after a null assignment.
			/// </summary>
			public TList<Articulos> ArticulosCollectionGetByIdFabricante
			{
				get
				{
					if(_articulosIdProveedorGetByIdFabricante == null)
					{
						_articulosIdProveedorGetByIdFabricante = new TList<Articulos>();
					}
					
					return _articulosIdProveedorGetByIdFabricante;
				}
				set { _articulosIdProveedorGetByIdFabricante = value; }
			}

			public TList<Analitica> AnaliticaCollection
			{
				get
				{
					if(_analiticaIdProveedor == null)
					{
						_analiticaIdProveedor = new TList<Analitica>();
					}
					
					return _analiticaIdProveedor;
				}
				set { _analiticaIdProveedor = value; }
			}

			public TList<Representantes> RepresentantesCollection
			{
				get
				{
					if(_representantesIdProveedor == null)
					{
						_representantesIdProveedor = new TList<Representantes>();
					}
					
					return _representantesIdProveedor;
				}
				set { _representantesIdProveedor = value; }
			}

			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if(_facturaCompraIdProveedor == null)
					{
						_facturaCompraIdProveedor = new TList<FacturaCompra>();
					}
					
					return _facturaCompraIdProveedor;
				}
				set { _facturaCompraIdProveedor = value; }
			}

			public TList<Transportistas> TransportistasCollection
			{
				get
				{
					if(_transportistasIdProveedor == null)
					{
						_transportistasIdProveedor = new TList<Transportistas>();
					}
					
					return _transportistasIdProveedor;
				}
				set { _transportistasIdProveedor = value; }
			}

			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if(_contratosCompraIdProveedor == null)
					{
						_contratosCompraIdProveedor = new TList<ContratosCompra>();
					}
					
					return _contratosCompraIdProveedor;
				}
				set { _contratosCompraIdProveedor = value; }
			}

			public TList<AsistenteFormacion> AsistenteFormacionCollection
			{
				get
				{
					if(_asistenteFormacionIdProveedor == null)
					{
						_asistenteFormacionIdProveedor = new TList<AsistenteFormacion>();
					}
					
					return _asistenteFormacionIdProveedor;
				}
				set { _asistenteFormacionIdProveedor = value; }
			}

			public TList<Empleados> EmpleadosCollection
			{
				get
				{
					if(_empleadosIdProveedor == null)
					{
						_empleadosIdProveedor = new TList<Empleados>();
					}
					
					return _empleadosIdProveedor;
				}
				set { _empleadosIdProveedor = value; }
			}

			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{
					if(_lineasContratosCompraIdFabricante == null)
					{
						_lineasContratosCompraIdFabricante = new TList<LineasContratosCompra>();
					}
					
					return _lineasContratosCompraIdFabricante;
				}
				set { _lineasContratosCompraIdFabricante = value; }
			}

			/// <summary>
			/// The backing field name refers to IdSysProveedor rather than IdProveedor. The
			/// property still follows the same lazy, never-null read rule.
			/// </summary>
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if(_gPPesadaEntradaIdSysProveedor == null)
					{
						_gPPesadaEntradaIdSysProveedor = new TList<GPPesadaEntrada>();
					}
					
					return _gPPesadaEntradaIdSysProveedor;
				}
				set { _gPPesadaEntradaIdSysProveedor = value; }
			}

		
			#endregion

		}
		#endregion
	}
}

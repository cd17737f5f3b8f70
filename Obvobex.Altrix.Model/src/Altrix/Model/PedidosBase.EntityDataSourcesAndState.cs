using System;
using System.Text;
using System.Data;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Base class for <see cref="Pedidos"/> entity that can be extended.
	///</summary>
	///<remarks>
	/// This class is part of an auto-generated framework and should not be
	/// modified manually.
	///</remarks>
	public abstract partial class PedidosBase : EntityBase, IPedidos, IEntityId<PedidosKey>
	{
	
		#region PedidosEntityData struct
		///<summary>
		/// This class represents a strongly typed class for the <see cref="Pedidos"/> entity.
		///</summary>
		/// <remarks>
		/// This class represents the entity data class which is used in the EntityBase.entityData instance.<br/>
		/// Used to hold entity specific data and state.
		/// </remarks>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning disable 0660, 0661
		public partial class PedidosEntityData : ICloneable, ICloneableEx
		{
		
			#region Variable declarations
			/// <summary>
			/// Property. 
			/// </summary> 
            public long IdSysPedido;
			/// <summary>
			/// Original value holder.
			/// </summary>
            public long OriginalIdSysPedido;
	
			/// <summary>
			/// The child lists stay null until their collection property is first read.
			/// </summary>
			private TList<Albaranes> _albaranesIdSysPedido = null;
			private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdSysPedido = null;
			private TList<GPPesadaSalida> _gPPesadaSalidaIdSysPedido = null;
			private TList<LineasPedidos> _lineasPedidosIdSysPedido = null;
			private TList<GPOrdenProduccion> _gPOrdenProduccionIdSysPedido = null;
			#endregion
		
			#region Source Properties

	/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			// This is a plain field store. Setting a parent source raises no column events and
			// does not change the matching Id column.
			get { return _idSysAlmacenSource; }
			set { _idSysAlmacenSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get { return _idSysAlmacenDestinoSource; }
			set { _idSysAlmacenDestinoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Bancos IdBancoSource
		{
			get { return _idBancoSource; }
			set { _idBancoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get { return _idSysCentroProductivoSource; }
			set { _idSysCentroProductivoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Clientes IdClienteSource
		{
			get { return _idClienteSource; }
			set { _idClienteSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Clientes IdClienteDestinoSource
		{
			get { return _idClienteDestinoSource; }
			set { _idClienteDestinoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Contratos IdSysContratoSource
		{
			get { return _idSysContratoSource; }
			set { _idSysContratoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get { return _idCuentaBancariaSource; }
			set { _idCuentaBancariaSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			get { return _idDomicilioEnvioSource; }
			set { _idDomicilioEnvioSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Domicilios IdDomicilioConsignadoSource
		{
			get { return _idDomicilioConsignadoSource; }
			set { _idDomicilioConsignadoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Empleados IdResponsableAutorizacionSource
		{
			get { return _idResponsableAutorizacionSource; }
			set { _idResponsableAutorizacionSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return _idFormaPagoSource; }
			set { _idFormaPagoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Incidencia IdIncidenciaSource
		{
			get { return _idIncidenciaSource; }
			set { _idIncidenciaSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Incoterm IdIncotermSource
		{
			get { return _idIncotermSource; }
			set { _idIncotermSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Monedas IdMonedaSource
		{
			get { return _idMonedaSource; }
			set { _idMonedaSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Monedas IdMonedaComisionSource
		{
			get { return _idMonedaComisionSource; }
			set { _idMonedaComisionSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Paises IdPaisSource
		{
			get { return _idPaisSource; }
			set { _idPaisSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Paises IdPaisEnvioSource
		{
			get { return _idPaisEnvioSource; }
			set { _idPaisEnvioSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Proyecto IdProyectoSource
		{
			get { return _idProyectoSource; }
			set { _idProyectoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Representantes IdRepresentanteSource
		{
			get { return _idRepresentanteSource; }
			set { _idRepresentanteSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Representantes IdRepresentante2Source
		{
			get { return _idRepresentante2Source; }
			set { _idRepresentante2Source = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual RPA IdRPASource
		{
			get { return _idRPASource; }
			set { _idRPASource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Series IdSeriePedidosSource
		{
			get { return _idSeriePedidosSource; }
			set { _idSeriePedidosSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Tarifa IdTarifaSource
		{
			get { return _idTarifaSource; }
			set { _idTarifaSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual TipoComision TipoComisionSource
		{
			get { return _tipoComisionSource; }
			set { _tipoComisionSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get { return _idTipoTransaccionSource; }
			set { _idTipoTransaccionSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual TipoTratamiento IdTipoTratamientoSource
		{
			get { return _idTipoTratamientoSource; }
			set { _idTipoTratamientoSource = value; }
		}

		/// <summary>
		/// Parent source.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public virtual Transportistas IdTransportistaSource
		{
			get { return _idTransportistaSource; }
			set { _idTransportistaSource = value; }
		}

			#endregion
		
			#region Child Source Properties
				
		/// <summary>
		/// Collection of child sources.
		/// </summary>
		public TList<Albaranes> AlbaranesCollection
		{
			get
			{
				// The child list is created on first read, so this getter never returns null.
				// Assigning null is allowed, and the next read replaces it with an empty list.
				if ( _albaranesIdSysPedido == null )
				{
					_albaranesIdSysPedido = new TList<Albaranes>();
				}
				
				return _albaranesIdSysPedido;
			}
			set	{ _albaranesIdSysPedido = value; }
		}

		/// <summary>
		/// Collection of child sources.
		/// </summary>
		public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get
			{
				if ( _sGAOrdenMovimientoIdSysPedido == null )
				{
					_sGAOrdenMovimientoIdSysPedido = new TList<SGAOrdenMovimiento>();
				}
				
				return _sGAOrdenMovimientoIdSysPedido;
			}
			set	{ _sGAOrdenMovimientoIdSysPedido = value; }
		}

		/// <summary>
		/// Collection of child sources.
		/// </summary>
		public TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get
			{
				if ( _gPPesadaSalidaIdSysPedido == null )
				{
					_gPPesadaSalidaIdSysPedido = new TList<GPPesadaSalida>();
				}
				
				return _gPPesadaSalidaIdSysPedido;
			}
			set	{ _gPPesadaSalidaIdSysPedido = value; }
		}

		/// <summary>
		/// Collection of child sources.
		/// </summary>
		public TList<LineasPedidos> LineasPedidosCollection
		{
			get
			{
				if ( _lineasPedidosIdSysPedido == null )
				{
					_lineasPedidosIdSysPedido = new TList<LineasPedidos>();
				}
				
				return _lineasPedidosIdSysPedido;
			}
			set	{ _lineasPedidosIdSysPedido = value; }
		}

		/// <summary>
		/// Collection of child sources.
		/// </summary>
		public TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get
			{
				if ( _gPOrdenProduccionIdSysPedido == null )
				{
					_gPOrdenProduccionIdSysPedido = new TList<GPOrdenProduccion>();
				}
				
				return _gPOrdenProduccionIdSysPedido;
			}
			set	{ _gPOrdenProduccionIdSysPedido = value; }
		}

		#endregion
			
		}
		#pragma warning restore 0660, 0661
		#endregion PedidosEntityData struct
		
		#region IComponent members
		/// <summary>
		/// Gets or sets the <see cref="ISite" /> of the <see cref="PedidosBase" />.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable( false )]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose() method.
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases the resources used by the <see cref="PedidosBase" /> component.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its owning collection before Dispose(true) raises
			// Disposed.
			parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// The delegate is copied to a local first, so an unsubscribe between the null
				// check and the call cannot cause a null invocation.
				EventHandler handler = Disposed;
				if ( handler != null )
					handler( this, EventArgs.Empty );
			}
		}
		#endregion
		
		#region IPedidos Members

		#region EntityId
		/// <summary>
		/// Gets or Sets the EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual PedidosKey EntityId
		{
			get
			{
				// The key is created lazily around this entity, so the getter never returns null.
				if ( _entityId == null )
				{
					_entityId = new PedidosKey( this );
				} 
				return _entityId; 
			}
			set
			{
				// An assigned key is bound back to this entity so that it reads this instance's
				// values. Null is stored as is, and the next get then creates a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState
		/// <summary>
		/// Gets or Sets the EntityState.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state is kept in entityData rather than on the entity, so it moves with that
				// data object.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey

        /// <summary>
        /// Gets or sets the object's entity tracking key property.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // The key is built once from IdSysPedido, for example "Pedidos|42", and then
                // cached. Changing IdSysPedido afterwards does not change the key.
                if (this.entityTrackingKey == null)
                
                    this.entityTrackingKey = new StringBuilder("Pedidos")
						.Append("|").Append( this.IdSysPedido.ToString() ).ToString();
				
                return this.entityTrackingKey;
            }
            set
            {
                // Null is ignored, so the cached key cannot be cleared to force a rebuild. Only a
                // non-null value replaces it.
                if (value != null) this.entityTrackingKey = value;
            }
        }
		#endregion
		
		#region ToString
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		/// <remarks>
		/// Since the targeted class is a best practice Data Transfer Object, 
		/// the ToString method was overriden to show the exact Column names and values.
		/// </remarks>
		public override string ToString()
		{
			// Placeholders 0 to 109 are the columns, 110 is Environment.NewLine and 111 is
			// GetType(), which is why the text starts with the type name. Adding a column means
			// renumbering the two trailing indices and appending its argument before
			// Environment.NewLine. For example, a new column at 110 pushes the separator to 111
			// and the type to 112. Nullable and reference columns are mapped to an empty string
			// when null, so a missing value prints as "- Name: " with nothing after it.
			// InvariantCulture keeps numbers and dates in the same form whatever the thread
			// culture is.
			return string.Format( CultureInfo.InvariantCulture, @"{111}{110}- IdSysPedido: {0}{110}- EjercicioPedido: {1}{110}- IdPedido: {2}{110}- EjercicioContrato: {3}{110}- IdContrato: {4}{110}- EjercicioOferta: {5}{110}- IdOferta: {6}{110}- FechaPedido: {7}{110}- FechaCarga: {8}{110}- IdCliente: {9}{110}- IdPedidoDelCliente: {10}{110}- NumLineas: {11}{110}- ObservacionesPedido: {12}{110}- BaseImponible: {13}{110}- ImporteTotal: {14}{110}- ImporteIVA: {15}{110}- ImporteDtoProntoPago: {16}{110}- IdMoneda: {17}{110}- TratamientoIVA: {18}{110}- DtoProntoPago: {19}{110}- IdRepresentante: {20}{110}- IdRepresentante2: {21}{110}- Direccion: {22}{110}- CodigoPostal: {23}{110}- Provincia: {24}{110}- Municipio: {25}{110}- IdPais: {26}{110}- IdFormaPago: {27}{110}- FormaPago: {28}{110}- NumeroPagos: {29}{110}- DiasPrimerPago: {30}{110}- DiasSiguientesPagos: {31}{110}- DiaPago1: {32}{110}- DiaPago2: {33}{110}- InicioNoPago: {34}{110}- FinNoPago: {35}{110}- TipoPortes: {36}{110}- IdIncoterm: {37}{110}- MunicipioIncoterm: {38}{110}- VencimientoNatural: {39}{110}- IdClienteDestino: {40}{110}- ObservacionesFactura: {41}{110}- EstadoPedido: {42}{110}- IdTransportista: {43}{110}- FechaEntrega: {44}{110}- ImporteTransporte: {45}{110}- IdCuentaBancaria: {46}{110}- IdBanco: {47}{110}- IdOficinaBanco: {48}{110}- DC: {49}{110}- CCC: {50}{110}- IBAN: {51}{110}- ObservacionesAlbaran: {52}{110}- IdDomicilioEnvio: {53}{110}- DireccionEnvio: {54}{110}- CodigoPostalEnvio: {55}{110}- ProvinciaEnvio: {56}{110}- MunicipioEnvio: {57}{110}- IdPaisEnvio: {58}{110}- TipoExpedicion: {59}{110}- ImporteComision: {60}{110}- FactorComision: {61}{110}- TipoComision: {62}{110}- FactorCambioDivisas: {63}{110}- ContarPago: {64}{110}- AcuerdoEntrega: {65}{110}- ObservacionesExpedicion: {66}{110}- AgenteAduana: {67}{110}- FechaBillOfLading: {68}{110}- BillOfLading: {69}{110}- NombreBarco: {70}{110}- PrecioTransporte: {71}{110}- MatriculaVehiculo: {72}{110}- Bloqueado: {73}{110}- IdSysStamp: {74}{110}- IdProyecto: {75}{110}- SujetoAtradius: {76}{110}- IdSysContrato: {77}{110}- GastosFletes: {78}{110}- GastosSeguros: {79}{110}- GastosTransporte: {80}{110}- PorcentajeGastosSeguros: {81}{110}- SeguroTransporte: {82}{110}- IdContratoDelCliente: {83}{110}- SujetoRPA: {84}{110}- IdDomicilioConsignado: {85}{110}- IdTipoTratamiento: {86}{110}- IdIncidencia: {87}{110}- EstadoAutorizacion: {88}{110}- IdResponsableAutorizacion: {89}{110}- FechaAutorizacion: {90}{110}- IdMonedaComision: {91}{110}- IdTipoTransaccion: {92}{110}- SujetoRPAExport: {93}{110}- IdRPA: {94}{110}- FechaDUA: {95}{110}- DtoVentas: {96}{110}- ImporteDtoVentas: {97}{110}- IdSysAlmacen: {98}{110}- IdSysAlmacenDestino: {99}{110}- IdTarifa: {100}{110}- IdSeriePedidos: {101}{110}- EstadoProduccion: {102}{110}- IdSysFacturaOriginal: {103}{110}- TipoRectificativa: {104}{110}- GastosVarios: {105}{110}- ValidarCentroProductivo: {106}{110}- IdSysCentroProductivo: {107}{110}- IdentificadorConductor: {108}{110}- NombreConductor: {109}{110}", 
				this.IdSysPedido, this.EjercicioPedido, this.IdPedido, (this.EjercicioContrato == null) ? string.Empty : this.EjercicioContrato.ToString(), (this.IdContrato == null) ? string.Empty : this.IdContrato.ToString(), (this.EjercicioOferta == null) ? string.Empty : this.EjercicioOferta.ToString(), (this.IdOferta == null) ? string.Empty : this.IdOferta.ToString(), this.FechaPedido, (this.FechaCarga == null) ? string.Empty : this.FechaCarga.ToString(), this.IdCliente, (this.IdPedidoDelCliente == null) ? string.Empty : this.IdPedidoDelCliente.ToString(), this.NumLineas, (this.ObservacionesPedido == null) ? string.Empty : this.ObservacionesPedido.ToString(), this.BaseImponible, this.ImporteTotal, this.ImporteIVA, this.ImporteDtoProntoPago, this.IdMoneda, this.TratamientoIVA, this.DtoProntoPago, (this.IdRepresentante == null) ? string.Empty : this.IdRepresentante.ToString(), (this.IdRepresentante2 == null) ? string.Empty : this.IdRepresentante2.ToString(), (this.Direccion == null) ? string.Empty : this.Direccion.ToString(), (this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString(), (this.Provincia == null) ? string.Empty : this.Provincia.ToString(), (this.Municipio == null) ? string.Empty : this.Municipio.ToString(), (this.IdPais == null) ? string.Empty : this.IdPais.ToString(), (this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString(), (this.FormaPago == null) ? string.Empty : this.FormaPago.ToString(), (this.NumeroPagos == null) ? string.Empty : this.NumeroPagos.ToString(), (this.DiasPrimerPago == null) ? string.Empty : this.DiasPrimerPago.ToString(), (this.DiasSiguientesPagos == null) ? string.Empty : this.DiasSiguientesPagos.ToString(), (this.DiaPago1 == null) ? string.Empty : this.DiaPago1.ToString(), (this.DiaPago2 == null) ? string.Empty : this.DiaPago2.ToString(), (this.InicioNoPago == null) ? string.Empty : this.InicioNoPago.ToString(), (this.FinNoPago == null) ? string.Empty : this.FinNoPago.ToString(), (this.TipoPortes == null) ? string.Empty : this.TipoPortes.ToString(), (this.IdIncoterm == null) ? string.Empty : this.IdIncoterm.ToString(), (this.MunicipioIncoterm == null) ? string.Empty : this.MunicipioIncoterm.ToString(), this.VencimientoNatural, (this.IdClienteDestino == null) ? string.Empty : this.IdClienteDestino.ToString(), (this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString(), this.EstadoPedido, (this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString(), (this.FechaEntrega == null) ? string.Empty : this.FechaEntrega.ToString(), this.ImporteTransporte, (this.IdCuentaBancaria == null) ? string.Empty : this.IdCuentaBancaria.ToString(), (this.IdBanco == null) ? string.Empty : this.IdBanco.ToString(), (this.IdOficinaBanco == null) ? string.Empty : this.IdOficinaBanco.ToString(), (this.DC == null) ? string.Empty : this.DC.ToString(), (this.CCC == null) ? string.Empty : this.CCC.ToString(), (this.IBAN == null) ? string.Empty : this.IBAN.ToString(), (this.ObservacionesAlbaran == null) ? string.Empty : this.ObservacionesAlbaran.ToString(), (this.IdDomicilioEnvio == null) ? string.Empty : this.IdDomicilioEnvio.ToString(), (this.DireccionEnvio == null) ? string.Empty : this.DireccionEnvio.ToString(), (this.CodigoPostalEnvio == null) ? string.Empty : this.CodigoPostalEnvio.ToString(), (this.ProvinciaEnvio == null) ? string.Empty : this.ProvinciaEnvio.ToString(), (this.MunicipioEnvio == null) ? string.Empty : this.MunicipioEnvio.ToString(), (this.IdPaisEnvio == null) ? string.Empty : this.IdPaisEnvio.ToString(), (this.TipoExpedicion == null) ? string.Empty : this.TipoExpedicion.ToString(), this.ImporteComision, this.FactorComision, this.TipoComision, this.FactorCambioDivisas, this.ContarPago, this.AcuerdoEntrega, (this.ObservacionesExpedicion == null) ? string.Empty : this.ObservacionesExpedicion.ToString(), (this.AgenteAduana == null) ? string.Empty : this.AgenteAduana.ToString(), (this.FechaBillOfLading == null) ? string.Empty : this.FechaBillOfLading.ToString(), (this.BillOfLading == null) ? string.Empty : this.BillOfLading.ToString(), (this.NombreBarco == null) ? string.Empty : this.NombreBarco.ToString(), (this.PrecioTransporte == null) ? string.Empty : this.PrecioTransporte.ToString(), (this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString(), this.Bloqueado, this.IdSysStamp, (this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(), this.SujetoAtradius, (this.IdSysContrato == null) ? string.Empty : this.IdSysContrato.ToString(), this.GastosFletes, this.GastosSeguros, this.GastosTransporte, this.PorcentajeGastosSeguros, this.SeguroTransporte, (this.IdContratoDelCliente == null) ? string.Empty : this.IdContratoDelCliente.ToString(), this.SujetoRPA, (this.IdDomicilioConsignado == null) ? string.Empty : this.IdDomicilioConsignado.ToString(), (this.IdTipoTratamiento == null) ? string.Empty : this.IdTipoTratamiento.ToString(), (this.IdIncidencia == null) ? string.Empty : this.IdIncidencia.ToString(), this.EstadoAutorizacion, (this.IdResponsableAutorizacion == null) ? string.Empty : this.IdResponsableAutorizacion.ToString(), (this.FechaAutorizacion == null) ? string.Empty : this.FechaAutorizacion.ToString(), (this.IdMonedaComision == null) ? string.Empty : this.IdMonedaComision.ToString(), (this.IdTipoTransaccion == null) ? string.Empty : this.IdTipoTransaccion.ToString(), this.SujetoRPAExport, (this.IdRPA == null) ? string.Empty : this.IdRPA.ToString(), (this.FechaDUA == null) ? string.Empty : this.FechaDUA.ToString(), this.DtoVentas, this.ImporteDtoVentas, (this.IdSysAlmacen == null) ? string.Empty : this.IdSysAlmacen.ToString(), (this.IdSysAlmacenDestino == null) ? string.Empty : this.IdSysAlmacenDestino.ToString(), (this.IdTarifa == null) ? string.Empty : this.IdTarifa.ToString(), this.IdSeriePedidos, this.EstadoProduccion, (this.IdSysFacturaOriginal == null) ? string.Empty : this.IdSysFacturaOriginal.ToString(), this.TipoRectificativa, this.GastosVarios, (this.ValidarCentroProductivo == null) ? string.Empty : this.ValidarCentroProductivo.ToString(), (this.IdSysCentroProductivo == null) ? string.Empty : this.IdSysCentroProductivo.ToString(), (this.IdentificadorConductor == null) ? string.Empty : this.IdentificadorConductor.ToString(), (this.NombreConductor == null) ? string.Empty : this.NombreConductor.ToString(),Environment.NewLine, this.GetType() );
		}
		#endregion
		
		#region OnColumnChanging

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="PedidosColumn"/> enumeration values.</param>
		public virtual void OnColumnChanging(PedidosColumn column)
		{
			// This overload reports the change with a null new value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="PedidosColumn"/> enumeration values.</param>
		public virtual void OnColumnChanged(PedidosColumn column)
		{
			// This overload reports the change with a null new value.
			this.OnColumnChanged(column, null);
		}
		
		
		/// <summary>
		/// Provides access to the event so that it can be suppressed if need be.
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="PedidosColumn"/> enumeration values.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(PedidosColumn column, object value) 
		{	
			// While SuppressEntityEvents is set, no ColumnChanging event is raised.
			if(!SuppressEntityEvents)
			{
				PedidosEventHandler handler = ColumnChanging;
				if((handler != null))
				{
					handler(this, new PedidosEventArgs(column, value));
				}
			}
		}
		#endregion
			
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event.
		/// Provides access to the event so that it can be suppressed if need be.
		/// </summary>
		/// <param name="column">One of the <see cref="PedidosColumn"/> enumeration values.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(PedidosColumn column, object value) 
		{	
			// While SuppressEntityEvents is set, neither ColumnChanged nor OnEntityChanged runs.
			// Bulk loads can therefore set columns without marking the entity as changed through
			// this path.
			if(!SuppressEntityEvents)
			{
				PedidosEventHandler handler = ColumnChanged;
				if((handler != null))
				{
					handler(this, new PedidosEventArgs(column, value));
				}
				// This runs after the ColumnChanged handlers, and it runs even when no handler is
				// attached.
				OnEntityChanged();
			}
		}
		#endregion
				
		#region OriginalData
		
		/// <summary>
		/// Returns the Original Values for Pedidos.
		/// </summary> 
		[Browsable(false)]
		public PedidosBase.PedidosEntityData OriginalData
		{
			get { return _originalData; } 
		}
		#endregion
		#endregion
		
		#region IEntity Members

				#region IsInternal
		/// <summary>
		/// Gets a value determining whether the entity is internal or should be included as an entity in the business layer.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{ 
			// This is always false, so Pedidos is always treated as a business-layer entity.
			get { return false; }
		}
		#endregion
		#endregion
	}
}

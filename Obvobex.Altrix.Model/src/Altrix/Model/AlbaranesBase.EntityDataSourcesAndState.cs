/*
 * Adds identity, state, disposal, column-change notification and a text dump to the AlbaranesBase
 * entity, plus the nested AlbaranesEntityData holder for its key, related-object slots and child
 * collections. Identity comes in two forms: EntityId, a lazily built AlbaranesKey bound back to
 * this entity, and EntityTrackingKey, a cached string built from IdSysAlbaran. EntityState reads
 * and writes straight through to the entityData object, so the state lives with the inner data
 * rather than on the entity. The OnColumnChanging and OnColumnChanged pairs raise per-column
 * events, both stay silent while SuppressEntityEvents is true, and only OnColumnChanged goes on to
 * call OnEntityChanged. Dispose detaches the entity from its parent collection before raising
 * Disposed.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class is the base class for the Albaranes business object class.	
    /// </summary>	
	public abstract partial class AlbaranesBase
		: EntityBase, IAlbaranes, IEntityId< AlbaranesKey>
	{
		#region Reference Properties and Methods

		/// <summary>
		/// Gets the Site associated with this component.  Implements ISite.Site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// The XmlIgnore, SoapIgnore and Browsable(false) attributes keep the site out of XML
			// and SOAP serialization and out of property grids, and the accessors only read and
			// write the _site field.
			get { return _site; }

			// Any value, including null, is stored as given, and no event is raised when the site
			// changes.
			set { _site = value; }
		}


		#endregion

		#region IDisposable Members

		/// <summary>
		/// Occurs when this instance has been disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases the resources held by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning collection is cut first, so any Disposed handler already sees
			// this entity detached from it.
			this.parentCollection = null;
			// Passing true is what makes Dispose(bool) raise Disposed; a call with false does
			// nothing in this class.
			this.Dispose(true);
			// Tells the runtime not to run a finalizer for this object, since disposal has already
			// been done here.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing">true when called from Dispose.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only the explicit path raises the event; with disposing false the method returns
			// without touching any other object.
			if (disposing)
			{
				// Copying the delegate to a local first means a handler that unsubscribes on
				// another thread between the null check and the call cannot cause a call on null.
				EventHandler handler = Disposed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		
		#region Public Properties





		/// <summary>
		/// Provides a strongly typed unique identifier for this entity.	
		/// </summary>
		[XmlIgnore]
		public virtual AlbaranesKey EntityId
		{
			get
			{
				// The key is built on first read and cached, so repeated reads return the same
				// AlbaranesKey instance; after null has been assigned, the next read builds a
				// fresh one.
				if ( _entityId == null )
				{
					// Passing this ties the new key to the entity it was created for.
					_entityId = new AlbaranesKey(this);
				}
				
				return _entityId;
			}
			
			set
			{
				// A null value is allowed and just clears the cache; a non-null key has its Entity
				// set to this entity before it is stored, even if it came from another entity.
				if ( value != null )
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}



		/// <summary>
		/// Gets or sets the current state of the <see cref="Albaranes"/>.
		/// </summary>
		/// <value>A <see cref="EntityState"/> value of the current state of the <see cref="Albaranes"/>.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				// State is held on the entityData object rather than on this class, so entityData
				// must be set before this property is read or written.
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}


		/// <summary>
		/// Gets or sets a key representing this instance.
		/// </summary>
		/// <value>A <see cref="String"/> representing this instance.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read as the prefix "Albaranes|" followed by IdSysAlbaran, so
				// IdSysAlbaran 42 gives "Albaranes|42". The result is cached, so changing
				// IdSysAlbaran afterwards leaves the key as it was.
				if (this.entityTrackingKey == null)this.entityTrackingKey = new System.Text.StringBuilder(@"Albaranes|").Append(IdSysAlbaran.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so once set the key can only be replaced by
				// another string and never falls back to being rebuilt from IdSysAlbaran.
				if(value!=null)this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// The format string has 119 placeholders: {0} to {116} are the columns in argument
			// order, {117} is Environment.NewLine and {118} is the runtime type, so the text
			// starts with the type name and each column follows on its own line as "- Name:
			// value". Nullable and reference columns are turned into strings first, with null
			// shown as empty text; those ToString calls use the current culture, while values
			// passed as they are use the invariant culture given here. Adding a column means
			// inserting its argument and renumbering {117} and {118}.
			return string.Format(CultureInfo.InvariantCulture, 
                @"{118}{117}- EjercicioAlbaran: {0}{117}- IdAlbaran: {1}{117}- IdSysAlbaran: {2}{117}- EjercicioContrato: {3}{117}- IdContrato: {4}{117}- EjercicioPedido: {5}{117}- IdPedido: {6}{117}- EjercicioFactura: {7}{117}- IdFactura: {8}{117}- FechaDocumento: {9}{117}- FechaAlbaran: {10}{117}- EstadoAlbaran: {11}{117}- IdCliente: {12}{117}- IdPedidoDelCliente: {13}{117}- NumLineas: {14}{117}- ObservacionesAlbaran: {15}{117}- BaseImponible: {16}{117}- ImporteTotal: {17}{117}- ImporteIVA: {18}{117}- ImporteDtoProntoPago: {19}{117}- IdMoneda: {20}{117}- TratamientoIVA: {21}{117}- DtoProntoPago: {22}{117}- IdRepresentante: {23}{117}- IdRepresentante2: {24}{117}- Direccion: {25}{117}- CodigoPostal: {26}{117}- Provincia: {27}{117}- Municipio: {28}{117}- IdPais: {29}{117}- IdFormaPago: {30}{117}- FormaPago: {31}{117}- NumeroPagos: {32}{117}- DiasPrimerPago: {33}{117}- DiasSiguientesPagos: {34}{117}- DiaPago1: {35}{117}- DiaPago2: {36}{117}- InicioNoPago: {37}{117}- FinNoPago: {38}{117}- TipoPortes: {39}{117}- IdIncoterm: {40}{117}- MunicipioIncoterm: {41}{117}- VencimientoNatural: {42}{117}- IdClienteDestino: {43}{117}- ObservacionesFactura: {44}{117}- IdTransportista: {45}{117}- FechaEntrega: {46}{117}- ImporteTransporte: {47}{117}- IdCuentaBancaria: {48}{117}- IdBanco: {49}{117}- IdOficinaBanco: {50}{117}- DC: {51}{117}- CCC: {52}{117}- IBAN: {53}{117}- TipoExpedicion: {54}{117}- IdDomicilioEnvio: {55}{117}- DireccionEnvio: {56}{117}- CodigoPostalEnvio: {57}{117}- ProvinciaEnvio: {58}{117}- MunicipioEnvio: {59}{117}- IdPaisEnvio: {60}{117}- FechaHoraCarga: {61}{117}- ObservacionesExpedicion: {62}{117}- MatriculaVehiculo: {63}{117}- CodigoContainer: {64}{117}- CodigoPrecintoContainer: {65}{117}- HoraLlegadaVehiculo: {66}{117}- HoraSalidaVehiculo: {67}{117}- ImporteComision: {68}{117}- TipoComision: {69}{117}- FactorComision: {70}{117}- FactorCambioDivisas: {71}{117}- ContarPago: {72}{117}- AgenteAduana: {73}{117}- FechaBillOfLading: {74}{117}- BillOfLading: {75}{117}- AcuerdoEntrega: {76}{117}- NombreBarco: {77}{117}- Bloqueado: {78}{117}- PrecioTransporte: {79}{117}- BaseImponibleEuro: {80}{117}- ImporteTotalEuro: {81}{117}- ImporteIVAEuro: {82}{117}- IdProyecto: {83}{117}- SujetoAtradius: {84}{117}- IdSysContrato: {85}{117}- IdSysPedido: {86}{117}- IdSysFactura: {87}{117}- GastosFletes: {88}{117}- GastosSeguros: {89}{117}- GastosTransporte: {90}{117}- PorcentajeGastosSeguros: {91}{117}- SeguroTransporte: {92}{117}- IdIncidencia: {93}{117}- IdTipoTratamiento: {94}{117}- IdMonedaComision: {95}{117}- IdTipoTransaccion: {96}{117}- SujetoRPAExport: {97}{117}- IdRPA: {98}{117}- DUA: {99}{117}- FechaDUA: {100}{117}- RegistroEstadoLiquidacion: {101}{117}- FechaRegistroEstadoLiquidacion: {102}{117}- DtoVentas: {103}{117}- ImporteDtoVentas: {104}{117}- IdTarifa: {105}{117}- IdSerieAlbaranes: {106}{117}- BaseRetencion: {107}{117}- BaseRetencionEuro: {108}{117}- IdSysStamp: {109}{117}- EstadoEntrega: {110}{117}- Conductor: {111}{117}- IdSysFacturaOriginal: {112}{117}- TipoRectificativa: {113}{117}- GastosVarios: {114}{117}- ValidarCentroProductivo: {115}{117}- IdSysCentroProductivo: {116}{117}",
			     EjercicioAlbaran,//0
                 IdAlbaran,//1
                 IdSysAlbaran,//2
                 
                 (EjercicioContrato == null) ? string.Empty : EjercicioContrato.ToString(),//3
                 (IdContrato == null) ? string.Empty : IdContrato.ToString(),//4
                 (EjercicioPedido == null) ? string.Empty : EjercicioPedido.ToString(),//5
                 (IdPedido == null) ? string.Empty : IdPedido.ToString(),//6
                 (EjercicioFactura == null) ? string.Empty : EjercicioFactura.ToString(),//7
                 (IdFactura == null) ? string.Empty : IdFactura.ToString(),//8
                 (FechaDocumento == null) ? string.Empty : FechaDocumento.ToString(),//9
                 FechaAlbaran,//10
                 EstadoAlbaran,//11
                 IdCliente,//12
                 (IdPedidoDelCliente == null) ? string.Empty : IdPedidoDelCliente.ToString(),//13
                 NumLineas,//14
                 (ObservacionesAlbaran == null) ? string.Empty : ObservacionesAlbaran.ToString(),//15
                 BaseImponible,//16
                 ImporteTotal,//17
                 ImporteIVA,//18
                 ImporteDtoProntoPago,//19
                 IdMoneda,//20
                 TratamientoIVA,//21
                 DtoProntoPago,//22
                 (IdRepresentante == null) ? string.Empty : IdRepresentante.ToString(),//23
                 (IdRepresentante2 == null) ? string.Empty : IdRepresentante2.ToString(),//24
                 (Direccion == null) ? string.Empty : Direccion.ToString(),//25
                 (CodigoPostal == null) ? string.Empty : CodigoPostal.ToString(),//26
                 (Provincia == null) ? string.Empty : Provincia.ToString(),//27
                 (Municipio == null) ? string.Empty : Municipio.ToString(),//28
                 (IdPais == null) ? string.Empty : IdPais.ToString(),//29
                 (IdFormaPago == null) ? string.Empty : IdFormaPago.ToString(),//30
                 (FormaPago == null) ? string.Empty : FormaPago.ToString(),//31
                 (NumeroPagos == null) ? string.Empty : NumeroPagos.ToString(),//32
                 (DiasPrimerPago == null) ? string.Empty : DiasPrimerPago.ToString(),//33
                 (DiasSiguientesPagos == null) ? string.Empty : DiasSiguientesPagos.ToString(),//34
                 (DiaPago1 == null) ? string.Empty : DiaPago1.ToString(),//35
                 (DiaPago2 == null) ? string.Empty : DiaPago2.ToString(),//36
                 (InicioNoPago == null) ? string.Empty : InicioNoPago.ToString(),//37
                 (FinNoPago == null) ? string.Empty : FinNoPago.ToString(),//38
                 (TipoPortes == null) ? string.Empty : TipoPortes.ToString(),//39
                 (IdIncoterm == null) ? string.Empty : IdIncoterm.ToString(),//40
                 (MunicipioIncoterm == null) ? string.Empty : MunicipioIncoterm.ToString(),//41
                 VencimientoNatural,//42
                 (IdClienteDestino == null) ? string.Empty : IdClienteDestino.ToString(),//43
                 (ObservacionesFactura == null) ? string.Empty : ObservacionesFactura.ToString(),//44
                 (IdTransportista == null) ? string.Empty : IdTransportista.ToString(),//45
                 (FechaEntrega == null) ? string.Empty : FechaEntrega.ToString(),//46
                 ImporteTransporte,//47
                 (IdCuentaBancaria == null) ? string.Empty : IdCuentaBancaria.ToString(),//48
                 (IdBanco == null) ? string.Empty : IdBanco.ToString(),//49
                 (IdOficinaBanco == null) ? string.Empty : IdOficinaBanco.ToString(),//50
                 (DC == null) ? string.Empty : DC.ToString(),//51
                 (CCC == null) ? string.Empty : CCC.ToString(),//52
                 (IBAN == null) ? string.Empty : IBAN.ToString(),//53
                 (TipoExpedicion == null) ? string.Empty : TipoExpedicion.ToString(),//54
                 (IdDomicilioEnvio == null) ? string.Empty : IdDomicilioEnvio.ToString(),//55
                 (DireccionEnvio == null) ? string.Empty : DireccionEnvio.ToString(),//56
                 (CodigoPostalEnvio == null) ? string.Empty : CodigoPostalEnvio.ToString(),//57
                 (ProvinciaEnvio == null) ? string.Empty : ProvinciaEnvio.ToString(),//58
                 (MunicipioEnvio == null) ? string.Empty : MunicipioEnvio.ToString(),//59
                 (IdPaisEnvio == null) ? string.Empty : IdPaisEnvio.ToString(),//60
                 (FechaHoraCarga == null) ? string.Empty : FechaHoraCarga.ToString(),//61
                 (ObservacionesExpedicion == null) ? string.Empty : ObservacionesExpedicion.ToString(),//62
                 (MatriculaVehiculo == null) ? string.Empty : MatriculaVehiculo.ToString(),//63
                 (CodigoContainer == null) ? string.Empty : CodigoContainer.ToString(),//64
                 (CodigoPrecintoContainer == null) ? string.Empty : CodigoPrecintoContainer.ToString(),//65
                 (HoraLlegadaVehiculo == null) ? string.Empty : HoraLlegadaVehiculo.ToString(),//66
                 (HoraSalidaVehiculo == null) ? string.Empty : HoraSalidaVehiculo.ToString(),//67
                 ImporteComision,//68
                 TipoComision,//69
                 FactorComision,//70
                 FactorCambioDivisas,//71
                 ContarPago,//72
                 (AgenteAduana == null) ? string.Empty : AgenteAduana.ToString(),//73
                 (FechaBillOfLading == null) ? string.Empty : FechaBillOfLading.ToString(),//74
                 (BillOfLading == null) ? string.Empty : BillOfLading.ToString(),//75
                 AcuerdoEntrega,//76
                 (NombreBarco == null) ? string.Empty : NombreBarco.ToString(),//77
                 Bloqueado,//78
                 (PrecioTransporte == null) ? string.Empty : PrecioTransporte.ToString(),//79
                 BaseImponibleEuro,//80
                 ImporteTotalEuro,//81
                 ImporteIVAEuro,//82
                 (IdProyecto == null) ? string.Empty : IdProyecto.ToString(),//83
                 SujetoAtradius,//84
                 (IdSysContrato == null) ? string.Empty : IdSysContrato.ToString(),//85
                 (IdSysPedido == null) ? string.Empty : IdSysPedido.ToString(),//86
                 (IdSysFactura == null) ? string.Empty : IdSysFactura.ToString(),//87
                 GastosFletes,//88
                 GastosSeguros,//89
                 GastosTransporte,//90
                 PorcentajeGastosSeguros,//91
                 SeguroTransporte,//92
                 (IdIncidencia == null) ? string.Empty : IdIncidencia.ToString(),//93
                 (IdTipoTratamiento == null) ? string.Empty : IdTipoTratamiento.ToString(),//94
                 (IdMonedaComision == null) ? string.Empty : IdMonedaComision.ToString(),//95
                 (IdTipoTransaccion == null) ? string.Empty : IdTipoTransaccion.ToString(),//96
                 SujetoRPAExport,//97
                 (IdRPA == null) ? string.Empty : IdRPA.ToString(),//98
                 (DUA == null) ? string.Empty : DUA.ToString(),//99
                 (FechaDUA == null) ? string.Empty : FechaDUA.ToString(),//100
                 (RegistroEstadoLiquidacion == null) ? string.Empty : RegistroEstadoLiquidacion.ToString(),//101
                 (FechaRegistroEstadoLiquidacion == null) ? string.Empty : FechaRegistroEstadoLiquidacion.ToString(),//102
                 DtoVentas,//103
                 ImporteDtoVentas,//104
                 (IdTarifa == null) ? string.Empty : IdTarifa.ToString(),//105
                 IdSerieAlbaranes,//106
                 BaseRetencion,//107
                 BaseRetencionEuro,//108
                 IdSysStamp,//109
                 EstadoEntrega,//110
                 (Conductor == null) ? string.Empty : Conductor.ToString(),//111
                 (IdSysFacturaOriginal == null) ? string.Empty : IdSysFacturaOriginal.ToString(),//112
                 TipoRectificativa,//113
                 GastosVarios,//114
                 (ValidarCentroProductivo == null) ? string.Empty : ValidarCentroProductivo.ToString(),//115
                 (IdSysCentroProductivo == null) ? string.Empty : IdSysCentroProductivo.ToString(),//116
				Environment.NewLine,//117
				GetType()
			);
		}

		#endregion

		#region Events

		/// <summary>		
		/// Called when column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(AlbaranesColumn column)
		{
			// The one-argument form forwards a null value, so ColumnChanging handlers reached this
			// way get the column but no value.
			OnColumnChanging(column, null);
		}

		/// <summary>		
		/// Called when column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(AlbaranesColumn column)
		{
			// Forwards null as the value; OnEntityChanged still runs because the two-argument
			// overload calls it.
			OnColumnChanged(column, null);
		}

        /// <summary>		
        /// Called when column is changing.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanging(AlbaranesColumn column, object value)
        {
            // While SuppressEntityEvents is true nothing is raised, so callers can set many
            // columns without any listener being notified.
            if (!SuppressEntityEvents)
            {
                // The local copy keeps the handler list from turning null between the check and
                // the call.
                AlbaranesEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    // A new AlbaranesEventArgs is built for each raise, carrying the column and
                    // the value as passed, which is null when the one-argument overload was used.
                    handler(this, new AlbaranesEventArgs(column, value));
                }
            }
        }

        /// <summary>		
        /// Called when column has been changed.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanged(AlbaranesColumn column, object value)
        {
            // Unlike the changing notification, this one also calls OnEntityChanged, but only when
            // events are not suppressed, so a suppressed change produces neither the column event
            // nor the entity-wide one.
            if (!SuppressEntityEvents)
            {
                AlbaranesEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new AlbaranesEventArgs(column, value));
                }
                // OnEntityChanged runs after the ColumnChanged handlers and runs even when no
                // handler is attached, so entity-wide change notification does not depend on
                // column subscribers.
                this.OnEntityChanged();
            }
        }


		#endregion
		
		#region Data Properties
		
		/// <summary>
		/// Gets the original values of this instance.
		/// </summary>
		/// <value>The original values.</value>
		[Browsable(false)]
		public AlbaranesEntityData OriginalData
		{
			get
			{
				// Only a getter is exposed, so callers cannot replace the original data through
				// this property, but they receive the stored object itself and not a copy.
				return _originalData;
			}
		}
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>Always <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Fixed at false for this entity type, whatever its state or data.
				return false;
			}
		}
	     	
		#endregion

		#region AlbaranesEntityData class

		/// <summary>
		/// Class to hold the inner data of the entity <see cref="AlbaranesBase"/> class.	
		/// </summary>
		public partial class AlbaranesEntityData : ICloneable, ICloneableEx
		{ 
		    #region Public Variables

		    /// <summary>
		    /// Public fields rather than properties, so reads and writes go straight to the value
		    /// with no change notification.
		    /// </summary>
		    public System.Int64 IdSysAlbaran;
		    /// <summary>
		    /// A second slot for the key, separate from IdSysAlbaran, so the two values can differ
		    /// after the current one is changed.
		    /// </summary>
		    public System.Int64 OriginalIdSysAlbaran;

		    #endregion

			#region Other Properties

			/// <summary>
			/// Backing fields for the child collections; each may hold null, and its property
			/// replaces a null with a new empty list on read.
			/// </summary>
			private TList<RelacionCompraVenta> _relacionCompraVentaIdSysAlbaranVenta;

			private TList<GPPesadaSalida> _gPPesadaSalidaIdSysAlbaran;

			private TList<ParteOTM> _parteOTMIdSysAlbaranVenta;

			private TList<LineasAlbaranes> _lineasAlbaranesIdSysAlbaran;

            /// <summary>
            /// Each Source property here is a plain get and set over its backing field, with no
            /// loading, no null check and no check that it agrees with the matching Id column;
            /// XmlIgnore keeps the related object out of XML serialization and Browsable(false)
            /// hides it from property grids.
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Bancos IdBancoSource
            {
                get { return _idBancoSource; }
                set { _idBancoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual CentrosProductivos IdSysCentroProductivoSource
            {
                get { return _idSysCentroProductivoSource; }
                set { _idSysCentroProductivoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Clientes IdClienteSource
            {
                get { return _idClienteSource; }
                set { _idClienteSource = value; }
            }
            /// <summary>
            /// A second Clientes slot, separate from IdClienteSource, so the two can hold different
            /// Clientes objects.
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Clientes IdClienteDestinoSource
            {
                get { return _idClienteDestinoSource; }
                set { _idClienteDestinoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Contratos IdSysContratoSource
            {
                get { return _idSysContratoSource; }
                set { _idSysContratoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual CuentasBancarias IdCuentaBancariaSource
            {
                get { return _idCuentaBancariaSource; }
                set { _idCuentaBancariaSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Domicilios IdDomicilioEnvioSource
            {
                get { return _idDomicilioEnvioSource; }
                set { _idDomicilioEnvioSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Facturas IdSysFacturaSource
            {
                get { return _idSysFacturaSource; }
                set { _idSysFacturaSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual FormaPagos IdFormaPagoSource
            {
                get { return _idFormaPagoSource; }
                set { _idFormaPagoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Incidencia IdIncidenciaSource
            {
                get { return _idIncidenciaSource; }
                set { _idIncidenciaSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Incoterm IdIncotermSource
            {
                get { return _idIncotermSource; }
                set { _idIncotermSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Monedas IdMonedaSource
            {
                get { return _idMonedaSource; }
                set { _idMonedaSource = value; }
            }
            /// <summary>
            /// Separate from IdMonedaSource, so the commission currency object can differ from the
            /// main one.
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Monedas IdMonedaComisionSource
            {
                get { return _idMonedaComisionSource; }
                set { _idMonedaComisionSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Paises IdPaisSource
            {
                get { return _idPaisSource; }
                set { _idPaisSource = value; }
            }
            /// <summary>
            /// Separate from IdPaisSource, so the shipping country object can be set independently
            /// of the main one.
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Paises IdPaisEnvioSource
            {
                get { return _idPaisEnvioSource; }
                set { _idPaisEnvioSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Pedidos IdSysPedidoSource
            {
                get { return _idSysPedidoSource; }
                set { _idSysPedidoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Proyecto IdProyectoSource
            {
                get { return _idProyectoSource; }
                set { _idProyectoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Representantes IdRepresentanteSource
            {
                get { return _idRepresentanteSource; }
                set { _idRepresentanteSource = value; }
            }
            /// <summary>
            /// A second Representantes slot, independent of IdRepresentanteSource.
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Representantes IdRepresentante2Source
            {
                get { return _idRepresentante2Source; }
                set { _idRepresentante2Source = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual RPA IdRPASource
            {
                get { return _idRPASource; }
                set { _idRPASource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Series IdSerieAlbaranesSource
            {
                get { return _idSerieAlbaranesSource; }
                set { _idSerieAlbaranesSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Tarifa IdTarifaSource
            {
                get { return _idTarifaSource; }
                set { _idTarifaSource = value; }
            }
            /// <summary>
            /// Named without the Id prefix, in line with the TipoComision column rather than an Id
            /// column.
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual TipoComision TipoComisionSource
            {
                get { return _tipoComisionSource; }
                set { _tipoComisionSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual TipoTransaccion IdTipoTransaccionSource
            {
                get { return _idTipoTransaccionSource; }
                set { _idTipoTransaccionSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual TipoTratamiento IdTipoTratamientoSource
            {
                get { return _idTipoTratamientoSource; }
                set { _idTipoTratamientoSource = value; }
            }
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Transportistas IdTransportistaSource
            {
                get { return _idTransportistaSource; }
                set { _idTransportistaSource = value; }
            }

		    #region RelacionCompraVentaCollection	
			/// <summary>
			/// Gets or sets the collection of RelacionCompraVenta instances
			///  that reference the <see cref="Albaranes"/> instance.
			/// </summary>
			/// <value>The RelacionCompraVenta collection.</value>
			public TList<RelacionCompraVenta> RelacionCompraVentaCollection
			{
				get
				{
					// Created empty on first read, so callers can add to the collection without a
					// null check.
					if ( _relacionCompraVentaIdSysAlbaranVenta == null )
					{
						_relacionCompraVentaIdSysAlbaranVenta = new TList<RelacionCompraVenta>();
					}

					return _relacionCompraVentaIdSysAlbaranVenta;
				}

				// The list is stored as given, not copied, so changes made through the caller's
				// reference show up here; assigning null makes the next read return a new empty
				// list rather than the old items.
				set { _relacionCompraVentaIdSysAlbaranVenta = value; }
			}
			#endregion

			#region GPPesadaSalidaCollection	
			/// <summary>
			/// Gets or sets the collection of GPPesadaSalida instances
			///  that reference the <see cref="Albaranes"/> instance.
			/// </summary>
			/// <value>The GPPesadaSalida collection.</value>
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					// Same lazy creation as the other collections: a null field is replaced by a
					// new empty TList on read.
					if ( _gPPesadaSalidaIdSysAlbaran == null )
					{
						_gPPesadaSalidaIdSysAlbaran = new TList<GPPesadaSalida>();
					}

					return _gPPesadaSalidaIdSysAlbaran;
				}

				// Stores the caller's list itself; null is accepted and turned into an empty list
				// on the next read.
				set { _gPPesadaSalidaIdSysAlbaran = value; }
			}
			#endregion

			#region ParteOTMCollection	
			/// <summary>
			/// Gets or sets the collection of ParteOTM instances
			///  that reference the <see cref="Albaranes"/> instance.
			/// </summary>
			/// <value>The ParteOTM collection.</value>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					// A new empty TList is created here only when the field is null, so an
					// existing list, even an empty one, is kept.
					if ( _parteOTMIdSysAlbaranVenta == null )
					{
						_parteOTMIdSysAlbaranVenta = new TList<ParteOTM>();
					}

					return _parteOTMIdSysAlbaranVenta;
				}

				set { _parteOTMIdSysAlbaranVenta = value; }
			}
			#endregion

			#region LineasAlbaranesCollection	
			/// <summary>
			/// Gets or sets the collection of LineasAlbaranes instances
			///  that reference the <see cref="Albaranes"/> instance.
			/// </summary>
			/// <value>The LineasAlbaranes collection.</value>
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					// Lazily created like the others, so reading the property always returns a
					// list and never null.
					if ( _lineasAlbaranesIdSysAlbaran == null )
					{
						_lineasAlbaranesIdSysAlbaran = new TList<LineasAlbaranes>();
					}

					return _lineasAlbaranesIdSysAlbaran;
				}

				// Replaces the whole list; the previous one is dropped from this object, and null
				// makes the next read start a new empty list.
				set { _lineasAlbaranesIdSysAlbaran = value; }
			}
			#endregion

		    #endregion
		}//End of class
	
	    #endregion
    }//End of Class
}//End of namespace

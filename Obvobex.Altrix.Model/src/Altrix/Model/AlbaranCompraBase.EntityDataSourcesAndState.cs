/*
 * Defines identity, disposal, change notification and text rendering for a purchase delivery-note
 * entity, plus a nested data holder that carries its key, related-entity references and child
 * lists. Identity is exposed two ways: a cached string tracking key built from IdSysAlbaran, and a
 * lazily created key object bound back to this entity. Lifecycle state is read and written through
 * the entityData holder rather than stored here. Column changes are announced through a pair of
 * before/after events that the SuppressEntityEvents flag can silence; only the after event also
 * calls OnEntityChanged. Disposal detaches the entity from its parent collection and then raises
 * Disposed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace Obvobex.Altrix.Model
{
#region AlbaranCompraBase
	[CLSCompliant(true), Serializable]
	public abstract partial class AlbaranCompraBase : EntityBase, Obvobex.Altrix.Model.IAlbaranCompra, IEntityId<AlbaranCompraKey>, System.IComparable, System.ICloneable, ICloneableEx
	{	
		#region IComponent Interface

		/// <summary>
		/// Site is excluded from XML and SOAP serialization and hidden from designers, so a site
		/// attached at runtime does not travel with a serialized entity.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// Plain pass-through to _site; no validation or event is attached to assigning a site.
			get { return _site;}
			set { _site = value; }
		}

		/// <summary>
		/// The field: target keeps the compiler-generated backing delegate out of binary
		/// serialization, so subscribers are not serialized with the entity and the event starts
		/// with no subscribers after deserialization.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this instance. This parent implementation can be called 
        /// by derived classes when overriding this method in order to clear any references.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection reference is cleared before Disposed is raised, so handlers
			// already see the entity detached from any owning list.
			this.parentCollection = null;
			// Passing true selects the managed-cleanup branch of the virtual overload, which is
			// where the Disposed event is raised; derived classes extend cleanup by overriding
			// that overload.
			this.Dispose(true);
			// Finalization is suppressed after cleanup has run, so the runtime will not call a
			// finalizer for an instance already disposed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Called with true from Dispose(); with false nothing happens here, because raising events
		/// is only done on the managed-cleanup path.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
			    // Copying the delegate to a local before the null test means a handler removed on
			    // another thread between the test and the call cannot cause a null invocation.
			    var handler = Disposed;
			    // Handlers receive EventArgs.Empty, so all they get is the sender; calling Dispose
			    // twice raises the event twice since no disposed flag is kept here.
			    if (handler != null) handler(this, EventArgs.Empty);
			}				
		}
		#endregion

		#region IEntityId<AlbaranCompraKey> Members	
		
		/// <summary>
		/// Excluded from XML serialization, so a deserialized entity rebuilds the key on first read
		/// rather than carrying a stored one.
		/// </summary>
		[XmlIgnore]
		public override System.String EntityTrackingKey 
		{
			get 
			{ 
				// The key is built once and cached; for IdSysAlbaran 42 it becomes
				// "AlbaranCompra|42". A later change to IdSysAlbaran does not alter a key already
				// cached.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("AlbaranCompra").Append("|").Append( this.IdSysAlbaran.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// Assigning null is ignored, so the cached key cannot be cleared through this setter
			// and stays until a non-null string replaces it.
			set 
			{ 
				if (value != null)
					this.entityTrackingKey = value;
			}
        }
		
		/// <summary>
		/// Excluded from XML serialization like the tracking key, so it is recreated from the
		/// entity on demand.
		/// </summary>
		[XmlIgnore]
        public virtual AlbaranCompraKey EntityId
		{
			get 
			{
				// First read creates a key object from this entity; later reads return the same
				// instance until the setter replaces it.
				if (_entityId == null)
				{
					_entityId = new AlbaranCompraKey(this);
				}
				return _entityId;					
			}
			set 
			{ 
				// A non-null key is re-pointed at this entity before it is stored, so a key taken
				// from another entity ends up bound here.
				if (value != null)
					value.Entity = this;
				
				// Null is stored as given, which makes the next get create a fresh key from the
				// entity's current values.
				_entityId = value;
			}
		}

		/// <summary>
		/// Hidden from designers and XML output; the state is not held in a field of this class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Read and write both go straight to entityData, so the state travels with that holder
			// and any code replacing entityData also changes the reported state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
        #region ToString Method

		/// <summary>
		/// Produces a multi-line dump: the runtime type name first, then one "- Name: value" line
		/// per column, each line ended by Environment.NewLine.
		/// </summary>
		public override string ToString()
		{
			// Placeholders 0 to 123 are the 124 column values, 124 is Environment.NewLine and 125
			// is GetType(), so the text opens with the type name then a line break. Nullable
			// columns are tested first and shown as an empty string, so a null IdContrato yields
			// "- IdContrato: " followed by a newline. Values passed directly are formatted by
			// string.Format under the invariant culture, while those converted with their own
			// ToString() call are formatted before reaching it.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{125}{124}- EjercicioAlbaran: {0}{124}- IdAlbaran: {1}{124}- IdSysAlbaran: {2}{124}- EjercicioContrato: {3}{124}- IdContrato: {4}{124}- EjercicioPedido: {5}{124}- IdPedido: {6}{124}- EjercicioFactura: {7}{124}- IdFactura: {8}{124}- FechaAlbaran: {9}{124}- EstadoAlbaranCompra: {10}{124}- IdProveedor: {11}{124}- IdAlbaranDelProveedor: {12}{124}- NumLineas: {13}{124}- ObservacionesAlbaran: {14}{124}- BaseImponible: {15}{124}- ImporteTotal: {16}{124}- ImporteIVA: {17}{124}- ImporteDtoProntoPago: {18}{124}- IdMoneda: {19}{124}- TratamientoIVA: {20}{124}- DtoProntoPago: {21}{124}- Direccion: {22}{124}- CodigoPostal: {23}{124}- Provincia: {24}{124}- Municipio: {25}{124}- IdPais: {26}{124}- IdFormaPago: {27}{124}- FormaPago: {28}{124}- NumeroPagos: {29}{124}- DiasPrimerPago: {30}{124}- DiasSiguientesPagos: {31}{124}- DiaPago1: {32}{124}- DiaPago2: {33}{124}- InicioNoPago: {34}{124}- FinNoPago: {35}{124}- TipoPortes: {36}{124}- IdIncoterm: {37}{124}- MunicipioIncoterm: {38}{124}- VencimientoNatural: {39}{124}- ObservacionesFactura: {40}{124}- IdTransportista: {41}{124}- ImporteTransporte: {42}{124}- IdBanco: {43}{124}- IdOficinaBanco: {44}{124}- DC: {45}{124}- CCC: {46}{124}- IBAN: {47}{124}- TipoExpedicion: {48}{124}- FechaHoraDescarga: {49}{124}- ObservacionesExpedicion: {50}{124}- MatriculaVehiculo: {51}{124}- HoraLlegadaVehiculo: {52}{124}- HoraSalidaVehiculo: {53}{124}- FactorCambioDivisas: {54}{124}- MantenerCambioDivisa: {55}{124}- DireccionEnvio: {56}{124}- CodigoPostalEnvio: {57}{124}- ProvinciaEnvio: {58}{124}- MunicipioEnvio: {59}{124}- IdPaisEnvio: {60}{124}- IdCheckList: {61}{124}- IdDomicilioEnvio: {62}{124}- IdResponsableDescarga: {63}{124}- DtoCompras: {64}{124}- ImporteDtoComprasLinea: {65}{124}- ImporteDtoCompras: {66}{124}- IdDepartamento: {67}{124}- IdUsuarioSolicita: {68}{124}- IdProyecto: {69}{124}- Bloqueado: {70}{124}- IdSysContrato: {71}{124}- IdSysPedido: {72}{124}- IdSysFactura: {73}{124}- IdRepresentante: {74}{124}- TipoComision: {75}{124}- ImporteComision: {76}{124}- FactorComision: {77}{124}- IdSysImportacion: {78}{124}- IdIncidencia: {79}{124}- BaseImponibleEuro: {80}{124}- ImporteTotalEuro: {81}{124}- ImporteIVAEuro: {82}{124}- MuelleDescarga: {83}{124}- GastosTransporte: {84}{124}- GastosSeguros: {85}{124}- GastosFletes: {86}{124}- PorcentajeGastosSeguros: {87}{124}- GastosAranceles: {88}{124}- PorcentajeGastosAranceles: {89}{124}- SujetoAranceles: {90}{124}- IdPaisProcedencia: {91}{124}- IdTipoTratamiento: {92}{124}- IdMonedaComision: {93}{124}- IdTipoTransaccion: {94}{124}- SujetoRPAImport: {95}{124}- SeguroTransporte: {96}{124}- IdSysAlbaranTransporte: {97}{124}- IdPlan: {98}{124}- IdTarifa: {99}{124}- BaseRetencion: {100}{124}- BaseRetencionEuro: {101}{124}- IdSerieAlbaranCompra: {102}{124}- IdSysStamp: {103}{124}- Conductor: {104}{124}- IdSysFacturaOriginal: {105}{124}- TipoRectificativa: {106}{124}- IdDomicilioProcedencia: {107}{124}- DireccionProcedencia: {108}{124}- CodigoPostalProcedencia: {109}{124}- ProvinciaProcedencia: {110}{124}- MunicipioProcedencia: {111}{124}- IdPaisProcedencia2: {112}{124}- GastosVarios: {113}{124}- CodigoPrecintoContainer: {114}{124}- Procedencia: {115}{124}- IdSysConductor: {116}{124}- MatriculaRemolque: {117}{124}- CIFDNI: {118}{124}- Transportista: {119}{124}- ValidarCentroProductivo: {120}{124}- ImporteRetencion: {121}{124}- ImporteRetencionEuro: {122}{124}- IdSysCentroProductivo: {123}{124}", 
				this.EjercicioAlbaran , this.IdAlbaran , this.IdSysAlbaran , (this.EjercicioContrato == null) ? string.Empty : this.EjercicioContrato.ToString() , (this.IdContrato == null) ? string.Empty : this.IdContrato.ToString() , (this.EjercicioPedido == null) ? string.Empty : this.EjercicioPedido.ToString() , (this.IdPedido == null) ? string.Empty : this.IdPedido.ToString() , (this.EjercicioFactura == null) ? string.Empty : this.EjercicioFactura.ToString() , (this.IdFactura == null) ? string.Empty : this.IdFactura.ToString() , this.FechaAlbaran , this.EstadoAlbaranCompra, this.IdProveedor , (this.IdAlbaranDelProveedor == null) ? string.Empty : this.IdAlbaranDelProveedor.ToString() , this.NumLineas , (this.ObservacionesAlbaran == null) ? string.Empty : this.ObservacionesAlbaran.ToString() , this.BaseImponible , this.ImporteTotal , this.ImporteIVA , this.ImporteDtoProntoPago , this.IdMoneda , this.TratamientoIVA, this.DtoProntoPago , (this.Direccion == null) ? string.Empty : this.Direccion.ToString() , (this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString() , (this.Provincia == null) ? string.Empty : this.Provincia.ToString() , (this.Municipio == null) ? string.Empty : this.Municipio.ToString() , (this.IdPais == null) ? string.Empty : this.IdPais.ToString() , (this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString() , (this.FormaPago == null) ? string.Empty : this.FormaPago.ToString() , (this.NumeroPagos == null) ? string.Empty : this.NumeroPagos.ToString() , (this.DiasPrimerPago == null) ? string.Empty : this.DiasPrimerPago.ToString() , (this.DiasSiguientesPagos == null) ? string.Empty : this.DiasSiguientesPagos.ToString() , (this.DiaPago1 == null) ? string.Empty : this.DiaPago1.ToString() , (this.DiaPago2 == null) ? string.Empty : this.DiaPago2.ToString() , (this.InicioNoPago == null) ? string.Empty : this.InicioNoPago.ToString() , (this.FinNoPago == null) ? string.Empty : this.FinNoPago.ToString() , (this.TipoPortes == null) ? string.Empty : this.TipoPortes.ToString() , (this.IdIncoterm == null) ? string.Empty : this.IdIncoterm.ToString() , (this.MunicipioIncoterm == null) ? string.Empty : this.MunicipioIncoterm.ToString() , this.VencimientoNatural , (this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString() , (this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString() , this.ImporteTransporte , (this.IdBanco == null) ? string.Empty : this.IdBanco.ToString() , (this.IdOficinaBanco == null) ? string.Empty : this.IdOficinaBanco.ToString() , (this.DC == null) ? string.Empty : this.DC.ToString() , (this.CCC == null) ? string.Empty : this.CCC.ToString() , (this.IBAN == null) ? string.Empty : this.IBAN.ToString() , (this.TipoExpedicion == null) ? string.Empty : this.TipoExpedicion.ToString() , (this.FechaHoraDescarga == null) ? string.Empty : this.FechaHoraDescarga.ToString() , (this.ObservacionesExpedicion == null) ? string.Empty : this.ObservacionesExpedicion.ToString() , (this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString() , (this.HoraLlegadaVehiculo == null) ? string.Empty : this.HoraLlegadaVehiculo.ToString() , (this.HoraSalidaVehiculo == null) ? string.Empty : this.HoraSalidaVehiculo.ToString() , this.FactorCambioDivisas , this.MantenerCambioDivisa , (this.DireccionEnvio == null) ? string.Empty : this.DireccionEnvio.ToString() , (this.CodigoPostalEnvio == null) ? string.Empty : this.CodigoPostalEnvio.ToString() , (this.ProvinciaEnvio == null) ? string.Empty : this.ProvinciaEnvio.ToString() , (this.MunicipioEnvio == null) ? string.Empty : this.MunicipioEnvio.ToString() , (this.IdPaisEnvio == null) ? string.Empty : this.IdPaisEnvio.ToString() , (this.IdCheckList == null) ? string.Empty : this.IdCheckList.ToString() , (this.IdDomicilioEnvio == null) ? string.Empty : this.IdDomicilioEnvio.ToString() , (this.IdResponsableDescarga == null) ? string.Empty : this.IdResponsableDescarga.ToString() , this.DtoCompras , this.ImporteDtoComprasLinea , this.ImporteDtoCompras , (this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString() , (this.IdUsuarioSolicita == null) ? string.Empty : this.IdUsuarioSolicita.ToString() , (this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString() , this.Bloqueado , (this.IdSysContrato == null) ? string.Empty : this.IdSysContrato.ToString() , (this.IdSysPedido == null) ? string.Empty : this.IdSysPedido.ToString() , (this.IdSysFactura == null) ? string.Empty : this.IdSysFactura.ToString() , (this.IdRepresentante == null) ? string.Empty : this.IdRepresentante.ToString() , this.TipoComision, this.ImporteComision , this.FactorComision , (this.IdSysImportacion == null) ? string.Empty : this.IdSysImportacion.ToString() , (this.IdIncidencia == null) ? string.Empty : this.IdIncidencia.ToString() , this.BaseImponibleEuro , this.ImporteTotalEuro , this.ImporteIVAEuro , (this.MuelleDescarga == null) ? string.Empty : this.MuelleDescarga.ToString() , this.GastosTransporte , this.GastosSeguros , this.GastosFletes , this.PorcentajeGastosSeguros , this.GastosAranceles , this.PorcentajeGastosAranceles , this.SujetoAranceles , (this.IdPaisProcedencia == null) ? string.Empty : this.IdPaisProcedencia.ToString() , (this.IdTipoTratamiento == null) ? string.Empty : this.IdTipoTratamiento.ToString() , (this.IdMonedaComision == null) ? string.Empty : this.IdMonedaComision.ToString() , (this.IdTipoTransaccion == null) ? string.Empty : this.IdTipoTransaccion.ToString() , this.SujetoRPAImport , this.SeguroTransporte , (this.IdSysAlbaranTransporte == null) ? string.Empty : this.IdSysAlbaranTransporte.ToString() , (this.IdPlan == null) ? string.Empty : this.IdPlan.ToString() , (this.IdTarifa == null) ? string.Empty : this.IdTarifa.ToString() , this.BaseRetencion , this.BaseRetencionEuro , this.IdSerieAlbaranCompra , this.IdSysStamp , (this.Conductor == null) ? string.Empty : this.Conductor.ToString() , (this.IdSysFacturaOriginal == null) ? string.Empty : this.IdSysFacturaOriginal.ToString() , this.TipoRectificativa, (this.IdDomicilioProcedencia == null) ? string.Empty : this.IdDomicilioProcedencia.ToString() , (this.DireccionProcedencia == null) ? string.Empty : this.DireccionProcedencia.ToString() , (this.CodigoPostalProcedencia == null) ? string.Empty : this.CodigoPostalProcedencia.ToString() , (this.ProvinciaProcedencia == null) ? string.Empty : this.ProvinciaProcedencia.ToString() , (this.MunicipioProcedencia == null) ? string.Empty : this.MunicipioProcedencia.ToString() , (this.IdPaisProcedencia2 == null) ? string.Empty : this.IdPaisProcedencia2.ToString() , this.GastosVarios , (this.CodigoPrecintoContainer == null) ? string.Empty : this.CodigoPrecintoContainer.ToString() , (this.Procedencia == null) ? string.Empty : this.Procedencia.ToString() , (this.IdSysConductor == null) ? string.Empty : this.IdSysConductor.ToString() , (this.MatriculaRemolque == null) ? string.Empty : this.MatriculaRemolque.ToString() , (this.CIFDNI == null) ? string.Empty : this.CIFDNI.ToString() , (this.Transportista == null) ? string.Empty : this.Transportista.ToString() , (this.ValidarCentroProductivo == null) ? string.Empty : this.ValidarCentroProductivo.ToString() , (this.ImporteRetencion == null) ? string.Empty : this.ImporteRetencion.ToString() , (this.ImporteRetencionEuro == null) ? string.Empty : this.ImporteRetencionEuro.ToString() , (this.IdSysCentroProductivo == null) ? string.Empty : this.IdSysCentroProductivo.ToString(), System.Environment.NewLine, this.GetType()
			);
		}
		#endregion
		#endregion					
		
		#region Inner class AlbaranCompraEntityData
		
		/// <summary>
		///  The Entity class with only the Entity Data.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public partial class AlbaranCompraEntityData : System.ICloneable, ICloneableEx
		{
#region Primary Key Properties
			
			/// <summary>
			/// Current primary-key value of the row held by this data object.
			/// </summary>
			public System.Int64 IdSysAlbaran;
			
			/// <summary>
			/// A second copy of the key kept beside the current one, so the key the row was known
			/// by can still be read after IdSysAlbaran changes.
			/// </summary>
			public System.Int64 OriginalIdSysAlbaran;			
			
#endregion			
	
#region Nav Prop
			
			/// <summary>
			/// Backing list for GPPesadaEntradaCollection; stays null until that property is first
			/// read.
			/// </summary>
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdSysAlbaranCompra;			
			
			/// <summary>
			/// Backing list for AlbaranCompraCollection; its element type is AlbaranCompra itself,
			/// so this holds other delivery notes related to this one.
			/// </summary>
			private TList<AlbaranCompra> _albaranCompraIdSysAlbaranTransporte;			
			
			/// <summary>
			/// Backing list for LineaAlbaranCompraInspeccionCollection, created on first read of
			/// that property.
			/// </summary>
			private TList<LineaAlbaranCompraInspeccion> _lineaAlbaranCompraInspeccionIdSysAlbaran;			
			
			/// <summary>
			/// Backing list for RelacionCompraVentaCollection, created on first read of that
			/// property.
			/// </summary>
			private TList<RelacionCompraVenta> _relacionCompraVentaIdSysAlbaranCompra;			
			
			/// <summary>
			/// Backing list for LineaAlbaranCompraCollection, created on first read of that
			/// property.
			/// </summary>
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdSysAlbaran;			
			
			/// <summary>
			/// Backing list for ParteOTMCollection, created on first read of that property.
			/// </summary>
			private TList<ParteOTM> _parteOTMIdSysAlbaranCompra;			
			
#endregion
	
#region Source Data Properties
			/// <summary>
			///		Holds data source from IdSysAlbaranTransporte.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.AlbaranCompra IdSysAlbaranTransporteSource	
			{
				// Each Source property here is a plain get/set holding the related entity object
				// for one key column; none fetches data or checks that the object matches the key
				// value, and all are excluded from XML output and hidden from designers.
				get { return _idSysAlbaranTransporteSource; }
				set { _idSysAlbaranTransporteSource = value; }
			}
			/// <summary>
			///		Holds data source from IdBanco.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Bancos IdBancoSource	
			{
				// Holds the bank object for IdBanco; assigning it does not change IdBanco itself.
				get { return _idBancoSource; }
				set { _idBancoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdSysCentroProductivo.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.CentrosProductivos IdSysCentroProductivoSource	
			{
				get { return _idSysCentroProductivoSource; }
				set { _idSysCentroProductivoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdCheckList.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.CheckList IdCheckListSource	
			{
				get { return _idCheckListSource; }
				set { _idCheckListSource = value; }
			}
			/// <summary>
			///		Holds data source from IdSysContrato.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.ContratosCompra IdSysContratoSource	
			{
				get { return _idSysContratoSource; }
				set { _idSysContratoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdDepartamento.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Departamentos IdDepartamentoSource	
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdDomicilioEnvio.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioEnvioSource	
			{
				// Domicilios appears twice among these sources, once for the shipping address here
				// and once for the origin address below, each held independently.
				get { return _idDomicilioEnvioSource; }
				set { _idDomicilioEnvioSource = value; }
			}
			/// <summary>
			///		Holds data source from IdDomicilioProcedencia.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioProcedenciaSource	
			{
				get { return _idDomicilioProcedenciaSource; }
				set { _idDomicilioProcedenciaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdResponsableDescarga.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdResponsableDescargaSource	
			{
				get { return _idResponsableDescargaSource; }
				set { _idResponsableDescargaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdSysFactura.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.FacturaCompra IdSysFacturaSource	
			{
				get { return _idSysFacturaSource; }
				set { _idSysFacturaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdFormaPago.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.FormaPagos IdFormaPagoSource	
			{
				get { return _idFormaPagoSource; }
				set { _idFormaPagoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdSysConductor.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPConductor IdSysConductorSource	
			{
				get { return _idSysConductorSource; }
				set { _idSysConductorSource = value; }
			}
			/// <summary>
			///		Holds data source from IdSysImportacion.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Importacion IdSysImportacionSource	
			{
				get { return _idSysImportacionSource; }
				set { _idSysImportacionSource = value; }
			}
			/// <summary>
			///		Holds data source from IdIncidencia.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Incidencia IdIncidenciaSource	
			{
				get { return _idIncidenciaSource; }
				set { _idIncidenciaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdIncoterm.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Incoterm IdIncotermSource	
			{
				get { return _idIncotermSource; }
				set { _idIncotermSource = value; }
			}
			/// <summary>
			///		Holds data source from IdMoneda.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Monedas IdMonedaSource	
			{
				// Monedas is also held twice, here for IdMoneda and below for IdMonedaComision, so
				// the two currencies can reference different objects.
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdMonedaComision.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Monedas IdMonedaComisionSource	
			{
				get { return _idMonedaComisionSource; }
				set { _idMonedaComisionSource = value; }
			}
			/// <summary>
			///		Holds data source from IdPais.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Paises IdPaisSource	
			{
				// Paises is held four times, for IdPais, IdPaisEnvio, IdPaisProcedencia and
				// IdPaisProcedencia2, each in its own property.
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			}
			/// <summary>
			///		Holds data source from IdPaisEnvio.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Paises IdPaisEnvioSource	
			{
				get { return _idPaisEnvioSource; }
				set { _idPaisEnvioSource = value; }
			}
			/// <summary>
			///		Holds data source from IdPaisProcedencia.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Paises IdPaisProcedenciaSource	
			{
				get { return _idPaisProcedenciaSource; }
				set { _idPaisProcedenciaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdPaisProcedencia2.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Paises IdPaisProcedencia2Source	
			{
				get { return _idPaisProcedencia2Source; }
				set { _idPaisProcedencia2Source = value; }
			}
			/// <summary>
			///		Holds data source from IdSysPedido.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.PedidosCompra IdSysPedidoSource	
			{
				get { return _idSysPedidoSource; }
				set { _idSysPedidoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdPlan.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Plan IdPlanSource	
			{
				get { return _idPlanSource; }
				set { _idPlanSource = value; }
			}
			/// <summary>
			///		Holds data source from IdProveedor.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Proveedor IdProveedorSource	
			{
				// Holds the supplier object for IdProveedor; like every source here it is only a
				// cached reference set by the caller.
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}
			/// <summary>
			///		Holds data source from IdProyecto.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Proyecto IdProyectoSource	
			{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdRepresentante.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Representantes IdRepresentanteSource	
			{
				get { return _idRepresentanteSource; }
				set { _idRepresentanteSource = value; }
			}
			/// <summary>
			///		Holds data source from IdSerieAlbaranCompra.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Series IdSerieAlbaranCompraSource	
			{
				get { return _idSerieAlbaranCompraSource; }
				set { _idSerieAlbaranCompraSource = value; }
			}
			/// <summary>
			///		Holds data source from IdTarifa.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Tarifa IdTarifaSource	
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}
			/// <summary>
			///		Holds data source from TipoComision.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoComision TipoComisionSource	
			{
				get { return _tipoComisionSource; }
				set { _tipoComisionSource = value; }
			}
			/// <summary>
			///		Holds data source from IdTipoTransaccion.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoTransaccion IdTipoTransaccionSource	
			{
				get { return _idTipoTransaccionSource; }
				set { _idTipoTransaccionSource = value; }
			}
			/// <summary>
			///		Holds data source from IdTipoTratamiento.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoTratamiento IdTipoTratamientoSource	
			{
				get { return _idTipoTratamientoSource; }
				set { _idTipoTratamientoSource = value; }
			}
			/// <summary>
			///		Holds data source from IdTransportista.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Transportistas IdTransportistaSource	
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }
			}
			/// <summary>
			///		Holds data source from IdUsuarioSolicita.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSolicitaSource	
			{
				get { return _idUsuarioSolicitaSource; }
				set { _idUsuarioSolicitaSource = value; }
			}
#endregion			
			
#region Collections

			/// <summary>
			/// Each collection getter creates an empty list on first access, so readers never see
			/// null from the getter and callers can add items without checking.
			/// </summary>
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get 
				{ 
					if(_gPPesadaEntradaIdSysAlbaranCompra == null)
					{
						// A new empty list is created here only when the backing field is null;
						// later reads return the same list instance.
						_gPPesadaEntradaIdSysAlbaranCompra = new TList<GPPesadaEntrada>();
					}
					
					return _gPPesadaEntradaIdSysAlbaranCompra; 
				}
				// The setter accepts null; the next get then replaces it with a new empty list,
				// dropping the previous contents.
				set { _gPPesadaEntradaIdSysAlbaranCompra = value; }
			}

			/// <summary>
			/// Returns the AlbaranCompra entities held in the backing list named for
			/// IdSysAlbaranTransporte, created empty on first read.
			/// </summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get 
				{ 
					if(_albaranCompraIdSysAlbaranTransporte == null)
					{
						_albaranCompraIdSysAlbaranTransporte = new TList<AlbaranCompra>();
					}
					
					return _albaranCompraIdSysAlbaranTransporte; 
				}
				set { _albaranCompraIdSysAlbaranTransporte = value; }
			}

			/// <summary>
			/// Same lazy pattern for inspection lines; the instance returned is shared, so changes
			/// made through it are seen by every later reader.
			/// </summary>
			public TList<LineaAlbaranCompraInspeccion> LineaAlbaranCompraInspeccionCollection
			{
				get 
				{ 
					if(_lineaAlbaranCompraInspeccionIdSysAlbaran == null)
					{
						_lineaAlbaranCompraInspeccionIdSysAlbaran = new TList<LineaAlbaranCompraInspeccion>();
					}
					
					return _lineaAlbaranCompraInspeccionIdSysAlbaran; 
				}
				set { _lineaAlbaranCompraInspeccionIdSysAlbaran = value; }
			}

			/// <summary>
			/// Same lazy pattern for the purchase/sale relation list.
			/// </summary>
			public TList<RelacionCompraVenta> RelacionCompraVentaCollection
			{
				get 
				{ 
					if(_relacionCompraVentaIdSysAlbaranCompra == null)
					{
						_relacionCompraVentaIdSysAlbaranCompra = new TList<RelacionCompraVenta>();
					}
					
					return _relacionCompraVentaIdSysAlbaranCompra; 
				}
				set { _relacionCompraVentaIdSysAlbaranCompra = value; }
			}

			/// <summary>
			/// Same lazy pattern for the delivery-note lines; the list stays empty until the caller
			/// fills it.
			/// </summary>
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get 
				{ 
					if(_lineaAlbaranCompraIdSysAlbaran == null)
					{
						_lineaAlbaranCompraIdSysAlbaran = new TList<LineaAlbaranCompra>();
					}
					
					return _lineaAlbaranCompraIdSysAlbaran; 
				}
				set { _lineaAlbaranCompraIdSysAlbaran = value; }
			}

			/// <summary>
			/// Same lazy pattern for the last child list, ParteOTM.
			/// </summary>
			public TList<ParteOTM> ParteOTMCollection
			{
				get 
				{ 
					if(_parteOTMIdSysAlbaranCompra == null)
					{
						_parteOTMIdSysAlbaranCompra = new TList<ParteOTM>();
					}
					
					return _parteOTMIdSysAlbaranCompra; 
				}
				set { _parteOTMIdSysAlbaranCompra = value; }
			}
			
#endregion
		}
		#endregion	

		/// <summary>
		/// Occurs before the <see cref="AlbaranCompra"/> object Column has changed.
		/// </summary>
		public virtual	void OnColumnChanging(Obvobex.Altrix.Model.AlbaranCompraColumn column)
		{
			// Convenience overload that raises the before-change notification with no proposed
			// value, so handlers receive null for it.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after the <see cref="AlbaranCompra"/> object Column has changed.
		/// </summary>
		public virtual	void OnColumnChanged(Obvobex.Altrix.Model.AlbaranCompraColumn column)
		{
			// Convenience overload for the after-change notification with a null value; it still
			// triggers OnEntityChanged unless events are suppressed.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before the <see cref="AlbaranCompra"/> object Column has changed.
		/// </summary>
		public virtual	void OnColumnChanging(Obvobex.Altrix.Model.AlbaranCompraColumn column, Object value)
		{
			// When SuppressEntityEvents is set, nothing is raised at all, which lets bulk loads
			// change columns without notifying listeners.
			if(!SuppressEntityEvents)
			{
				// Copying the handler to a local before testing it means an unsubscribe on another
				// thread cannot produce a null call.
				AlbaranCompraEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    // A new event-args object carrying the column and value is created for each
                    // notification.
                    handler(this, new AlbaranCompraEventArgs(column, value));
                }
			}
		}
		
		/// <summary>
		/// Occurs after the <see cref="AlbaranCompra"/> object Column has changed.
		/// </summary>
		public virtual	void OnColumnChanged(Obvobex.Altrix.Model.AlbaranCompraColumn column, Object value)
		{
			// Same suppression rule as the before-change path; when suppressed, OnEntityChanged is
			// skipped too.
			if(!SuppressEntityEvents)
			{
				// Local copy of the handler for the same reason as in OnColumnChanging.
				AlbaranCompraEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new AlbaranCompraEventArgs(column, value));
                }
				// Only the after-change path calls OnEntityChanged, and it does so whether or not
				// any ColumnChanged handler is attached.
				this.OnEntityChanged();
			}
		}		
		
		
		/// <summary>
		/// Represents the entity with the primary key properties.
		/// </summary>
		[Browsable(false)]
		public AlbaranCompraEntityData OriginalData 
		{
			// Read-only here; returns whatever data object is stored in _originalData, with no
			// copy made on read.
			get { return _originalData; }
		}				

		/// <summary>
		/// Gets a value indicating whether the AlbaranCompra is only initialized
		/// since it has been loaded from DataSource.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this type, whatever state the entity is in.
			get { return false; }
		}
	} // end AlbaranCompraBase class

	#endregion

}//end namespace

#region NS, Using directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Abstract base entity class that maps to the 'ContratosCompra' table in the database.
	/// </summary>
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, IEntityId<ContratosCompraKey>
	{
		#region Public Properties

		/// <summary>
		///		Gets or sets the site object associated with the component.
		/// </summary>
		/// <value>This property is <see langword="null" /> by default.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Plain field access, with no events raised.
			get { return _site; }
			set { _site = value; }
		}

		/// <summary> 
		///		Event to attach to to receive Disposed event 
		/// </summary> 
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		///		Releases all resources used by the entity.
		/// </summary>
		public virtual void Dispose()
		{ 
			// Remove from parent collection
			parentCollection = null;

			// Call the virtual Dispose that allows subclasses 
			// to clean up their resources.
			Dispose(true);

			// Take us off the finalization queue 
			// to prevent finalization code for this object
			// from executing a second time. 
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///		Releases all resources used by the entity.
		/// </summary>
		/// <param name="disposing">
		///		If disposing equals <see langword="true" />, the method has been called directly
		///		or indirectly by a user's code. Managed and unmanaged resources will be disposed.
		///		<para>
		///		If disposing equals <see langword="false" />, the method has been called by the
		///		runtime from inside the finalizer and only unmanaged resources can be disposed.
		///		</para>
		/// </param> 
		protected virtual void Dispose(bool disposing)
		{ 
			// The Disposed event is raised only on the direct path. When the call comes from the
			// finalizer, other managed objects, including subscribers, may already be gone.
			if (disposing)
			{
				// The delegate is copied to a local so that a subscriber removed at the same
				// moment cannot turn the null check into a null invocation.
				EventHandler handler = Disposed;

				// Raise the Disposed event
				if (handler != null) handler(this, EventArgs.Empty); 
			}
		}
		

		[XmlIgnore]
		public virtual ContratosCompraKey EntityId
		{
			// Never returns null.
			get
			{
				if( _entityId == null )
				{
					// Created lazily on the first read, so the key object always points back at
					// this entity. A value assigned through the setter is kept as it is and is
					// never rebuilt here.
					_entityId = new ContratosCompraKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// The key is re-parented to this entity before it is stored, so a key taken
					// from another entity now refers to this one. A null value is stored without
					// this step, and the next read then builds a fresh key.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// This property is hidden from XML serialization and from designers.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in entityData rather than on the entity itself. Replacing
				// entityData therefore also replaces the state that this property reports.
				return this.entityData.EntityState;
			}
			set
			{
				// Writes straight through to entityData. No ColumnChanging or ColumnChanged event
				// is raised for a state change.
				this.entityData.EntityState = value;
			}
		}

				/// <summary>
		///		Used internally for paged data source tracking.
		/// </summary>
		/// <value>
		///		The property returns the $EntityTrackingKey property.
		/// </value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, in the form "ContratosCompra|" followed by
				// IdSysContrato. For example, IdSysContrato 42 gives "ContratosCompra|42". If
				// IdSysContrato changes after the first read, the cached key keeps the old number
				// until it is overwritten through the setter.
				if( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("ContratosCompra").Append("|").Append( this.IdSysContrato.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cache keeps its current value and never
				// returns to the lazily built form.
				if ( value != null ) this.entityTrackingKey = value;
			}
		}

		/// <summary>
		///		Returns a String representation of this instance.
		/// </summary>
		/// <returns>
		///		The string representation of the values of this instance.
		/// </returns>
		public override String ToString()
		{
			// Since we shadow new instances of this object we can't rely on our 
			// base classes ToString() method.
			return String.Format(CultureInfo.InvariantCulture, "{107}{106}- EjercicioContrato: {0}{106}- IdContrato: {1}{106}- IdSysContrato: {2}{106}- FechaContrato: {3}{106}- IdProveedor: {4}{106}- IdContratoDelProveedor: {5}{106}- Bloqueado: {6}{106}- FechaInicioContrato: {7}{106}- FechaFinContrato: {8}{106}- AcuerdoEntrega: {9}{106}- NumLineas: {10}{106}- TextoIntroductorioContrato: {11}{106}- TextoCierreContrato: {12}{106}- ObservacionesContrato: {13}{106}- IdMoneda: {14}{106}- EstadoContrato: {15}{106}- BaseImponible: {16}{106}- ImporteIVA: {17}{106}- ImporteTotal: {18}{106}- ImporteDtoProntoPago: {19}{106}- DtoProntoPago: {20}{106}- TratamientoIVA: {21}{106}- TipoPortes: {22}{106}- IdIncoterm: {23}{106}- MunicipioIncoterm: {24}{106}- Direccion: {25}{106}- CodigoPostal: {26}{106}- Municipio: {27}{106}- Provincia: {28}{106}- IdPais: {29}{106}- IdFormaPago: {30}{106}- FormaPago: {31}{106}- NumeroPagos: {32}{106}- DiasPrimerPago: {33}{106}- DiasSiguientesPagos: {34}{106}- DiaPago1: {35}{106}- DiaPago2: {36}{106}- InicioNoPago: {37}{106}- FinNoPago: {38}{106}- VencimientoNatural: {39}{106}- IdBanco: {40}{106}- IdOficinaBanco: {41}{106}- DC: {42}{106}- CCC: {43}{106}- IBAN: {44}{106}- IdTransportista: {45}{106}- IdContacto: {46}{106}- EntregaUnica: {47}{106}- FactorCambioDivisas: {48}{106}- MantenerCambioDivisa: {49}{106}- ContarPago: {50}{106}- NumPedidos: {51}{106}- NumAlbaranes: {52}{106}- OrigenContrato: {53}{106}- DireccionEnvio: {54}{106}- CodigoPostalEnvio: {55}{106}- ProvinciaEnvio: {56}{106}- MunicipioEnvio: {57}{106}- IdPaisEnvio: {58}{106}- TipoExpedicion: {59}{106}- IdDomicilioEnvio: {60}{106}- DtoCompras: {61}{106}- ImporteDtoComprasLinea: {62}{106}- ImporteDtoCompras: {63}{106}- IdDepartamento: {64}{106}- IdUsuarioSolicita: {65}{106}- IdProyecto: {66}{106}- IdRepresentante: {67}{106}- TipoComision: {68}{106}- ImporteComision: {69}{106}- FactorComision: {70}{106}- GastosTransporte: {71}{106}- GastosFletes: {72}{106}- GastosSeguros: {73}{106}- PorcentajeGastosSeguros: {74}{106}- GastosAranceles: {75}{106}- PorcentajeGastosAranceles: {76}{106}- SujetoAranceles: {77}{106}- IdPaisProcedencia: {78}{106}- EstadoEstimacion: {79}{106}- IdOfertaDelProveedor: {80}{106}- IdSysStamp: {81}{106}- IdMonedaComision: {82}{106}- IdTipoTransaccion: {83}{106}- SujetoRPAImport: {84}{106}- Nombre: {85}{106}- AtencionDe: {86}{106}- ConCopia: {87}{106}- DocumentoPara: {88}{106}- SeguroTransporte: {89}{106}- IdPlan: {90}{106}- IdTarifa: {91}{106}- IdDomicilioProcedencia: {92}{106}- DireccionProcedencia: {93}{106}- CodigoPostalProcedencia: {94}{106}- ProvinciaProcedencia: {95}{106}- MunicipioProcedencia: {96}{106}- IdPaisProcedencia2: {97}{106}- GastosVarios: {98}{106}- EsRatio: {99}{106}- TipoFijacion: {100}{106}- Mercado: {101}{106}- ValidarCentroProductivo: {102}{106}- IdSysCentroProductivo: {103}{106}- ConformeEUDR: {104}{106}- IdTipoPrecio: {105}{106}",
				this.EjercicioContrato, this.IdContrato, this.IdSysContrato, this.FechaContrato, this.IdProveedor, (this.IdContratoDelProveedor == null) ? string.Empty : this.IdContratoDelProveedor.ToString(), this.Bloqueado, (this.FechaInicioContrato == null) ? string.Empty : this.FechaInicioContrato.ToString(), (this.FechaFinContrato == null) ? string.Empty : this.FechaFinContrato.ToString(), (this.AcuerdoEntrega == null) ? string.Empty : this.AcuerdoEntrega.ToString(), (this.NumLineas == null) ? string.Empty : this.NumLineas.ToString(), (this.TextoIntroductorioContrato == null) ? string.Empty : this.TextoIntroductorioContrato.ToString(), (this.TextoCierreContrato == null) ? string.Empty : this.TextoCierreContrato.ToString(), (this.ObservacionesContrato == null) ? string.Empty : this.ObservacionesContrato.ToString(), this.IdMoneda, this.EstadoContrato, this.BaseImponible, this.ImporteIVA, this.ImporteTotal, this.ImporteDtoProntoPago, this.DtoProntoPago, this.TratamientoIVA, (this.TipoPortes == null) ? string.Empty : this.TipoPortes.ToString(), (this.IdIncoterm == null) ? string.Empty : this.IdIncoterm.ToString(), (this.MunicipioIncoterm == null) ? string.Empty : this.MunicipioIncoterm.ToString(), (this.Direccion == null) ? string.Empty : this.Direccion.ToString(), (this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString(), (this.Municipio == null) ? string.Empty : this.Municipio.ToString(), (this.Provincia == null) ? string.Empty : this.Provincia.ToString(), (this.IdPais == null) ? string.Empty : this.IdPais.ToString(), (this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString(), (this.FormaPago == null) ? string.Empty : this.FormaPago.ToString(), (this.NumeroPagos == null) ? string.Empty : this.NumeroPagos.ToString(), (this.DiasPrimerPago == null) ? string.Empty : this.DiasPrimerPago.ToString(), (this.DiasSiguientesPagos == null) ? string.Empty : this.DiasSiguientesPagos.ToString(), (this.DiaPago1 == null) ? string.Empty : this.DiaPago1.ToString(), (this.DiaPago2 == null) ? string.Empty : this.DiaPago2.ToString(), (this.InicioNoPago == null) ? string.Empty : this.InicioNoPago.ToString(), (this.FinNoPago == null) ? string.Empty : this.FinNoPago.ToString(), this.VencimientoNatural, (this.IdBanco == null) ? string.Empty : this.IdBanco.ToString(), (this.IdOficinaBanco == null) ? string.Empty : this.IdOficinaBanco.ToString(), (this.DC == null) ? string.Empty : this.DC.ToString(), (this.CCC == null) ? string.Empty : this.CCC.ToString(), (this.IBAN == null) ? string.Empty : this.IBAN.ToString(), (this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString(), (this.IdContacto == null) ? string.Empty : this.IdContacto.ToString(), (this.EntregaUnica == null) ? string.Empty : this.EntregaUnica.ToString(), this.FactorCambioDivisas, this.MantenerCambioDivisa, this.ContarPago, this.NumPedidos, this.NumAlbaranes, this.OrigenContrato, (this.DireccionEnvio == null) ? string.Empty : this.DireccionEnvio.ToString(), (this.CodigoPostalEnvio == null) ? string.Empty : this.CodigoPostalEnvio.ToString(), (this.ProvinciaEnvio == null) ? string.Empty : this.ProvinciaEnvio.ToString(), (this.MunicipioEnvio == null) ? string.Empty : this.MunicipioEnvio.ToString(), (this.IdPaisEnvio == null) ? string.Empty : this.IdPaisEnvio.ToString(), (this.TipoExpedicion == null) ? string.Empty : this.TipoExpedicion.ToString(), (this.IdDomicilioEnvio == null) ? string.Empty : this.IdDomicilioEnvio.ToString(), this.DtoCompras, this.ImporteDtoComprasLinea, this.ImporteDtoCompras, (this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString(), (this.IdUsuarioSolicita == null) ? string.Empty : this.IdUsuarioSolicita.ToString(), (this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(), (this.IdRepresentante == null) ? string.Empty : this.IdRepresentante.ToString(), this.TipoComision, this.ImporteComision, this.FactorComision, this.GastosTransporte, this.GastosFletes, this.GastosSeguros, this.PorcentajeGastosSeguros, this.GastosAranceles, this.PorcentajeGastosAranceles, this.SujetoAranceles, (this.IdPaisProcedencia == null) ? string.Empty : this.IdPaisProcedencia.ToString(), this.EstadoEstimacion, (this.IdOfertaDelProveedor == null) ? string.Empty : this.IdOfertaDelProveedor.ToString(), this.IdSysStamp, (this.IdMonedaComision == null) ? string.Empty : this.IdMonedaComision.ToString(), (this.IdTipoTransaccion == null) ? string.Empty : this.IdTipoTransaccion.ToString(), this.SujetoRPAImport, (this.Nombre == null) ? string.Empty : this.Nombre.ToString(), (this.AtencionDe == null) ? string.Empty : this.AtencionDe.ToString(), (this.ConCopia == null) ? string.Empty : this.ConCopia.ToString(), this.DocumentoPara, this.SeguroTransporte, (this.IdPlan == null) ? string.Empty : this.IdPlan.ToString(), (this.IdTarifa == null) ? string.Empty : this.IdTarifa.ToString(), (this.IdDomicilioProcedencia == null) ? string.Empty : this.IdDomicilioProcedencia.ToString(), (this.DireccionProcedencia == null) ? string.Empty : this.DireccionProcedencia.ToString(), (this.CodigoPostalProcedencia == null) ? string.Empty : this.CodigoPostalProcedencia.ToString(), (this.ProvinciaProcedencia == null) ? string.Empty : this.ProvinciaProcedencia.ToString(), (this.MunicipioProcedencia == null) ? string.Empty : this.MunicipioProcedencia.ToString(), (this.IdPaisProcedencia2 == null) ? string.Empty : this.IdPaisProcedencia2.ToString(), this.GastosVarios, this.EsRatio, (this.TipoFijacion == null) ? string.Empty : this.TipoFijacion.ToString(), (this.Mercado == null) ? string.Empty : this.Mercado.ToString(), (this.ValidarCentroProductivo == null) ? string.Empty : this.ValidarCentroProductivo.ToString(), (this.IdSysCentroProductivo == null) ? string.Empty : this.IdSysCentroProductivo.ToString(), this.ConformeEUDR, this.IdTipoPrecio, Environment.NewLine, this.GetType() );
		}

		#endregion Public Properties

		#region Events triggers

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="ContratosCompraColumn"/> enumeration values.</param>
		public virtual void OnColumnChanging(ContratosCompraColumn column)
		{
			// Passes a null value, so handlers receive the column but not the new value.
			this.OnColumnChanging( column, null );
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="ContratosCompraColumn"/> enumeration values.</param>
		public virtual void OnColumnChanged(ContratosCompraColumn column)
		{
			// Passes a null value, so handlers receive the column but not the new value.
			this.OnColumnChanged( column, null );
		}
		
		/// <summary>
		/// Provides access to the ColumnChanging event handler for subclasses.
		/// </summary>
		public virtual void OnColumnChanging(ContratosCompraColumn column, Object value)
		{
			// When SuppressEntityEvents is set, nothing is raised. This includes OnEntityChanged
			// in the matching ColumnChanged path.
			if(!this.SuppressEntityEvents)
			{
				// The delegate is copied to a local first. That way a handler that unsubscribes
				// between the null check and the call cannot cause a null invocation.
				ContratosCompraEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ContratosCompraEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Provides access to the ColumnChanged event handler for subclasses.
		/// </summary>
		public virtual void OnColumnChanged(ContratosCompraColumn column, Object value)
		{
			if(!this.SuppressEntityEvents)
			{
				// The delegate is copied to a local for the same reason as in OnColumnChanging.
				ContratosCompraEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ContratosCompraEventArgs(column, value));
				}
				// OnEntityChanged runs whether or not anyone subscribes to ColumnChanged, but only
				// while events are not suppressed.
				OnEntityChanged();
			}
		}

		#endregion Events triggers

		#region Data Properties

		/// <summary>
		/// 	Contract version to track changes made while EntityState is not Unchanged.
		/// </summary>
		/// <value>The current version.</value>
		[Browsable(false)]
		public ContratosCompraBase.ContratosCompraEntityData OriginalData
		{
			// There is no setter. The snapshot can only be replaced from inside the class.
			get { return this._originalData; }
		}
				
		#endregion Data Properties
	
		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
		#endregion IsInternal

		#region EntityContratosCompraData class
		/// <summary>
		///  Supports CLSCompliant EntityData property. This class represents a strongly typed
		///  row in the data source/repository. Since the actual Entity object might contain
		///  child objects, having an entityData allows us to support hierarchical models and
		///  TableAdapter/Typed DataSet concepts (disconnected data model).
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class ContratosCompraEntityData : ICloneable, ICloneableEx
		{
			
			/// <summary>
			/// Starts at zero until a value is assigned, so a new row carries IdSysContrato 0 until
			/// then.
			/// </summary>
			public Int64 IdSysContrato = (Int64)0;

			/// <summary>
			/// Holds the key value as it was first loaded. It is kept apart from IdSysContrato so
			/// that a changed key can still find the stored row.
			/// </summary>
			public Int64 OriginalIdSysContrato;

			#region Source Foreign Key Data Property
			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				// Holds the loaded related record. It is ignored by XML serialization, so it is
				// not written out with the row.
				get{ return this._idBancoSource; }
				set{ this._idBancoSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idSysCentroProductivoSource; }
				set{ this._idSysCentroProductivoSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idContactoSource; }
				set{ this._idContactoSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idDepartamentoSource; }
				set{ this._idDepartamentoSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioEnvioSource
			{
				// This refers to the same record type as IdDomicilioProcedenciaSource but is a
				// separate link. The two are not interchangeable.
				get{ return this._idDomicilioEnvioSource; }
				set{ this._idDomicilioEnvioSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioProcedenciaSource
			{
				// This is the origin address, kept apart from the delivery address in
				// IdDomicilioEnvioSource.
				get{ return this._idDomicilioProcedenciaSource; }
				set{ this._idDomicilioProcedenciaSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual FormaPagos IdFormaPagoSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idFormaPagoSource; }
				set{ this._idFormaPagoSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Incoterm IdIncotermSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idIncotermSource; }
				set{ this._idIncotermSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				// This is the contract currency. The commission currency in IdMonedaComisionSource
				// is a separate link to the same record type.
				get{ return this._idMonedaSource; }
				set{ this._idMonedaSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaComisionSource
			{
				// This is the commission currency, held apart from IdMonedaSource.
				get{ return this._idMonedaComisionSource; }
				set{ this._idMonedaComisionSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				// This is one of four separate country links. Keep each one matched to its own
				// column.
				get{ return this._idPaisSource; }
				set{ this._idPaisSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisProcedenciaSource
			{
				// This link is distinct from IdPaisProcedencia2Source, even though both names
				// refer to procedencia.
				get{ return this._idPaisProcedenciaSource; }
				set{ this._idPaisProcedenciaSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisEnvioSource
			{
				// This is the delivery country, kept apart from the main and origin countries.
				get{ return this._idPaisEnvioSource; }
				set{ this._idPaisEnvioSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisProcedencia2Source
			{
				// This link is separate from IdPaisProcedenciaSource.
				get{ return this._idPaisProcedencia2Source; }
				set{ this._idPaisProcedencia2Source = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Plan IdPlanSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idPlanSource; }
				set{ this._idPlanSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				// This is the supplier record loaded for IdProveedor.
				get{ return this._idProveedorSource; }
				set{ this._idProveedorSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idProyectoSource; }
				set{ this._idProyectoSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Representantes IdRepresentanteSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idRepresentanteSource; }
				set{ this._idRepresentanteSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idTarifaSource; }
				set{ this._idTarifaSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoComision TipoComisionSource
			{
				// Unlike the other links, this one is named after TipoComision and not after an Id
				// column.
				get{ return this._tipoComisionSource; }
				set{ this._tipoComisionSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoTransaccion IdTipoTransaccionSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idTipoTransaccionSource; }
				set{ this._idTipoTransaccionSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idTransportistaSource; }
				set{ this._idTransportistaSource = value; }
			}
			

			
	
			/// <summary>
			/// .NET Framework artifact for a "DataSource" object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSolicitaSource
			{
				// Holds the loaded related record. It is ignored by XML serialization.
				get{ return this._idUsuarioSolicitaSource; }
				set{ this._idUsuarioSolicitaSource = value; }
			}
			#endregion
		
			#region Children Collections
			
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{
					// Created on first read, so this getter never returns null unless null is
					// assigned through the setter. Even then, the next read builds a new empty
					// list.
					if ( this._lineasContratosCompraIdSysContrato == null )
					{
						this._lineasContratosCompraIdSysContrato = new TList<LineasContratosCompra>();
					}

					return this._lineasContratosCompraIdSysContrato;
				}
				// The setter stores the list as given, with no copy. Changes made through the
				// caller's reference therefore show up here too.
				set	{ this._lineasContratosCompraIdSysContrato = value; }
			}
			private TList<LineasContratosCompra> _lineasContratosCompraIdSysContrato;

			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					// Created on first read, so this getter never returns null.
					if ( this._gPPesadaEntradaIdSysContrato == null )
					{
						this._gPPesadaEntradaIdSysContrato = new TList<GPPesadaEntrada>();
					}

					return this._gPPesadaEntradaIdSysContrato;
				}
				set	{ this._gPPesadaEntradaIdSysContrato = value; }
			}
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdSysContrato;

			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					// Created on first read, so this getter never returns null.
					if ( this._albaranCompraIdSysContrato == null )
					{
						this._albaranCompraIdSysContrato = new TList<AlbaranCompra>();
					}

					return this._albaranCompraIdSysContrato;
				}
				set	{ this._albaranCompraIdSysContrato = value; }
			}
			private TList<AlbaranCompra> _albaranCompraIdSysContrato;

			public TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
			{
				get
				{
					// Created on first read, so this getter never returns null.
					if ( this._facturacionContratoCompraIdSysContrato == null )
					{
						this._facturacionContratoCompraIdSysContrato = new TList<FacturacionContratoCompra>();
					}

					return this._facturacionContratoCompraIdSysContrato;
				}
				set	{ this._facturacionContratoCompraIdSysContrato = value; }
			}
			private TList<FacturacionContratoCompra> _facturacionContratoCompraIdSysContrato;

			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// Created on first read, so this getter never returns null.
					if ( this._pedidosCompraIdSysContrato == null )
					{
						this._pedidosCompraIdSysContrato = new TList<PedidosCompra>();
					}

					return this._pedidosCompraIdSysContrato;
				}
				set	{ this._pedidosCompraIdSysContrato = value; }
			}
			private TList<PedidosCompra> _pedidosCompraIdSysContrato;
			#endregion
		}
		#endregion EntityContratosCompraData class
	}
}

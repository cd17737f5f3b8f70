using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for any <see cref="Contratos"/> implementation.
	/// </summary>
	public abstract partial class ContratosBase : EntityBase, IContratos, IEntityId<ContratosKey>, IComparable
		{
			#region ISite Implementation
		
				/// <summary>
				/// Gets or sets the container that relates to the entity.
				/// </summary>
				/// <remarks>Can be null.</remarks>
				[XmlIgnore]
				[SoapIgnore]
				[System.ComponentModel.Browsable(false)]
				public System.ComponentModel.ISite Site 
				{
					get {return _site;}
					set {_site = value;}
				}

			#endregion ISite Implementation
			
			
			#region IDisposable Members
		
				/// <summary>
				/// Occurs when the component is disposed by a call to the <see cref="Dispose()"/>
				/// method.
				/// </summary>
				[field: NonSerialized]
				public event EventHandler Disposed;
		
				/// <summary>
				/// Releases all resources used by this <see cref="ContratosBase"/>.
				/// </summary>
				public virtual void Dispose() 
				{
					// The link to the owning collection is dropped before the Disposed event
					// fires, so handlers already see the entity detached.
					if(this.parentCollection != null)
					{
						this.parentCollection = null;
					}

					this.Dispose(true);
					// Cleanup has already run through Dispose(true), so the runtime is told not to
					// finalize this instance as well.
					System.GC.SuppressFinalize(this);
				}
		
				/// <summary>
				/// Releases all resources used by the current instance of the
				/// <see cref="ContratosBase"/> class.
				/// </summary>
				protected virtual void Dispose(bool disposing) 
				{
					// Disposed is raised only on the disposing path. A call with false raises
					// nothing here.
					if(disposing)
					{
						// Copying the delegate to a local makes the null check and the call use
						// the same handler list, even if a subscriber detaches in between.
						EventHandler handler = Disposed;
						if (handler != null) handler(this, EventArgs.Empty);
					}
				}
		#endregion IDisposable Members
			
			#region IEntityId<ContratosKey> Members

		/// <summary>
		/// Gets or sets the Id of this <see cref="ContratosBase"/> instance.
		/// </summary>
		/// <value>The Id.</value>
		[XmlIgnore]
		public virtual ContratosKey EntityId
		{
			get
			{
				// The key is created from this entity on the first read. Later reads return the
				// same key object until the setter replaces it.
				if(_entityId == null)
				{
					_entityId = new ContratosKey(this);
				}
			
				return _entityId;
			}

			set
			{
				// An assigned key is pointed back at this entity. Assigning null clears the field,
				// and the next read builds a fresh key.
				if(value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
			
		}

		#endregion
		

			#region Entity overrides

			/// <summary>
			/// Gets or sets a value indicating whether this instance is dirty (has changes).
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public override EntityState EntityState
			{ 
				// The state is read and written through entityData, so it belongs to that data
				// object rather than to fields on the entity itself.
				get { return this.entityData.EntityState; }
				set { this.entityData.EntityState = value; }
			}
			
		
			/// <summary>
			/// Gets or sets the entity tracking key.
			/// </summary>
			/// <value>The entity tracking key.</value>
			[XmlIgnore]
			public override String EntityTrackingKey
			{ 
				// The key is built on the first read and then cached, so a later change to
				// IdSysContrato does not change it. For example, IdSysContrato 42 gives
				// "Contratos|42".
				get { if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("Contratos").Append("|").Append( IdSysContrato.ToString() ).ToString(); return entityTrackingKey; }
				// Null is ignored, so this setter cannot clear the cached key to force a rebuild.
				set { if (value != null) entityTrackingKey = value; }
			}

			#endregion

			#region Object overrides
					
			/// <summary>
			/// Returns a <see cref="String"/> that represents the current <see cref="Contratos"/>.
			/// </summary>
			/// <returns>A <see cref="String"/> that represents the current <see cref="Contratos"/>.</returns>
			public override string ToString()
			{
				// Placeholders 0 to 111 match the argument list one for one. Index 112 is
				// Environment.NewLine and 113 is the runtime type, so the text starts with the
				// type name, then a line break, then one "- Name: value" line per field. A new
				// field needs a new index below 112, with its argument placed before the last two.
				// A placeholder with no matching argument throws FormatException at run time.
				// Values passed as they are, such as FechaContrato, IdCliente or the amounts, are
				// formatted with the invariant culture. Values already turned into text by
				// ToString(), which is every nullable or reference field, keep the current
				// culture. A null field shows as nothing after its colon.
				return	string.Format
				(
					CultureInfo.InvariantCulture,
					""
					+ "{113}"
					+ "{112}- EjercicioContrato: {0}{112}"
					+ "- IdContrato: {1}{112}"
					+ "- IdSysContrato: {2}{112}"
					+ "- EjercicioOferta: {3}{112}"
					+ "- IdOferta: {4}{112}"
					+ "- FechaContrato: {5}{112}"
					+ "- IdCliente: {6}{112}"
					+ "- IdContratoDelCliente: {7}{112}"
					+ "- Bloqueado: {8}{112}"
					+ "- FechaInicioContrato: {9}{112}"
					+ "- FechaFinContrato: {10}{112}"
					+ "- AcuerdoEntrega: {11}{112}"
					+ "- NumLineas: {12}{112}"
					+ "- NumEntregasEstimadas: {13}{112}"
					+ "- TextoIntroductorioContrato: {14}{112}"
					+ "- TextoCierreContrato: {15}{112}"
					+ "- ObservacionesContrato: {16}{112}"
					+ "- IdMoneda: {17}{112}"
					+ "- EstadoContrato: {18}{112}"
					+ "- BaseImponible: {19}{112}"
					+ "- ImporteIVA: {20}{112}"
					+ "- ImporteTotal: {21}{112}"
					+ "- ImporteDtoProntoPago: {22}{112}"
					+ "- DtoProntoPago: {23}{112}"
					+ "- TratamientoIVA: {24}{112}"
					+ "- TipoPortes: {25}{112}"
					+ "- IdIncoterm: {26}{112}"
					+ "- MunicipioIncoterm: {27}{112}"
					+ "- IdRepresentante: {28}{112}"
					+ "- IdRepresentante2: {29}{112}"
					+ "- Direccion: {30}{112}"
					+ "- CodigoPostal: {31}{112}"
					+ "- Municipio: {32}{112}"
					+ "- Provincia: {33}{112}"
					+ "- IdPais: {34}{112}"
					+ "- IdFormaPago: {35}{112}"
					+ "- FormaPago: {36}{112}"
					+ "- NumeroPagos: {37}{112}"
					+ "- DiasPrimerPago: {38}{112}"
					+ "- DiasSiguientesPagos: {39}{112}"
					+ "- DiaPago1: {40}{112}"
					+ "- DiaPago2: {41}{112}"
					+ "- InicioNoPago: {42}{112}"
					+ "- FinNoPago: {43}{112}"
					+ "- VencimientoNatural: {44}{112}"
					+ "- IdClienteDestino: {45}{112}"
					+ "- IdCuentaBancaria: {46}{112}"
					+ "- IdBanco: {47}{112}"
					+ "- IdOficinaBanco: {48}{112}"
					+ "- DC: {49}{112}"
					+ "- CCC: {50}{112}"
					+ "- IBAN: {51}{112}"
					+ "- IdTransportista: {52}{112}"
					+ "- IdContacto: {53}{112}"
					+ "- AtencionDe: {54}{112}"
					+ "- ConCopia: {55}{112}"
					+ "- ImporteComision: {56}{112}"
					+ "- TipoComision: {57}{112}"
					+ "- FactorComision: {58}{112}"
					+ "- EntregaUnica: {59}{112}"
					+ "- FactorCambioDivisas: {60}{112}"
					+ "- ContarPago: {61}{112}"
					+ "- NumPedidos: {62}{112}"
					+ "- NumAlbaranes: {63}{112}"
					+ "- TipoExpedicion: {64}{112}"
					+ "- GastosFletes: {65}{112}"
					+ "- GastosSeguros: {66}{112}"
					+ "- ImporteTransporte: {67}{112}"
					+ "- DocumentoPara: {68}{112}"
					+ "- IdDomicilioEnvio: {69}{112}"
					+ "- DireccionEnvio: {70}{112}"
					+ "- CodigoPostalEnvio: {71}{112}"
					+ "- ProvinciaEnvio: {72}{112}"
					+ "- MunicipioEnvio: {73}{112}"
					+ "- IdPaisEnvio: {74}{112}"
					+ "- IdSysStamp: {75}{112}"
					+ "- SujetoAtradius: {76}{112}"
					+ "- IdSysOferta: {77}{112}"
					+ "- IdProyecto: {78}{112}"
					+ "- GastosTransporte: {79}{112}"
					+ "- PorcentajeGastosSeguros: {80}{112}"
					+ "- SeguroTransporte: {81}{112}"
					+ "- SujetoRPA: {82}{112}"
					+ "- IdDomicilioConsignado: {83}{112}"
					+ "- EstadoEstimacion: {84}{112}"
					+ "- IdSysSeguroDivisa: {85}{112}"
					+ "- ImporteAsignado: {86}{112}"
					+ "- IdMonedaComision: {87}{112}"
					+ "- IdTipoTransaccion: {88}{112}"
					+ "- SujetoRPAExport: {89}{112}"
					+ "- Nombre: {90}{112}"
					+ "- TipoComision2: {91}{112}"
					+ "- FactorComision2: {92}{112}"
					+ "- ImporteComision2: {93}{112}"
					+ "- IdMonedaComision2: {94}{112}"
					+ "- PorcentajePropiedad: {95}{112}"
					+ "- PorcentajePropiedad2: {96}{112}"
					+ "- DtoVentas: {97}{112}"
					+ "- ImporteDtoVentas: {98}{112}"
					+ "- IdSysAlmacen: {99}{112}"
					+ "- IdSysAlmacenDestino: {100}{112}"
					+ "- IdTarifa: {101}{112}"
					+ "- PorcentajeGastosFinanciacion: {102}{112}"
					+ "- GastosFinanciacion: {103}{112}"
					+ "- GastosVarios: {104}{112}"
					+ "- EsRatio: {105}{112}"
					+ "- TipoFijacion: {106}{112}"
					+ "- Mercado: {107}{112}"
					+ "- ValidarCentroProductivo: {108}{112}"
					+ "- IdSysCentroProductivo: {109}{112}"
					+ "- CantidadMinimaPedido: {110}{112}"
					+ "- IdTipoPrecio: {111}{112}",
					this.EjercicioContrato,
					(this.IdContrato == null ? string.Empty : this.IdContrato.ToString()),
					this.IdSysContrato,
					(!this.EjercicioOferta.HasValue ? string.Empty : this.EjercicioOferta.ToString()),
					(this.IdOferta == null ? string.Empty : this.IdOferta.ToString()),
					this.FechaContrato,
					this.IdCliente,
					(this.IdContratoDelCliente == null ? string.Empty : this.IdContratoDelCliente.ToString()),
					this.Bloqueado,
					(!this.FechaInicioContrato.HasValue ? string.Empty : this.FechaInicioContrato.ToString()),
					(!this.FechaFinContrato.HasValue ? string.Empty : this.FechaFinContrato.ToString()),
					this.AcuerdoEntrega,
					this.NumLineas,
					(!this.NumEntregasEstimadas.HasValue ? string.Empty : this.NumEntregasEstimadas.ToString()),
					(this.TextoIntroductorioContrato == null ? string.Empty : this.TextoIntroductorioContrato.ToString()),
					(this.TextoCierreContrato == null ? string.Empty : this.TextoCierreContrato.ToString()),
					(this.ObservacionesContrato == null ? string.Empty : this.ObservacionesContrato.ToString()),
					this.IdMoneda,
					this.EstadoContrato,
					this.BaseImponible,
					this.ImporteIVA,
					this.ImporteTotal,
					this.ImporteDtoProntoPago,
					this.DtoProntoPago,
					this.TratamientoIVA,
					(this.TipoPortes == null ? string.Empty : this.TipoPortes.ToString()),
					(this.IdIncoterm == null ? string.Empty : this.IdIncoterm.ToString()),
					(this.MunicipioIncoterm == null ? string.Empty : this.MunicipioIncoterm.ToString()),
					(this.IdRepresentante == null ? string.Empty : this.IdRepresentante.ToString()),
					(this.IdRepresentante2 == null ? string.Empty : this.IdRepresentante2.ToString()),
					(this.Direccion == null ? string.Empty : this.Direccion.ToString()),
					(this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()),
					(this.Municipio == null ? string.Empty : this.Municipio.ToString()),
					(this.Provincia == null ? string.Empty : this.Provincia.ToString()),
					(this.IdPais == null ? string.Empty : this.IdPais.ToString()),
					(this.IdFormaPago == null ? string.Empty : this.IdFormaPago.ToString()),
					(this.FormaPago == null ? string.Empty : this.FormaPago.ToString()),
					(!this.NumeroPagos.HasValue ? string.Empty : this.NumeroPagos.ToString()),
					(!this.DiasPrimerPago.HasValue ? string.Empty : this.DiasPrimerPago.ToString()),
					(!this.DiasSiguientesPagos.HasValue ? string.Empty : this.DiasSiguientesPagos.ToString()),
					(!this.DiaPago1.HasValue ? string.Empty : this.DiaPago1.ToString()),
					(!this.DiaPago2.HasValue ? string.Empty : this.DiaPago2.ToString()),
					(!this.InicioNoPago.HasValue ? string.Empty : this.InicioNoPago.ToString()),
					(!this.FinNoPago.HasValue ? string.Empty : this.FinNoPago.ToString()),
					this.VencimientoNatural,
					(this.IdClienteDestino == null ? string.Empty : this.IdClienteDestino.ToString()),
					(this.IdCuentaBancaria == null ? string.Empty : this.IdCuentaBancaria.ToString()),
					(this.IdBanco == null ? string.Empty : this.IdBanco.ToString()),
					(this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()),
					(this.DC == null ? string.Empty : this.DC.ToString()),
					(this.CCC == null ? string.Empty : this.CCC.ToString()),
					(this.IBAN == null ? string.Empty : this.IBAN.ToString()),
					(this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()),
					(!this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString()),
					(this.AtencionDe == null ? string.Empty : this.AtencionDe.ToString()),
					(this.ConCopia == null ? string.Empty : this.ConCopia.ToString()),
					this.ImporteComision,
					this.TipoComision,
					this.FactorComision,
					this.EntregaUnica,
					this.FactorCambioDivisas,
					this.ContarPago,
					this.NumPedidos,
					this.NumAlbaranes,
					(this.TipoExpedicion == null ? string.Empty : this.TipoExpedicion.ToString()),
					this.GastosFletes,
					this.GastosSeguros,
					this.ImporteTransporte,
					this.DocumentoPara,
					(!this.IdDomicilioEnvio.HasValue ? string.Empty : this.IdDomicilioEnvio.ToString()),
					(this.DireccionEnvio == null ? string.Empty : this.DireccionEnvio.ToString()),
					(this.CodigoPostalEnvio == null ? string.Empty : this.CodigoPostalEnvio.ToString()),
					(this.ProvinciaEnvio == null ? string.Empty : this.ProvinciaEnvio.ToString()),
					(this.MunicipioEnvio == null ? string.Empty : this.MunicipioEnvio.ToString()),
					(this.IdPaisEnvio == null ? string.Empty : this.IdPaisEnvio.ToString()),
					this.IdSysStamp,
					this.SujetoAtradius,
					(!this.IdSysOferta.HasValue ? string.Empty : this.IdSysOferta.ToString()),
					(this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()),
					this.GastosTransporte,
					this.PorcentajeGastosSeguros,
					this.SeguroTransporte,
					this.SujetoRPA,
					(!this.IdDomicilioConsignado.HasValue ? string.Empty : this.IdDomicilioConsignado.ToString()),
					this.EstadoEstimacion,
					(!this.IdSysSeguroDivisa.HasValue ? string.Empty : this.IdSysSeguroDivisa.ToString()),
					(!this.ImporteAsignado.HasValue ? string.Empty : this.ImporteAsignado.ToString()),
					(this.IdMonedaComision == null ? string.Empty : this.IdMonedaComision.ToString()),
					(!this.IdTipoTransaccion.HasValue ? string.Empty : this.IdTipoTransaccion.ToString()),
					this.SujetoRPAExport,
					(this.Nombre == null ? string.Empty : this.Nombre.ToString()),
					(!this.TipoComision2.HasValue ? string.Empty : this.TipoComision2.ToString()),
					(!this.FactorComision2.HasValue ? string.Empty : this.FactorComision2.ToString()),
					(!this.ImporteComision2.HasValue ? string.Empty : this.ImporteComision2.ToString()),
					(this.IdMonedaComision2 == null ? string.Empty : this.IdMonedaComision2.ToString()),
					(!this.PorcentajePropiedad.HasValue ? string.Empty : this.PorcentajePropiedad.ToString()),
					(!this.PorcentajePropiedad2.HasValue ? string.Empty : this.PorcentajePropiedad2.ToString()),
					this.DtoVentas,
					this.ImporteDtoVentas,
					(!this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString()),
					(!this.IdSysAlmacenDestino.HasValue ? string.Empty : this.IdSysAlmacenDestino.ToString()),
					(!this.IdTarifa.HasValue ? string.Empty : this.IdTarifa.ToString()),
					(!this.PorcentajeGastosFinanciacion.HasValue ? string.Empty : this.PorcentajeGastosFinanciacion.ToString()),
					this.GastosFinanciacion,
					this.GastosVarios,
					this.EsRatio,
					(!this.TipoFijacion.HasValue ? string.Empty : this.TipoFijacion.ToString()),
					(!this.Mercado.HasValue ? string.Empty : this.Mercado.ToString()),
					(!this.ValidarCentroProductivo.HasValue ? string.Empty : this.ValidarCentroProductivo.ToString()),
					(!this.IdSysCentroProductivo.HasValue ? string.Empty : this.IdSysCentroProductivo.ToString()),
					(!this.CantidadMinimaPedido.HasValue ? string.Empty : this.CantidadMinimaPedido.ToString()),
					this.IdTipoPrecio,					
					Environment.NewLine,
					this.GetType()
				);		
			}			
			#endregion	
			#region Events trigger methods

			/// <summary>
			/// Raises the ColumnChanging event.
			/// </summary>
			/// <param name="column">One of the <see cref="ContratosColumn"/> enumeration values.</param>
			public virtual void OnColumnChanging(ContratosColumn column)
			{
				// The column is forwarded with a null value. Use the two-argument overload when
				// subscribers need the new value.
				OnColumnChanging(column, null);
			}
			
			/// <summary>
			/// Raises the ColumnChanged event.
			/// </summary>
			/// <param name="column">One of the <see cref="ContratosColumn"/> enumeration values.</param>
			public virtual void OnColumnChanged(ContratosColumn column)
			{
				// The column is forwarded with a null value, so subscribers receive no new value
				// for it.
				OnColumnChanged(column, null);
			}

			/// <summary>
			/// Raises the ColumnChanging event.
			/// </summary>
			/// <param name="column">A value from the ContratosColumn enumeration.</param>
			/// <param name="value">The value.</param>
			public virtual void OnColumnChanging(ContratosColumn column, object value)
			{
				// When SuppressEntityEvents is set, nothing is raised and no ContratosEventArgs is
				// created.
				if(!this.SuppressEntityEvents)
				{
					// The local copy keeps a subscriber removed between the check and the call
					// from causing a null invocation.
					ContratosEventHandler handler = ColumnChanging;
					if( handler != null )
					{
						handler( this, new ContratosEventArgs(column, value));
					}
				}
			}
			
			/// <summary>
			///	Raises the ColumnChanged event.
			/// </summary>
			/// <param name="column">A value from the ContratosColumn enumeration.</param>
			/// <param name="value">The value.</param>
			public virtual void OnColumnChanged(ContratosColumn column, object value)
			{
				// When events are suppressed, OnEntityChanged is skipped too. A suppressed column
				// change therefore gives no entity-level notification either.
				if(!this.SuppressEntityEvents)
				{
					ContratosEventHandler handler = ColumnChanged;
					if(handler != null)
					{
						handler(this, new ContratosEventArgs(column, value));
					}
	
					// This runs after the ColumnChanged subscribers have been called.
					// ColumnChanging has no such follow-up call.
					OnEntityChanged();
				}
			}
			#endregion
			
		
			#region EntityBase Overrides
			/// <summary>
			/// Gets the original data of this entity.
			/// </summary>
			[Browsable(false)]
			public ContratosEntityData OriginalData {get {return this._originalData;}}
		
			/// <summary>
			/// Gets or sets a value indicating whether this instance is a proxy type or not.
			/// </summary>
			/// <value><c>true</c> if this instance contains proxy objects; otherwise, <c>false</c>.</value>
			[Browsable(false)]
			public override bool IsInternal { get { return false; } }
			#endregion		
			#region ContratosEntityData class

			/// <summary>
			/// Nested Class to store internal state
			/// </summary>
			[Serializable, EditorBrowsable( EditorBrowsableState.Never )]
			public partial class ContratosEntityData : ICloneable, ICloneableEx
			{
				#region Source Variables
				///<summary>
				///Used internally, should not be visible to user. 
				/// Corresponds to IdSysContrato in the database.
				///</summary>
				public long IdSysContrato;
				///<summary>
				///Used internally, should not be visible to user. 
				/// Original value of IdSysContrato.
				///</summary>
				public long OriginalIdSysContrato;
				
				#endregion
				
				#region Child Member Variables
		/// <summary>
		/// The child lists stay null until their property is first read. A contract whose children
		/// were never accessed holds no list instances.
		/// </summary>
		private TList<Albaranes> _albaranesIdSysContrato;
		private TList<FacturacionContrato> _facturacionContratoIdSysContrato;
		private TList<Pedidos> _pedidosIdSysContrato;
		private TList<LineasContratos> _lineasContratosIdSysContrato;
				#endregion

				#region Source Properties

						/// <summary>
						/// This property contains a reference to a <see cref="Almacen"/> instance
						/// that is represented by the <c>IdSysAlmacen</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Almacen IdSysAlmacenSource
						{
							get
							{
								return _idSysAlmacenSource; 
							}
							// Only the reference is stored. IdSysAlmacen is not touched here, so
							// the id and this object stay in step only if the caller sets both.
							set
							{
								_idSysAlmacenSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Almacen"/> instance
						/// that is represented by the <c>IdSysAlmacenDestino</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Almacen IdSysAlmacenDestinoSource
						{
							get
							{
								return _idSysAlmacenDestinoSource; 
							}
							// This is a separate field from IdSysAlmacenSource, although both hold
							// an Almacen. Setting one leaves the other unchanged.
							set
							{
								_idSysAlmacenDestinoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Bancos"/> instance
						/// that is represented by the <c>IdBanco</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Bancos IdBancoSource
						{
							get
							{
								return _idBancoSource; 
							}
							// Only the reference is stored. IdBanco is not updated here.
							set
							{
								_idBancoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="CentrosProductivos"/> instance
						/// that is represented by the <c>IdSysCentroProductivo</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual CentrosProductivos IdSysCentroProductivoSource
						{
							get
							{
								return _idSysCentroProductivoSource; 
							}
							// Only the reference is stored. IdSysCentroProductivo is not updated
							// here.
							set
							{
								_idSysCentroProductivoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Clientes"/> instance
						/// that is represented by the <c>IdCliente</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Clientes IdClienteSource
						{
							get
							{
								return _idClienteSource; 
							}
							// Only the reference is stored. IdCliente is not updated here.
							set
							{
								_idClienteSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Clientes"/> instance
						/// that is represented by the <c>IdClienteDestino</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Clientes IdClienteDestinoSource
						{
							get
							{
								return _idClienteDestinoSource; 
							}
							// This is separate from IdClienteSource. Setting the destination
							// customer leaves the contract customer reference unchanged.
							set
							{
								_idClienteDestinoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Contactos"/> instance
						/// that is represented by the <c>IdContacto</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Contactos IdContactoSource
						{
							get
							{
								return _idContactoSource; 
							}
							// Only the reference is stored. IdContacto is not updated here.
							set
							{
								_idContactoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="CuentasBancarias"/> instance
						/// that is represented by the <c>IdCuentaBancaria</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual CuentasBancarias IdCuentaBancariaSource
						{
							get
							{
								return _idCuentaBancariaSource; 
							}
							// Only the reference is stored. IdCuentaBancaria is not updated here.
							set
							{
								_idCuentaBancariaSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Domicilios"/> instance
						/// that is represented by the <c>IdDomicilioEnvio</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Domicilios IdDomicilioEnvioSource
						{
							get
							{
								return _idDomicilioEnvioSource; 
							}
							// Only the reference is stored. IdDomicilioEnvio is not updated here.
							set
							{
								_idDomicilioEnvioSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Domicilios"/> instance
						/// that is represented by the <c>IdDomicilioConsignado</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Domicilios IdDomicilioConsignadoSource
						{
							get
							{
								return _idDomicilioConsignadoSource; 
							}
							// This is separate from IdDomicilioEnvioSource, although both hold a
							// Domicilios. Setting one leaves the other unchanged.
							set
							{
								_idDomicilioConsignadoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="FormaPagos"/> instance
						/// that is represented by the <c>IdFormaPago</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual FormaPagos IdFormaPagoSource
						{
							get
							{
								return _idFormaPagoSource; 
							}
							// Only the reference is stored. IdFormaPago is not updated here.
							set
							{
								_idFormaPagoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Incoterm"/> instance
						/// that is represented by the <c>IdIncoterm</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Incoterm IdIncotermSource
						{
							get
							{
								return _idIncotermSource; 
							}
							// Only the reference is stored. IdIncoterm is not updated here.
							set
							{
								_idIncotermSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Monedas"/> instance
						/// that is represented by the <c>IdMoneda</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Monedas IdMonedaSource
						{
							get
							{
								return _idMonedaSource; 
							}
							// Only the reference is stored. IdMoneda is not updated here.
							set
							{
								_idMonedaSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Monedas"/> instance
						/// that is represented by the <c>IdMonedaComision</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Monedas IdMonedaComisionSource
						{
							get
							{
								return _idMonedaComisionSource; 
							}
							// This is independent of IdMonedaSource. The contract currency and
							// this currency can refer to different Monedas.
							set
							{
								_idMonedaComisionSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Monedas"/> instance
						/// that is represented by the <c>IdMonedaComision2</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Monedas IdMonedaComision2Source
						{
							get
							{
								return _idMonedaComision2Source; 
							}
							// This is independent of IdMonedaSource and IdMonedaComisionSource.
							// Setting it changes neither.
							set
							{
								_idMonedaComision2Source = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Ofertas"/> instance
						/// that is represented by the <c>IdSysOferta</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Ofertas IdSysOfertaSource
						{
							get
							{
								return _idSysOfertaSource; 
							}
							// Only the reference is stored. IdSysOferta is not updated here.
							set
							{
								_idSysOfertaSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Paises"/> instance
						/// that is represented by the <c>IdPais</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Paises IdPaisSource
						{
							get
							{
								return _idPaisSource; 
							}
							// Only the reference is stored. IdPais is not updated here.
							set
							{
								_idPaisSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Paises"/> instance
						/// that is represented by the <c>IdPaisEnvio</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Paises IdPaisEnvioSource
						{
							get
							{
								return _idPaisEnvioSource; 
							}
							// This is separate from IdPaisSource. Setting it leaves that reference
							// unchanged.
							set
							{
								_idPaisEnvioSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Proyecto"/> instance
						/// that is represented by the <c>IdProyecto</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Proyecto IdProyectoSource
						{
							get
							{
								return _idProyectoSource; 
							}
							// Only the reference is stored. IdProyecto is not updated here.
							set
							{
								_idProyectoSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Representantes"/> instance
						/// that is represented by the <c>IdRepresentante</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Representantes IdRepresentanteSource
						{
							get
							{
								return _idRepresentanteSource; 
							}
							// Only the reference is stored. IdRepresentante is not updated here.
							set
							{
								_idRepresentanteSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Representantes"/> instance
						/// that is represented by the <c>IdRepresentante2</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Representantes IdRepresentante2Source
						{
							get
							{
								return _idRepresentante2Source; 
							}
							// This is separate from IdRepresentanteSource. The two references can
							// point to different Representantes.
							set
							{
								_idRepresentante2Source = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="SeguroDivisa"/> instance
						/// that is represented by the <c>IdSysSeguroDivisa</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual SeguroDivisa IdSysSeguroDivisaSource
						{
							get
							{
								return _idSysSeguroDivisaSource; 
							}
							// Only the reference is stored. IdSysSeguroDivisa is not updated here.
							set
							{
								_idSysSeguroDivisaSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Tarifa"/> instance
						/// that is represented by the <c>IdTarifa</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Tarifa IdTarifaSource
						{
							get
							{
								return _idTarifaSource; 
							}
							// Only the reference is stored. IdTarifa is not updated here.
							set
							{
								_idTarifaSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="TipoComision"/> instance
						/// that is represented by the <c>TipoComision</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual TipoComision TipoComisionSource
						{
							get
							{
								return _tipoComisionSource; 
							}
							// Only the reference is stored. The TipoComision value on the contract
							// is not updated here.
							set
							{
								_tipoComisionSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="TipoComision"/> instance
						/// that is represented by the <c>TipoComision2</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual TipoComision TipoComision2Source
						{
							get
							{
								return _tipoComision2Source; 
							}
							// This is separate from TipoComisionSource. Setting it leaves that
							// reference unchanged.
							set
							{
								_tipoComision2Source = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="TipoTransaccion"/> instance
						/// that is represented by the <c>IdTipoTransaccion</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual TipoTransaccion IdTipoTransaccionSource
						{
							get
							{
								return _idTipoTransaccionSource; 
							}
							// Only the reference is stored. IdTipoTransaccion is not updated here.
							set
							{
								_idTipoTransaccionSource = value;
							}
						}
						/// <summary>
						/// This property contains a reference to a <see cref="Transportistas"/> instance
						/// that is represented by the <c>IdTransportista</c> property.
						/// </summary>
						/// <remarks>
						/// This is intended for internal use only.
						/// </remarks>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Transportistas IdTransportistaSource
						{
							get
							{
								return _idTransportistaSource; 
							}
							// Only the reference is stored. IdTransportista is not updated here.
							set
							{
								_idTransportistaSource = value;
							}
						}

				#endregion

				#region Child Properties

			/// <summary>
			/// Collection of <c>Albaranes</c> associated with <c>Contratos</c>.
			/// </summary>
			public TList<Albaranes> AlbaranesCollection
			{
				get 
				{
					// This getter never returns null. A missing list is replaced by a new empty
					// one on the first read.
					if (_albaranesIdSysContrato == null)
					{
						_albaranesIdSysContrato = new TList<Albaranes>();
					}
					
					return _albaranesIdSysContrato; 
				}
			
				// Null may be assigned. The next read then returns a new empty list, not the
				// earlier contents.
				set { _albaranesIdSysContrato = value; }
			}

			/// <summary>
			/// Collection of <c>FacturacionContrato</c> associated with <c>Contratos</c>.
			/// </summary>
			public TList<FacturacionContrato> FacturacionContratoCollection
			{
				get 
				{
					// This getter never returns null. A missing list is created empty on the first
					// read.
					if (_facturacionContratoIdSysContrato == null)
					{
						_facturacionContratoIdSysContrato = new TList<FacturacionContrato>();
					}
					
					return _facturacionContratoIdSysContrato; 
				}
			
				// After null is assigned, the next read returns a new empty list.
				set { _facturacionContratoIdSysContrato = value; }
			}

				/// <summary>
				/// Collection of <c>Pedidos</c> associated with <c>Contratos</c>.
				/// </summary>
			public TList<Pedidos> PedidosCollection
			{
				get 
				{
					// This getter never returns null. A missing list is created empty on the first
					// read.
					if (_pedidosIdSysContrato == null)
					{
						_pedidosIdSysContrato = new TList<Pedidos>();
					}
					
					return _pedidosIdSysContrato; 
				}
			
				// After null is assigned, the next read returns a new empty list.
				set { _pedidosIdSysContrato = value; }
			}

			/// <summary>
			/// Collection of <c>LineasContratos</c> associated with <c>Contratos</c>.
			/// </summary>
			public TList<LineasContratos> LineasContratosCollection
			{
				get 
				{
					// This getter never returns null. A missing list is created empty on the first
					// read.
					if (_lineasContratosIdSysContrato == null)
					{
						_lineasContratosIdSysContrato = new TList<LineasContratos>();
					}
					
					return _lineasContratosIdSysContrato; 
				}
			
				// After null is assigned, the next read returns a new empty list.
				set { _lineasContratosIdSysContrato = value; }
			}
			
				#endregion
			}
			#endregion
			    }//End of class   
    } // End Of Namespace

/*
 * Holds the component, identity, state and debug-text plumbing of a purchase-order entity, plus
 * the nested data holder that carries its key, its related entities and its child collections. The
 * entity's state is stored in the `entityData` holder: `EntityState` reads and writes through it,
 * and `OriginalData` exposes a second holder. The identity key and the tracking key are both built
 * lazily on first read and cached after that. Column-change notifications pass through a single
 * suppression flag, and the changed path also raises the general entity-changed notification.
 * `Dispose` detaches the entity from its parent collection before raising `Disposed`.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Properties
		
		/// <summary>
		/// Lets a designer or container attach an `ISite` to this entity as an `IComponent`. The
		/// getter returns whatever was last assigned and creates nothing. The site is kept out of
		/// XML and SOAP serialization and hidden from property grids.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site; }
			set {_site = value; }
		}
		
		/// <summary>
		/// The `field:` target puts `NonSerialized` on the event's generated backing field. Binary
		/// serialization of the entity therefore does not try to carry the subscriber delegates
		/// along with it.
		/// </summary>
		[field: NonSerialized()]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Clears `parentCollection` first, so the entity no longer references its owning
		/// collection when `Disposed` handlers run. It then raises the event through
		/// `Dispose(true)` and suppresses finalization. Overrides should keep this order or call
		/// the base method.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// The event is raised only when `disposing` is true; a call with false does nothing at
		/// this level. Handlers receive this entity and `EventArgs.Empty`.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The null check avoids a `NullReferenceException` when no one has subscribed to
				// `Disposed`.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}		
		#endregion
		
		#region EntityId Property
		/// <summary>
		/// The key is created from this entity on the first read and cached for later reads.
		/// Assigning a key rebinds that key's `Entity` to this instance. Assigning null is allowed,
		/// and the next read then builds a fresh key.
		/// </summary>
		[XmlIgnore()]
		public virtual PedidosCompraKey EntityId
		{
			get
				{
					if(_entityId == null)
					{
						_entityId = new PedidosCompraKey(this);
					}
						
						return _entityId;
				}

			set
				{
					if(value != null)
					{
						value.Entity = this;
					}
				
					_entityId = value;
				}
		}
		#endregion
		
		#region EntityState Property
		
		/// <summary>
		/// State is not stored on the entity itself. Reads and writes go straight to `entityData`,
		/// so replacing that holder also replaces the reported state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get {return entityData.EntityState; }
			set {entityData.EntityState = value; }
		}
		
		#endregion
		
		#region EntityTrackingKey Property
		/// <summary>
		/// Built once on first read as "PedidosCompra|" plus `IdSysPedido`; for example,
		/// `IdSysPedido` 42 gives "PedidosCompra|42". Because the value is cached, a later change
		/// to `IdSysPedido` does not alter it. The setter ignores null, so assigning null through
		/// the property never forces a rebuild.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				if (entityTrackingKey == null)			
					entityTrackingKey = new System.Text.StringBuilder("PedidosCompra")
						.Append("|").Append( IdSysPedido.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Produces a multi-line dump: the runtime type name, then one "- Name: value" line per
		/// property, each ending with `Environment.NewLine`. Values passed straight to
		/// `AppendFormat` are formatted with the invariant culture.
		/// </summary>
		public override string ToString()
		{ 
			CultureInfo culture = CultureInfo.InvariantCulture;
			string nl = System.Environment.NewLine;
			StringBuilder str = new StringBuilder();
			
			str.Append(GetType()).Append(nl);
			str.AppendFormat(culture, "- EjercicioPedido: {0}{1}", this.EjercicioPedido, nl);
			str.AppendFormat(culture, "- IdPedido: {0}{1}", this.IdPedido, nl);
			str.AppendFormat(culture, "- IdSysPedido: {0}{1}", this.IdSysPedido, nl);
			// Nullable or reference properties print as an empty string when null. Otherwise
			// `ToString()` runs before `AppendFormat`, so those values are formatted with the
			// thread's current culture rather than the invariant one passed here.
			str.AppendFormat(culture, "- EjercicioContrato: {0}{1}", (this.EjercicioContrato == null) ? string.Empty : this.EjercicioContrato.ToString(), nl);
			str.AppendFormat(culture, "- IdContrato: {0}{1}", (this.IdContrato == null) ? string.Empty : this.IdContrato.ToString(), nl);
			// `FechaPedido` is passed unconverted, so it is rendered under the invariant culture,
			// unlike the nullable dates such as `FechaEntrega` below.
			str.AppendFormat(culture, "- FechaPedido: {0}{1}", this.FechaPedido, nl);
			str.AppendFormat(culture, "- IdProveedor: {0}{1}", this.IdProveedor, nl);
			str.AppendFormat(culture, "- IdPedidoDelProveedor: {0}{1}", this.IdPedidoDelProveedor, nl);
			str.AppendFormat(culture, "- NumLineas: {0}{1}", this.NumLineas, nl);
			str.AppendFormat(culture, "- ObservacionesPedido: {0}{1}", (this.ObservacionesPedido == null) ? string.Empty : this.ObservacionesPedido.ToString(), nl);
			// Amount fields such as this one are passed unconverted. A decimal like 1234.5
			// therefore prints as "1234.5" whatever the thread culture is.
			str.AppendFormat(culture, "- BaseImponible: {0}{1}", this.BaseImponible, nl);
			str.AppendFormat(culture, "- ImporteTotal: {0}{1}", this.ImporteTotal, nl);
			str.AppendFormat(culture, "- ImporteIVA: {0}{1}", this.ImporteIVA, nl);
			str.AppendFormat(culture, "- ImporteDtoProntoPago: {0}{1}", this.ImporteDtoProntoPago, nl);
			str.AppendFormat(culture, "- IdMoneda: {0}{1}", this.IdMoneda, nl);
			str.AppendFormat(culture, "- TratamientoIVA: {0}{1}", this.TratamientoIVA, nl);
			str.AppendFormat(culture, "- DtoProntoPago: {0}{1}", this.DtoProntoPago, nl);
			str.AppendFormat(culture, "- Direccion: {0}{1}", (this.Direccion == null) ? string.Empty : this.Direccion.ToString(), nl);
			str.AppendFormat(culture, "- CodigoPostal: {0}{1}", (this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString(), nl);
			str.AppendFormat(culture, "- Provincia: {0}{1}", (this.Provincia == null) ? string.Empty : this.Provincia.ToString(), nl);
			str.AppendFormat(culture, "- Municipio: {0}{1}", (this.Municipio == null) ? string.Empty : this.Municipio.ToString(), nl);
			str.AppendFormat(culture, "- IdPais: {0}{1}", (this.IdPais == null) ? string.Empty : this.IdPais.ToString(), nl);
			str.AppendFormat(culture, "- IdFormaPago: {0}{1}", (this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString(), nl);
			str.AppendFormat(culture, "- FormaPago: {0}{1}", (this.FormaPago == null) ? string.Empty : this.FormaPago.ToString(), nl);
			str.AppendFormat(culture, "- NumeroPagos: {0}{1}", (this.NumeroPagos == null) ? string.Empty : this.NumeroPagos.ToString(), nl);
			str.AppendFormat(culture, "- DiasPrimerPago: {0}{1}", (this.DiasPrimerPago == null) ? string.Empty : this.DiasPrimerPago.ToString(), nl);
			str.AppendFormat(culture, "- DiasSiguientesPagos: {0}{1}", (this.DiasSiguientesPagos == null) ? string.Empty : this.DiasSiguientesPagos.ToString(), nl);
			str.AppendFormat(culture, "- DiaPago1: {0}{1}", (this.DiaPago1 == null) ? string.Empty : this.DiaPago1.ToString(), nl);
			str.AppendFormat(culture, "- DiaPago2: {0}{1}", (this.DiaPago2 == null) ? string.Empty : this.DiaPago2.ToString(), nl);
			str.AppendFormat(culture, "- InicioNoPago: {0}{1}", (this.InicioNoPago == null) ? string.Empty : this.InicioNoPago.ToString(), nl);
			str.AppendFormat(culture, "- FinNoPago: {0}{1}", (this.FinNoPago == null) ? string.Empty : this.FinNoPago.ToString(), nl);
			str.AppendFormat(culture, "- TipoPortes: {0}{1}", (this.TipoPortes == null) ? string.Empty : this.TipoPortes.ToString(), nl);
			str.AppendFormat(culture, "- IdIncoterm: {0}{1}", (this.IdIncoterm == null) ? string.Empty : this.IdIncoterm.ToString(), nl);
			str.AppendFormat(culture, "- MunicipioIncoterm: {0}{1}", (this.MunicipioIncoterm == null) ? string.Empty : this.MunicipioIncoterm.ToString(), nl);
			// Boolean-style fields passed directly, such as this one, print as "True" or "False".
			str.AppendFormat(culture, "- VencimientoNatural: {0}{1}", this.VencimientoNatural, nl);
			str.AppendFormat(culture, "- ObservacionesFactura: {0}{1}", (this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString(), nl);
			str.AppendFormat(culture, "- EstadoPedido: {0}{1}", this.EstadoPedido, nl);
			str.AppendFormat(culture, "- IdTransportista: {0}{1}", (this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString(), nl);
			str.AppendFormat(culture, "- FechaEntrega: {0}{1}", (this.FechaEntrega == null) ? string.Empty : this.FechaEntrega.ToString(), nl);
			str.AppendFormat(culture, "- ImporteTransporte: {0}{1}", this.ImporteTransporte, nl);
			str.AppendFormat(culture, "- IdBanco: {0}{1}", (this.IdBanco == null) ? string.Empty : this.IdBanco.ToString(), nl);
			str.AppendFormat(culture, "- IdOficinaBanco: {0}{1}", (this.IdOficinaBanco == null) ? string.Empty : this.IdOficinaBanco.ToString(), nl);
			str.AppendFormat(culture, "- DC: {0}{1}", (this.DC == null) ? string.Empty : this.DC.ToString(), nl);
			str.AppendFormat(culture, "- CCC: {0}{1}", (this.CCC == null) ? string.Empty : this.CCC.ToString(), nl);
			str.AppendFormat(culture, "- IBAN: {0}{1}", (this.IBAN == null) ? string.Empty : this.IBAN.ToString(), nl);
			str.AppendFormat(culture, "- ObservacionesAlbaran: {0}{1}", (this.ObservacionesAlbaran == null) ? string.Empty : this.ObservacionesAlbaran.ToString(), nl);
			str.AppendFormat(culture, "- TipoExpedicion: {0}{1}", (this.TipoExpedicion == null) ? string.Empty : this.TipoExpedicion.ToString(), nl);
			str.AppendFormat(culture, "- FactorCambioDivisas: {0}{1}", this.FactorCambioDivisas, nl);
			str.AppendFormat(culture, "- ContarPago: {0}{1}", this.ContarPago, nl);
			str.AppendFormat(culture, "- ObservacionesExpedicion: {0}{1}", (this.ObservacionesExpedicion == null) ? string.Empty : this.ObservacionesExpedicion.ToString(), nl);
			str.AppendFormat(culture, "- DireccionEnvio: {0}{1}", (this.DireccionEnvio == null) ? string.Empty : this.DireccionEnvio.ToString(), nl);
			str.AppendFormat(culture, "- CodigoPostalEnvio: {0}{1}", (this.CodigoPostalEnvio == null) ? string.Empty : this.CodigoPostalEnvio.ToString(), nl);
			str.AppendFormat(culture, "- ProvinciaEnvio: {0}{1}", (this.ProvinciaEnvio == null) ? string.Empty : this.ProvinciaEnvio.ToString(), nl);
			str.AppendFormat(culture, "- MunicipioEnvio: {0}{1}", (this.MunicipioEnvio == null) ? string.Empty : this.MunicipioEnvio.ToString(), nl);
			str.AppendFormat(culture, "- IdPaisEnvio: {0}{1}", (this.IdPaisEnvio == null) ? string.Empty : this.IdPaisEnvio.ToString(), nl);
			str.AppendFormat(culture, "- IdContacto: {0}{1}", (this.IdContacto == null) ? string.Empty : this.IdContacto.ToString(), nl);
			str.AppendFormat(culture, "- IdCheckList: {0}{1}", (this.IdCheckList == null) ? string.Empty : this.IdCheckList.ToString(), nl);
			str.AppendFormat(culture, "- IdDomicilioEnvio: {0}{1}", (this.IdDomicilioEnvio == null) ? string.Empty : this.IdDomicilioEnvio.ToString(), nl);
			str.AppendFormat(culture, "- DtoCompras: {0}{1}", this.DtoCompras, nl);
			str.AppendFormat(culture, "- ImporteDtoComprasLinea: {0}{1}", this.ImporteDtoComprasLinea, nl);
			str.AppendFormat(culture, "- ImporteDtoCompras: {0}{1}", this.ImporteDtoCompras, nl);
			str.AppendFormat(culture, "- IdDepartamento: {0}{1}", (this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString(), nl);
			str.AppendFormat(culture, "- IdUsuarioSolicita: {0}{1}", (this.IdUsuarioSolicita == null) ? string.Empty : this.IdUsuarioSolicita.ToString(), nl);
			str.AppendFormat(culture, "- IdProyecto: {0}{1}", (this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(), nl);
			str.AppendFormat(culture, "- Bloqueado: {0}{1}", this.Bloqueado, nl);
			str.AppendFormat(culture, "- IdSysContrato: {0}{1}", (this.IdSysContrato == null) ? string.Empty : this.IdSysContrato.ToString(), nl);
			str.AppendFormat(culture, "- IdRepresentante: {0}{1}", (this.IdRepresentante == null) ? string.Empty : this.IdRepresentante.ToString(), nl);
			str.AppendFormat(culture, "- TipoComision: {0}{1}", this.TipoComision, nl);
			str.AppendFormat(culture, "- ImporteComision: {0}{1}", this.ImporteComision, nl);
			str.AppendFormat(culture, "- FactorComision: {0}{1}", this.FactorComision, nl);
			str.AppendFormat(culture, "- IdSysImportacion: {0}{1}", (this.IdSysImportacion == null) ? string.Empty : this.IdSysImportacion.ToString(), nl);
			str.AppendFormat(culture, "- GastosTransporte: {0}{1}", this.GastosTransporte, nl);
			str.AppendFormat(culture, "- GastosFletes: {0}{1}", this.GastosFletes, nl);
			str.AppendFormat(culture, "- GastosSeguros: {0}{1}", this.GastosSeguros, nl);
			str.AppendFormat(culture, "- PorcentajeGastosSeguros: {0}{1}", this.PorcentajeGastosSeguros, nl);
			str.AppendFormat(culture, "- GastosAranceles: {0}{1}", this.GastosAranceles, nl);
			str.AppendFormat(culture, "- PorcentajeGastosAranceles: {0}{1}", this.PorcentajeGastosAranceles, nl);
			str.AppendFormat(culture, "- SujetoAranceles: {0}{1}", this.SujetoAranceles, nl);
			str.AppendFormat(culture, "- IdContratoDelProveedor: {0}{1}", (this.IdContratoDelProveedor == null) ? string.Empty : this.IdContratoDelProveedor.ToString(), nl);
			str.AppendFormat(culture, "- MatriculaVehiculo: {0}{1}", (this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString(), nl);
			str.AppendFormat(culture, "- IdIncidencia: {0}{1}", (this.IdIncidencia == null) ? string.Empty : this.IdIncidencia.ToString(), nl);
			str.AppendFormat(culture, "- IdPaisProcedencia: {0}{1}", (this.IdPaisProcedencia == null) ? string.Empty : this.IdPaisProcedencia.ToString(), nl);
			str.AppendFormat(culture, "- IdTipoTratamiento: {0}{1}", (this.IdTipoTratamiento == null) ? string.Empty : this.IdTipoTratamiento.ToString(), nl);
			str.AppendFormat(culture, "- IdResponsableAprobacion: {0}{1}", (this.IdResponsableAprobacion == null) ? string.Empty : this.IdResponsableAprobacion.ToString(), nl);
			str.AppendFormat(culture, "- FechaAprobacion: {0}{1}", (this.FechaAprobacion == null) ? string.Empty : this.FechaAprobacion.ToString(), nl);
			str.AppendFormat(culture, "- IdOfertaDelProveedor: {0}{1}", (this.IdOfertaDelProveedor == null) ? string.Empty : this.IdOfertaDelProveedor.ToString(), nl);
			str.AppendFormat(culture, "- EstadoAutorizacion: {0}{1}", this.EstadoAutorizacion, nl);
			str.AppendFormat(culture, "- IdResponsableAutorizacion: {0}{1}", (this.IdResponsableAutorizacion == null) ? string.Empty : this.IdResponsableAutorizacion.ToString(), nl);
			str.AppendFormat(culture, "- FechaAutorizacion: {0}{1}", (this.FechaAutorizacion == null) ? string.Empty : this.FechaAutorizacion.ToString(), nl);
			// `IdSysStamp` is printed unconverted like the other non-nullable fields, so it goes
			// through the invariant culture.
			str.AppendFormat(culture, "- IdSysStamp: {0}{1}", this.IdSysStamp, nl);
			str.AppendFormat(culture, "- IdMonedaComision: {0}{1}", (this.IdMonedaComision == null) ? string.Empty : this.IdMonedaComision.ToString(), nl);
			str.AppendFormat(culture, "- IdTipoTransaccion: {0}{1}", (this.IdTipoTransaccion == null) ? string.Empty : this.IdTipoTransaccion.ToString(), nl);
			str.AppendFormat(culture, "- SujetoRPAImport: {0}{1}", this.SujetoRPAImport, nl);
			str.AppendFormat(culture, "- SeguroTransporte: {0}{1}", this.SeguroTransporte, nl);
			str.AppendFormat(culture, "- IdPlan: {0}{1}", (this.IdPlan == null) ? string.Empty : this.IdPlan.ToString(), nl);
			str.AppendFormat(culture, "- IdTarifa: {0}{1}", (this.IdTarifa == null) ? string.Empty : this.IdTarifa.ToString(), nl);
			str.AppendFormat(culture, "- IdSeriePedidosCompra: {0}{1}", this.IdSeriePedidosCompra, nl);
			str.AppendFormat(culture, "- IdSysFacturaOriginal: {0}{1}", (this.IdSysFacturaOriginal == null) ? string.Empty : this.IdSysFacturaOriginal.ToString(), nl);
			str.AppendFormat(culture, "- TipoRectificativa: {0}{1}", this.TipoRectificativa, nl);
			str.AppendFormat(culture, "- IdDomicilioProcedencia: {0}{1}", (this.IdDomicilioProcedencia == null) ? string.Empty : this.IdDomicilioProcedencia.ToString(), nl);
			str.AppendFormat(culture, "- DireccionProcedencia: {0}{1}", (this.DireccionProcedencia == null) ? string.Empty : this.DireccionProcedencia.ToString(), nl);
			str.AppendFormat(culture, "- CodigoPostalProcedencia: {0}{1}", (this.CodigoPostalProcedencia == null) ? string.Empty : this.CodigoPostalProcedencia.ToString(), nl);
			str.AppendFormat(culture, "- ProvinciaProcedencia: {0}{1}", (this.ProvinciaProcedencia == null) ? string.Empty : this.ProvinciaProcedencia.ToString(), nl);
			str.AppendFormat(culture, "- MunicipioProcedencia: {0}{1}", (this.MunicipioProcedencia == null) ? string.Empty : this.MunicipioProcedencia.ToString(), nl);
			str.AppendFormat(culture, "- IdPaisProcedencia2: {0}{1}", (this.IdPaisProcedencia2 == null) ? string.Empty : this.IdPaisProcedencia2.ToString(), nl);
			str.AppendFormat(culture, "- GastosVarios: {0}{1}", this.GastosVarios, nl);
			str.AppendFormat(culture, "- ValidarCentroProductivo: {0}{1}", (this.ValidarCentroProductivo == null) ? string.Empty : this.ValidarCentroProductivo.ToString(), nl);
			str.AppendFormat(culture, "- DdsImp: {0}{1}", (this.DdsImp == null) ? string.Empty : this.DdsImp.ToString(), nl);
			str.AppendFormat(culture, "- CodigoVerificacion: {0}{1}", (this.CodigoVerificacion == null) ? string.Empty : this.CodigoVerificacion.ToString(), nl);
			str.AppendFormat(culture, "- IdSysCentroProductivo: {0}{1}", (this.IdSysCentroProductivo == null) ? string.Empty : this.IdSysCentroProductivo.ToString(), nl);
			// This is the last property line, so the returned text ends with a trailing newline.
			str.AppendFormat(culture, "- ConformeEUDR: {0}{1}", this.ConformeEUDR, nl);
			return str.ToString();
		}
		
		#region Events trigger
		///<summary>
		/// Fires the ColumnChanging event when a column in the current instance is changing.   
		///</summary>
		public virtual void OnColumnChanging(PedidosCompraColumn column)
		{
			// Forwards null as the value, so `ColumnChanging` handlers learn which column is
			// changing but get no new value.
			OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Fires the ColumnChanged event when a column in the current instance has changed.   
		///</summary>
		public virtual void OnColumnChanged(PedidosCompraColumn column)
		{
			// Forwards null as the value. The call still reaches `OnEntityChanged` through the
			// two-argument overload unless events are suppressed.
			OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Fires the ColumnChanging event when a column in the current instance is changing.   
		///</summary>
		public virtual void OnColumnChanging(PedidosCompraColumn column, object value)
		{
			// When `SuppressEntityEvents` is set, nothing is raised at all, not even to existing
			// subscribers.
			if(!SuppressEntityEvents)
			{
				// Copies the delegate into a local before the null check. An unsubscribe between
				// the check and the call then cannot turn the invocation into a null call.
				PedidosCompraEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					// Each notification gets a new `PedidosCompraEventArgs` carrying the column
					// and the value that was passed in.
					handler(this, new PedidosCompraEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		/// Fires the ColumnChanged event when a column in the current instance has changed.   
		///</summary>
		public virtual void OnColumnChanged(PedidosCompraColumn column, object value)
		{
			// Uses the same suppression flag as the changing path. Suppressing events therefore
			// silences both column notifications and the entity-changed notification.
			if(!SuppressEntityEvents)
			{
				// Copied into a local for the same reason as in `OnColumnChanging`.
				PedidosCompraEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new PedidosCompraEventArgs(column, value));
				}
				
				// Runs after the column handlers and regardless of whether any were subscribed, so
				// entity-level listeners hear about every unsuppressed column change.
				OnEntityChanged();
			}
		}
		#endregion Events trigger

		#region Original Data Property
		
		/// <summary>
		/// Returns the stored `_originalData` reference itself, not a copy, and creates nothing.
		/// Changes made through the returned object affect the held snapshot.
		/// </summary>
		[Browsable(false)]
		public PedidosCompraEntityData OriginalData 
		{ 
			get { return this._originalData; }
		}

		#endregion
		
		#region Helper Properties
				
		/// <summary>
		/// Always reports false for this entity type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion Helper Properties
		
		#region PedidosCompraEntityData
		
		[Serializable()]			
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class PedidosCompraEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// The key exists both as a current value and as an original value, and both start at
			/// 0. A fresh holder therefore has matching current and original keys until one of them
			/// is assigned.
			/// </summary>
			public long IdSysPedido = (long)0;
			public long OriginalIdSysPedido = (long)0;
						
			/// <summary>
			/// Backing fields for the child collections. They stay null until the matching
			/// collection property is first read.
			/// </summary>
			private TList<LineasPedidosCompra> _lineasPedidosCompraIdSysPedido;
			private TList<AlbaranCompra> _albaranCompraIdSysPedido;
			
			#region "Navigation Properties"
			
			/// <summary>
			/// The navigation properties that follow only store and return the related entity
			/// object; they do not load anything or touch the matching Id fields. All of them are
			/// excluded from XML serialization and hidden from designers.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				get {return _idBancoSource; }
				set {_idBancoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get {return _idSysCentroProductivoSource; }
				set {_idSysCentroProductivoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CheckList IdCheckListSource
			{
				get {return _idCheckListSource; }
				set {_idCheckListSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				get {return _idContactoSource; }
				set {_idContactoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual ContratosCompra IdSysContratoSource
			{
				get {return _idSysContratoSource; }
				set {_idSysContratoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get {return _idDepartamentoSource; }
				set {_idDepartamentoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioEnvioSource
			{
				get {return _idDomicilioEnvioSource; }
				set {_idDomicilioEnvioSource = value; }
			}
			/// <summary>
			/// `Domicilios` is referenced twice, once for the shipping address and once for the
			/// origin address, so each role has its own slot.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Domicilios IdDomicilioProcedenciaSource
			{
				get {return _idDomicilioProcedenciaSource; }
				set {_idDomicilioProcedenciaSource = value; }
			}
			/// <summary>
			/// `Empleados` appears in two roles, approval and authorization, and each is held
			/// separately.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empleados IdResponsableAprobacionSource
			{
				get {return _idResponsableAprobacionSource; }
				set {_idResponsableAprobacionSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empleados IdResponsableAutorizacionSource
			{
				get {return _idResponsableAutorizacionSource; }
				set {_idResponsableAutorizacionSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual FormaPagos IdFormaPagoSource
			{
				get {return _idFormaPagoSource; }
				set {_idFormaPagoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Importacion IdSysImportacionSource
			{
				get {return _idSysImportacionSource; }
				set {_idSysImportacionSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get {return _idIncidenciaSource; }
				set {_idIncidenciaSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Incoterm IdIncotermSource
			{
				get {return _idIncotermSource; }
				set {_idIncotermSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get {return _idMonedaSource; }
				set {_idMonedaSource = value; }
			}
			/// <summary>
			/// A second `Monedas` reference, separate from `IdMonedaSource`, so the commission
			/// currency can differ from the order currency.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaComisionSource
			{
				get {return _idMonedaComisionSource; }
				set {_idMonedaComisionSource = value; }
			}
			/// <summary>
			/// Four `Paises` slots follow. The main, shipping and two origin countries are each
			/// kept apart, so assigning one leaves the others unchanged.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get {return _idPaisSource; }
				set {_idPaisSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Paises IdPaisEnvioSource
			{
				get {return _idPaisEnvioSource; }
				set {_idPaisEnvioSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Paises IdPaisProcedenciaSource
			{
				get {return _idPaisProcedenciaSource; }
				set {_idPaisProcedenciaSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Paises IdPaisProcedencia2Source
			{
				get {return _idPaisProcedencia2Source; }
				set {_idPaisProcedencia2Source = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Plan IdPlanSource
			{
				get {return _idPlanSource; }
				set {_idPlanSource = value; }
			}
			/// <summary>
			/// The supplier reference is stored only as an object here. Setting it does not update
			/// `IdProveedor` on the entity.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get {return _idProveedorSource; }
				set {_idProveedorSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get {return _idProyectoSource; }
				set {_idProyectoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Representantes IdRepresentanteSource
			{
				get {return _idRepresentanteSource; }
				set {_idRepresentanteSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Series IdSeriePedidosCompraSource
			{
				get {return _idSeriePedidosCompraSource; }
				set {_idSeriePedidosCompraSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get {return _idTarifaSource; }
				set {_idTarifaSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoComision TipoComisionSource
			{
				get {return _tipoComisionSource; }
				set {_tipoComisionSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoTransaccion IdTipoTransaccionSource
			{
				get {return _idTipoTransaccionSource; }
				set {_idTipoTransaccionSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoTratamiento IdTipoTratamientoSource
			{
				get {return _idTipoTratamientoSource; }
				set {_idTipoTratamientoSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get {return _idTransportistaSource; }
				set {_idTransportistaSource = value; }
			}
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSolicitaSource
			{
				get {return _idUsuarioSolicitaSource; }
				set {_idUsuarioSolicitaSource = value; }
			}
			#endregion	
			#region "Collections Properties"
			/// <summary>
			/// On first read, an empty `TList` is created and kept, so the getter never returns
			/// null.
			/// </summary>
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if( _lineasPedidosCompraIdSysPedido == null) 
					{
						_lineasPedidosCompraIdSysPedido = new TList<LineasPedidosCompra>();
					}
					return _lineasPedidosCompraIdSysPedido;
							
				} 
				// Assigning null is accepted; the next read then replaces it with a new empty
				// list.
				set { _lineasPedidosCompraIdSysPedido = value;} 
			}
			/// <summary>
			/// Works the same way as the line collection: lazily created on first read and never
			/// null when read.
			/// </summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if( _albaranCompraIdSysPedido == null) 
					{
						_albaranCompraIdSysPedido = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdSysPedido;
							
				} 
				// Assigning null here also leads to a fresh empty list on the next read.
				set { _albaranCompraIdSysPedido = value;} 
			}
			#endregion
		}
		#endregion
	}
}

/*
 * Copies a contract entity and rolls its edits back or commits them. Copy(IDictionary) builds a
 * new Contratos, copies every value column, then resolves each related-entity reference and child
 * collection through a map shared across the whole copy, from originals to their copies. That map
 * lets an object reachable by several paths be reused once it has a mapped copy, and it lets a
 * path that leads back to this contract end at its copy. The parameterless Copy and both Clone
 * overloads all route into that method, and the two MakeCopyOf helpers choose how each related
 * object is cloned. CancelChanges and AcceptChanges share the pair entityData and _originalData:
 * accepting stores a snapshot, and cancelling restores from it.
 */
namespace Obvobex.Altrix.Model
{
	#region ContratosBase
	
	public abstract partial class ContratosBase : EntityBase, IContratos, Obvobex.Altrix.Model.IEntityId<ContratosKey>
	{
		#region Clone Methods 
		
		/// <summary>
		/// The map is keyed by original object and holds its copy; keys are matched with the
		/// entities' own Equals and GetHashCode. The contract is entered before any reference is
		/// followed, so a related entity that points back to this contract finds the copy instead
		/// of recursing without end.
		/// </summary>
		protected virtual Contratos Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map marks the top of a copy operation; nested calls receive the map created
			// here, so one table serves the whole graph.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			Contratos copy = new Contratos();
			// If the caller already mapped this object, that entry is kept and the new copy is not
			// recorded, so later lookups of this contract return the earlier entry.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Entity events are suppressed while the fields are assigned one by one and turned
			// back on only after EntityState is set at the end.
			copy.SuppressEntityEvents = true;
			// Value columns are copied by plain assignment, so reference-typed values such as
			// strings are shared with the source rather than duplicated; OriginalIdSysContrato is
			// copied too, so the copy carries the same original key as the source.
			copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.IdSysContrato = this.IdSysContrato;
			copy.OriginalIdSysContrato = this.OriginalIdSysContrato;
			copy.EjercicioOferta = this.EjercicioOferta;
			copy.IdOferta = this.IdOferta;
			copy.FechaContrato = this.FechaContrato;
			copy.IdCliente = this.IdCliente;
			copy.IdContratoDelCliente = this.IdContratoDelCliente;
			copy.Bloqueado = this.Bloqueado;
			copy.FechaInicioContrato = this.FechaInicioContrato;
			copy.FechaFinContrato = this.FechaFinContrato;
			copy.AcuerdoEntrega = this.AcuerdoEntrega;
			copy.NumLineas = this.NumLineas;
			copy.NumEntregasEstimadas = this.NumEntregasEstimadas;
			copy.TextoIntroductorioContrato = this.TextoIntroductorioContrato;
			copy.TextoCierreContrato = this.TextoCierreContrato;
			copy.ObservacionesContrato = this.ObservacionesContrato;
			copy.IdMoneda = this.IdMoneda;
			copy.EstadoContrato = this.EstadoContrato;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.DtoProntoPago = this.DtoProntoPago;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.TipoPortes = this.TipoPortes;
			copy.IdIncoterm = this.IdIncoterm;
			copy.MunicipioIncoterm = this.MunicipioIncoterm;
			copy.IdRepresentante = this.IdRepresentante;
			copy.IdRepresentante2 = this.IdRepresentante2;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.IdFormaPago = this.IdFormaPago;
			copy.FormaPago = this.FormaPago;
			copy.NumeroPagos = this.NumeroPagos;
			copy.DiasPrimerPago = this.DiasPrimerPago;
			copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
			copy.DiaPago1 = this.DiaPago1;
			copy.DiaPago2 = this.DiaPago2;
			copy.InicioNoPago = this.InicioNoPago;
			copy.FinNoPago = this.FinNoPago;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.IdClienteDestino = this.IdClienteDestino;
			copy.IdCuentaBancaria = this.IdCuentaBancaria;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.IdTransportista = this.IdTransportista;
			copy.IdContacto = this.IdContacto;
			copy.AtencionDe = this.AtencionDe;
			copy.ConCopia = this.ConCopia;
			copy.ImporteComision = this.ImporteComision;
			copy.TipoComision = this.TipoComision;
			copy.FactorComision = this.FactorComision;
			copy.EntregaUnica = this.EntregaUnica;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.ContarPago = this.ContarPago;
			copy.NumPedidos = this.NumPedidos;
			copy.NumAlbaranes = this.NumAlbaranes;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.GastosFletes = this.GastosFletes;
			copy.GastosSeguros = this.GastosSeguros;
			copy.ImporteTransporte = this.ImporteTransporte;
			copy.DocumentoPara = this.DocumentoPara;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.IdSysStamp = this.IdSysStamp;
			copy.SujetoAtradius = this.SujetoAtradius;
			copy.IdSysOferta = this.IdSysOferta;
			copy.IdProyecto = this.IdProyecto;
			copy.GastosTransporte = this.GastosTransporte;
			copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			copy.SeguroTransporte = this.SeguroTransporte;
			copy.SujetoRPA = this.SujetoRPA;
			copy.IdDomicilioConsignado = this.IdDomicilioConsignado;
			copy.EstadoEstimacion = this.EstadoEstimacion;
			copy.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
			copy.ImporteAsignado = this.ImporteAsignado;
			copy.IdMonedaComision = this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.SujetoRPAExport = this.SujetoRPAExport;
			copy.Nombre = this.Nombre;
			copy.TipoComision2 = this.TipoComision2;
			copy.FactorComision2 = this.FactorComision2;
			copy.ImporteComision2 = this.ImporteComision2;
			copy.IdMonedaComision2 = this.IdMonedaComision2;
			copy.PorcentajePropiedad = this.PorcentajePropiedad;
			copy.PorcentajePropiedad2 = this.PorcentajePropiedad2;
			copy.DtoVentas = this.DtoVentas;
			copy.ImporteDtoVentas = this.ImporteDtoVentas;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			copy.IdTarifa = this.IdTarifa;
			copy.PorcentajeGastosFinanciacion = this.PorcentajeGastosFinanciacion;
			copy.GastosFinanciacion = this.GastosFinanciacion;
			copy.GastosVarios = this.GastosVarios;
			copy.EsRatio = this.EsRatio;
			copy.TipoFijacion = this.TipoFijacion;
			copy.Mercado = this.Mercado;
			copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.CantidadMinimaPedido = this.CantidadMinimaPedido;
			copy.IdTipoPrecio = this.IdTipoPrecio;

			// Each related entity follows one pattern: a null reference falls to MakeCopyOf, which
			// returns null; a reference already in the map reuses its copy; otherwise it is cloned
			// with the map passed along when its type supports that. The as cast yields null if
			// the map holds an object of another type for that key.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			else
				copy.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				// IdClienteSource and IdClienteDestinoSource can point at the same Clientes
				// instance; if the first clone registered itself in the map, as this method does
				// for the contract, the second lookup returns that same copy, so the two
				// references stay one object in the copy.
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				if (this.IdClienteDestinoSource != null && existingCopies.Contains(this.IdClienteDestinoSource))
				copy.IdClienteDestinoSource = existingCopies[this.IdClienteDestinoSource] as Clientes;
			else
				copy.IdClienteDestinoSource = MakeCopyOf(this.IdClienteDestinoSource, existingCopies) as Clientes;
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
				copy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
			else
				copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
				if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
				copy.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
			else
				copy.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
				if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
			else
				copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
				if (this.IdDomicilioConsignadoSource != null && existingCopies.Contains(this.IdDomicilioConsignadoSource))
				copy.IdDomicilioConsignadoSource = existingCopies[this.IdDomicilioConsignadoSource] as Domicilios;
			else
				copy.IdDomicilioConsignadoSource = MakeCopyOf(this.IdDomicilioConsignadoSource, existingCopies) as Domicilios;
				if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
				copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			else
				copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
				if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
				copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
			else
				copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;
				// The three currency references work the same way: for example, if the main
				// currency and the first commission currency are one Monedas object, the second
				// lookup can reuse the first clone rather than creating a second currency.
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
			else
				copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
				if (this.IdMonedaComision2Source != null && existingCopies.Contains(this.IdMonedaComision2Source))
				copy.IdMonedaComision2Source = existingCopies[this.IdMonedaComision2Source] as Monedas;
			else
				copy.IdMonedaComision2Source = MakeCopyOf(this.IdMonedaComision2Source, existingCopies) as Monedas;
				if (this.IdSysOfertaSource != null && existingCopies.Contains(this.IdSysOfertaSource))
				copy.IdSysOfertaSource = existingCopies[this.IdSysOfertaSource] as Ofertas;
			else
				copy.IdSysOfertaSource = MakeCopyOf(this.IdSysOfertaSource, existingCopies) as Ofertas;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
				copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
			else
				copy.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
				if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
				copy.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
			else
				copy.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
				if (this.IdSysSeguroDivisaSource != null && existingCopies.Contains(this.IdSysSeguroDivisaSource))
				copy.IdSysSeguroDivisaSource = existingCopies[this.IdSysSeguroDivisaSource] as SeguroDivisa;
			else
				copy.IdSysSeguroDivisaSource = MakeCopyOf(this.IdSysSeguroDivisaSource, existingCopies) as SeguroDivisa;
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
			else
				copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
				if (this.TipoComision2Source != null && existingCopies.Contains(this.TipoComision2Source))
				copy.TipoComision2Source = existingCopies[this.TipoComision2Source] as TipoComision;
			else
				copy.TipoComision2Source = MakeCopyOf(this.TipoComision2Source, existingCopies) as TipoComision;
				if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
				copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
			else
				copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			// Custom fields are set on the copy by name through SetPropertyValue; their values are
			// passed as they are, not cloned.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// Child collections go through the same map, so children that refer back to this
			// contract can resolve to the copy. A null collection stays null, and the direct cast
			// throws InvalidCastException if the clone is not a TList of the expected type.
			copy.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.FacturacionContratoCollection = (TList<FacturacionContrato>)MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.LineasContratosCollection = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollection, existingCopies);
			
			// State is assigned after every field has been set, so the copy ends with the source's
			// state whatever happened while the setters ran.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Starts a fresh copy with a new map; related entities and collections are copied as well.
		/// </summary>
		public virtual Contratos Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Same result as Copy(), returned as object for callers that use cloning through the
		/// interface.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Joins a copy already in progress: passing the caller's map lets this contract reuse
		/// copies that were made earlier and register itself for the rest of the graph.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		
		/// <summary>
		/// Shallow entry point with no map: null gives null, any ICloneable is cloned with its own
		/// Clone, and anything else throws NotSupportedException. Because no map is shared, an
		/// object reachable twice is cloned twice.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Map-aware types are tested first so they receive the shared map; a plain ICloneable is
		/// still accepted but its clone cannot see the map, so objects beneath it are not matched
		/// against copies made elsewhere.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Goes through EntityHelper.Clone instead of the map-based Copy above, so the two copy
		/// routes are separate.
		/// </summary>
		public virtual Contratos DeepCopy()
		{
			return EntityHelper.Clone<Contratos>(this as Contratos);
		}
		
		#endregion
		
		#region Edit Methods
		
		/// <summary>
		/// Rolls back to the last accepted snapshot. CancelEdit is called through an interface
		/// variable, which also reaches an explicit interface implementation.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			
			entityData = null;
			
			// The snapshot is cloned again, not assigned, so later edits to entityData cannot
			// alter _originalData and a second cancel restores the same values. With no snapshot,
			// all data is replaced by a new empty ContratosEntityData.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ContratosEntityData;
			}
			else
			{
				entityData = new ContratosEntityData();
			}
		}

		/// <summary>
		/// Base processing runs first and the snapshot is taken afterwards, so it captures the data
		/// as the base left it; the later CancelChanges restores exactly this state.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			_originalData = null;
			// Cloned so that edits after accepting change only entityData and leave the snapshot
			// intact.
			_originalData = entityData.Clone() as ContratosEntityData;
		}
		#endregion
	
	}
	
	#endregion ContratosBase
}

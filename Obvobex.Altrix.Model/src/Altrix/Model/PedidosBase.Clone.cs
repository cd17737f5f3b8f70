/*
 * Deep-copies an order record, including its column values, related lookup entities, custom fields
 * and child collections, and manages a snapshot used to cancel or accept edits. Copy(IDictionary)
 * does the copying. Copy(), both Clone overloads and the MakeCopyOf helpers all lead into it, and
 * every object in one graph shares a single map from original to copy so that repeated or circular
 * references resolve to one copy. AcceptChanges stores a clone of the current entityData in
 * _originalData. CancelChanges later replaces entityData with a clone of that snapshot, or with
 * empty data if there is none.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Represents a record of the 'dbo.Pedidos' table.
	///</summary>
	public abstract partial class PedidosBase : EntityBase, IPedidos, IEntityId<PedidosKey>
	{	
		#region Charge and Deep Charge Methods
		
		#region DeepCopyMethods

		/// <summary>
		/// Deep Copies the Pedidos object.
		/// </summary>
		protected virtual Pedidos Copy(IDictionary existingCopies)
		{
			// A null map marks the top of a copy graph. A new Hashtable is created here so that
			// every nested copy made below shares it.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Pedidos copy = new Pedidos();
			// Registering this object before any related entity is copied lets a related entity
			// that points back to this order find the copy in the map instead of recursing again.
			// The Contains check avoids the exception Hashtable.Add throws on a duplicate key. If
			// the key is already present, the earlier entry is kept and this call still returns
			// its own new instance.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppression stays on for every field, relation and collection assignment below and
			// is turned off only just before the copy is returned.
			copy.SuppressEntityEvents = true;
			
			// Key values are assigned as they stand, including OriginalIdSysPedido, so the copy
			// carries the same identity as the source rather than a new one. Strings and other
			// reference values are shared with the source, not duplicated.
			copy.IdSysPedido = this.IdSysPedido;
			copy.OriginalIdSysPedido = this.OriginalIdSysPedido;
			copy.EjercicioPedido = this.EjercicioPedido;
			copy.IdPedido = this.IdPedido;
			copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.EjercicioOferta = this.EjercicioOferta;
			copy.IdOferta = this.IdOferta;
			copy.FechaPedido = this.FechaPedido;
			copy.FechaCarga = this.FechaCarga;
			copy.IdCliente = this.IdCliente;
			copy.IdPedidoDelCliente = this.IdPedidoDelCliente;
			copy.NumLineas = this.NumLineas;
			copy.ObservacionesPedido = this.ObservacionesPedido;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.IdMoneda = this.IdMoneda;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.DtoProntoPago = this.DtoProntoPago;
			copy.IdRepresentante = this.IdRepresentante;
			copy.IdRepresentante2 = this.IdRepresentante2;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Provincia = this.Provincia;
			copy.Municipio = this.Municipio;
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
			copy.TipoPortes = this.TipoPortes;
			copy.IdIncoterm = this.IdIncoterm;
			copy.MunicipioIncoterm = this.MunicipioIncoterm;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.IdClienteDestino = this.IdClienteDestino;
			copy.ObservacionesFactura = this.ObservacionesFactura;
			copy.EstadoPedido = this.EstadoPedido;
			copy.IdTransportista = this.IdTransportista;
			copy.FechaEntrega = this.FechaEntrega;
			copy.ImporteTransporte = this.ImporteTransporte;
			copy.IdCuentaBancaria = this.IdCuentaBancaria;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.ObservacionesAlbaran = this.ObservacionesAlbaran;
			copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
			copy.DireccionEnvio = this.DireccionEnvio;
			copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
			copy.ProvinciaEnvio = this.ProvinciaEnvio;
			copy.MunicipioEnvio = this.MunicipioEnvio;
			copy.IdPaisEnvio = this.IdPaisEnvio;
			copy.TipoExpedicion = this.TipoExpedicion;
			copy.ImporteComision = this.ImporteComision;
			copy.FactorComision = this.FactorComision;
			copy.TipoComision = this.TipoComision;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.ContarPago = this.ContarPago;
			copy.AcuerdoEntrega = this.AcuerdoEntrega;
			copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
			copy.AgenteAduana = this.AgenteAduana;
			copy.FechaBillOfLading = this.FechaBillOfLading;
			copy.BillOfLading = this.BillOfLading;
			copy.NombreBarco = this.NombreBarco;
			copy.PrecioTransporte = this.PrecioTransporte;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.Bloqueado = this.Bloqueado;
			copy.IdSysStamp = this.IdSysStamp;
			copy.IdProyecto = this.IdProyecto;
			copy.SujetoAtradius = this.SujetoAtradius;
			copy.IdSysContrato = this.IdSysContrato;
			copy.GastosFletes = this.GastosFletes;
			copy.GastosSeguros = this.GastosSeguros;
			copy.GastosTransporte = this.GastosTransporte;
			copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
			copy.SeguroTransporte = this.SeguroTransporte;
			copy.IdContratoDelCliente = this.IdContratoDelCliente;
			copy.SujetoRPA = this.SujetoRPA;
			copy.IdDomicilioConsignado = this.IdDomicilioConsignado;
			copy.IdTipoTratamiento = this.IdTipoTratamiento;
			copy.IdIncidencia = this.IdIncidencia;
			copy.EstadoAutorizacion = this.EstadoAutorizacion;
			copy.IdResponsableAutorizacion = this.IdResponsableAutorizacion;
			copy.FechaAutorizacion = this.FechaAutorizacion;
			copy.IdMonedaComision = this.IdMonedaComision;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.SujetoRPAExport = this.SujetoRPAExport;
			copy.IdRPA = this.IdRPA;
			copy.FechaDUA = this.FechaDUA;
			copy.DtoVentas = this.DtoVentas;
			copy.ImporteDtoVentas = this.ImporteDtoVentas;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			copy.IdTarifa = this.IdTarifa;
			copy.IdSeriePedidos = this.IdSeriePedidos;
			copy.EstadoProduccion = this.EstadoProduccion;
			copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
			copy.TipoRectificativa = this.TipoRectificativa;
			copy.GastosVarios = this.GastosVarios;
			copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.IdentificadorConductor = this.IdentificadorConductor;
			copy.NombreConductor = this.NombreConductor;
			// Every related entity below follows this pattern. If it is already in the map, that
			// copy is reused. Otherwise MakeCopyOf copies it with the shared map, and a null
			// reference stays null. The as cast gives null if the copy is not of the expected
			// type.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = PedidosBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			// Two source properties holding the same Almacen object end up with the same copy only
			// if that object's own copy registered itself in the map, as this method does for the
			// order.
			if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				copy.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
			else
				copy.IdSysAlmacenDestinoSource = PedidosBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
			// Same lookup-then-copy pattern for the bank entity.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = PedidosBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = PedidosBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			// IdClienteSource and IdClienteDestinoSource are copied independently. Whichever is
			// copied first determines the map entry the second may reuse when both point at one
			// object.
			if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = PedidosBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
			if (this.IdClienteDestinoSource != null && existingCopies.Contains(this.IdClienteDestinoSource))
				copy.IdClienteDestinoSource = existingCopies[this.IdClienteDestinoSource] as Clientes;
			else
				copy.IdClienteDestinoSource = PedidosBase.MakeCopyOf(this.IdClienteDestinoSource, existingCopies) as Clientes;
			if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
				copy.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as Contratos;
			else
				copy.IdSysContratoSource = PedidosBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as Contratos;
			if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
				copy.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
			else
				copy.IdCuentaBancariaSource = PedidosBase.MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
			if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
				copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
			else
				copy.IdDomicilioEnvioSource = PedidosBase.MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
			if (this.IdDomicilioConsignadoSource != null && existingCopies.Contains(this.IdDomicilioConsignadoSource))
				copy.IdDomicilioConsignadoSource = existingCopies[this.IdDomicilioConsignadoSource] as Domicilios;
			else
				copy.IdDomicilioConsignadoSource = PedidosBase.MakeCopyOf(this.IdDomicilioConsignadoSource, existingCopies) as Domicilios;
			// Same pattern for the employee who authorised the order.
			if (this.IdResponsableAutorizacionSource != null && existingCopies.Contains(this.IdResponsableAutorizacionSource))
				copy.IdResponsableAutorizacionSource = existingCopies[this.IdResponsableAutorizacionSource] as Empleados;
			else
				copy.IdResponsableAutorizacionSource = PedidosBase.MakeCopyOf(this.IdResponsableAutorizacionSource, existingCopies) as Empleados;
			if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
				copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
			else
				copy.IdFormaPagoSource = PedidosBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
			if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
			else
				copy.IdIncidenciaSource = PedidosBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
			if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
				copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
			else
				copy.IdIncotermSource = PedidosBase.MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;
			// The order currency and the commission currency are checked separately. A single
			// Monedas object referenced by both is copied at most once if it registers in the map.
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = PedidosBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
				copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
			else
				copy.IdMonedaComisionSource = PedidosBase.MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = PedidosBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
				copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
			else
				copy.IdPaisEnvioSource = PedidosBase.MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = PedidosBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
				copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
			else
				copy.IdRepresentanteSource = PedidosBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
			if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
				copy.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
			else
				copy.IdRepresentante2Source = PedidosBase.MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
			if (this.IdRPASource != null && existingCopies.Contains(this.IdRPASource))
				copy.IdRPASource = existingCopies[this.IdRPASource] as RPA;
			else
				copy.IdRPASource = PedidosBase.MakeCopyOf(this.IdRPASource, existingCopies) as RPA;
			if (this.IdSeriePedidosSource != null && existingCopies.Contains(this.IdSeriePedidosSource))
				copy.IdSeriePedidosSource = existingCopies[this.IdSeriePedidosSource] as Series;
			else
				copy.IdSeriePedidosSource = PedidosBase.MakeCopyOf(this.IdSeriePedidosSource, existingCopies) as Series;
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = PedidosBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			// Same pattern. This relation is named TipoComisionSource without the Id prefix used
			// by the others.
			if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
			else
				copy.TipoComisionSource = PedidosBase.MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
			if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
				copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
			else
				copy.IdTipoTransaccionSource = PedidosBase.MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
			if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
				copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
			else
				copy.IdTipoTratamientoSource = PedidosBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
			// Last of the related-entity blocks. All column values are already set before any
			// relation is copied.
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				copy.IdTransportistaSource = PedidosBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			// Custom fields are copied by key name through SetPropertyValue. Their values are
			// assigned by reference, not cloned.
			foreach(DictionaryEntry de in this.CustomFields)			
				copy.SetPropertyValue(de.Key.ToString(), de.Value);						
			// Child collections use a direct cast, so a copy of an unexpected type throws
			// InvalidCastException rather than becoming null. A null collection comes back null
			// from MakeCopyOf and the cast keeps it null. Because the shared map is passed down,
			// children that refer back to this order can reach the copy registered at the start.
			copy.AlbaranesCollection = (TList<Albaranes>)PedidosBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)PedidosBase.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
			copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)PedidosBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			// Order lines are copied after the other child collections. Any line entity already
			// copied through an earlier collection is resolved from the map only if it registered
			// there.
			copy.LineasPedidosCollection = (TList<LineasPedidos>)PedidosBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			copy.GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)PedidosBase.MakeCopyOf(this.GPOrdenProduccionCollection, existingCopies);
			// The state is assigned after every property setter has run. Whatever those setters do
			// to the state, the copy finishes with the same EntityState as the source.
			copy.EntityState = this.EntityState;
			// Events are re-enabled only once the copy is complete. If any nested copy throws, the
			// exception leaves this method with the half-built copy unreturned.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Deep copies the Pedidos object.
		/// </summary>
		public virtual Pedidos Copy()
		{
			// Starts a fresh copy graph with no previously copied objects.
			return this.Copy(null);
		}

		/// <summary>
		/// Makes a deep copy of the object.
		/// </summary>
		public object Clone()
		{
			// The ICloneable entry point. It returns a Pedidos typed as object, and each call
			// starts its own map, so two separate clones never share copied related entities.
			return this.Copy(null);
		}

		/// <summary>
		/// Makes a deep copy of the object. 
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Continues an existing copy graph when another entity's copy reaches this order
			// through MakeCopyOf. Passing null behaves like Clone().
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the object. 
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// This overload passes no map along. A nested graph copied through it is not
			// deduplicated against any other copy in progress.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{	
				// The plain ICloneable path. Whatever Clone returns is handed back unchanged.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the object. 
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tested first so the shared map flows into nested copies. The plain
			// ICloneable fallback starts its own graph, so objects it shares with the current
			// graph may be duplicated. Any other non-null value throws NotSupportedException,
			// which propagates out of Copy and aborts the whole copy.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{	
				// The same existingCopies instance is handed down, so copies made at any depth
				// land in the one map created at the top.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{	
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public virtual Pedidos DeepCopy()
		{
			// Takes a different route from Copy: the work is done by EntityHelper.Clone rather
			// than by the field-by-field copy above.
			return EntityHelper.Clone<Pedidos>(this as Pedidos);
		}
		
		#endregion
		#endregion

		#region CancelChanges

		/// <summary>
		/// Discards the changes and restores the original data.
		/// </summary>
		public override void CancelChanges()
		{
			// The edit is cancelled through the IEditableObject interface before the data is
			// swapped, so any edit in progress ends first.
			IEditableObject obj = this;
			obj.CancelEdit();
			// The current data is dropped before it is replaced. If cloning the snapshot throws,
			// entityData is left null.
			entityData = null;
			if (_originalData != null)
			{
				// A clone of the snapshot is restored, not the snapshot itself. Later edits
				// therefore cannot alter _originalData, and a second cancel restores the same
				// values again.
				entityData = _originalData.Clone() as PedidosEntityData;
			}
			else
			{
				// Without a snapshot, for example when AcceptChanges has never run, cancelling
				// resets the record to a newly constructed PedidosEntityData.
				entityData = new PedidosEntityData();
			}
		}
		#endregion

		#region AcceptChanges

		/// <summary>
		/// Accepts the changes and keeps the current data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class accepts first, and then the current data becomes the new baseline for
			// CancelChanges.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so edits made to entityData after accepting do not leak
			// into it. With entityData null, the call throws NullReferenceException after
			// _originalData has already been cleared.
			_originalData = entityData.Clone() as PedidosEntityData;
		}
		#endregion
	} // end class
} // end namespace

/*
 * Deep-copies the row data held for an order entity (PedidosEntityData). Each scalar column is
 * assigned across, then each related single object (the ...Source properties) and each child list
 * is duplicated through PedidosBase.MakeCopyOf, and the entity state is carried over last. Both
 * Clone overloads follow this shape. The parameterless one copies each non-null related object on
 * its own. The IDictionary overload passes one original-to-copy map through every MakeCopyOf call
 * and reuses a copy already in it, so an object reached twice in the graph can map to a single
 * copy. EntityState simply wraps the currentEntityState field that both overloads set at the end.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	public abstract partial class PedidosBase
		: EntityBase, IPedidos, IEntityId<PedidosKey>
	{
	
		#region Common Underlying Methods and Properties

		public partial class PedidosEntityData
			: ICloneable, ICloneableEx
		{
			#region ICloneable Members

		
			/// <summary>
			/// Duplicates this instance.
			/// </summary>
			/// <returns>A new PedidosEntityData instance with the exact same property values.</returns>
			public object Clone()
			{
				// Starts from a fresh PedidosEntityData; the only things it shares with this
				// instance are reference-typed values handed over by the assignments below.
				PedidosEntityData _tmp = new PedidosEntityData();
				
				
				// Key and scalar columns are copied by plain assignment, in the same order as
				// Clone(IDictionary). A value-type field gets its own copy, while a
				// reference-typed field ends up pointing at the same object in both instances. A
				// column added to the class must be added here and in the other overload, or
				// clones keep whatever the new instance starts with for it.
				_tmp.IdSysPedido = this.IdSysPedido;
				// OriginalIdSysPedido is copied alongside IdSysPedido, so the clone carries the
				// same pair of current and original key values as the source instead of treating
				// its current key as the original.
				_tmp.OriginalIdSysPedido = this.OriginalIdSysPedido;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.EjercicioOferta = this.EjercicioOferta;
				_tmp.IdOferta = this.IdOferta;
				_tmp.FechaPedido = this.FechaPedido;
				_tmp.FechaCarga = this.FechaCarga;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdPedidoDelCliente = this.IdPedidoDelCliente;
				_tmp.NumLineas = this.NumLineas;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TratamientoIVA = this.TratamientoIVA;
				_tmp.DtoProntoPago = this.DtoProntoPago;
				_tmp.IdRepresentante = this.IdRepresentante;
				_tmp.IdRepresentante2 = this.IdRepresentante2;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Provincia = this.Provincia;
				_tmp.Municipio = this.Municipio;
				_tmp.IdPais = this.IdPais;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.FormaPago = this.FormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.InicioNoPago = this.InicioNoPago;
				_tmp.FinNoPago = this.FinNoPago;
				_tmp.TipoPortes = this.TipoPortes;
				_tmp.IdIncoterm = this.IdIncoterm;
				_tmp.MunicipioIncoterm = this.MunicipioIncoterm;
				_tmp.VencimientoNatural = this.VencimientoNatural;
				_tmp.IdClienteDestino = this.IdClienteDestino;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.EstadoPedido = this.EstadoPedido;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.IBAN = this.IBAN;
				_tmp.ObservacionesAlbaran = this.ObservacionesAlbaran;
				_tmp.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_tmp.DireccionEnvio = this.DireccionEnvio;
				_tmp.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_tmp.ProvinciaEnvio = this.ProvinciaEnvio;
				_tmp.MunicipioEnvio = this.MunicipioEnvio;
				_tmp.IdPaisEnvio = this.IdPaisEnvio;
				_tmp.TipoExpedicion = this.TipoExpedicion;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.FactorComision = this.FactorComision;
				_tmp.TipoComision = this.TipoComision;
				_tmp.FactorCambioDivisas = this.FactorCambioDivisas;
				_tmp.ContarPago = this.ContarPago;
				_tmp.AcuerdoEntrega = this.AcuerdoEntrega;
				_tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
				_tmp.AgenteAduana = this.AgenteAduana;
				_tmp.FechaBillOfLading = this.FechaBillOfLading;
				_tmp.BillOfLading = this.BillOfLading;
				_tmp.NombreBarco = this.NombreBarco;
				_tmp.PrecioTransporte = this.PrecioTransporte;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.SujetoAtradius = this.SujetoAtradius;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.GastosFletes = this.GastosFletes;
				_tmp.GastosSeguros = this.GastosSeguros;
				_tmp.GastosTransporte = this.GastosTransporte;
				_tmp.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
				_tmp.SeguroTransporte = this.SeguroTransporte;
				_tmp.IdContratoDelCliente = this.IdContratoDelCliente;
				_tmp.SujetoRPA = this.SujetoRPA;
				_tmp.IdDomicilioConsignado = this.IdDomicilioConsignado;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.EstadoAutorizacion = this.EstadoAutorizacion;
				_tmp.IdResponsableAutorizacion = this.IdResponsableAutorizacion;
				_tmp.FechaAutorizacion = this.FechaAutorizacion;
				_tmp.IdMonedaComision = this.IdMonedaComision;
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.SujetoRPAExport = this.SujetoRPAExport;
				_tmp.IdRPA = this.IdRPA;
				_tmp.FechaDUA = this.FechaDUA;
				_tmp.DtoVentas = this.DtoVentas;
				_tmp.ImporteDtoVentas = this.ImporteDtoVentas;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSeriePedidos = this.IdSeriePedidos;
				_tmp.EstadoProduccion = this.EstadoProduccion;
				_tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				_tmp.TipoRectificativa = this.TipoRectificativa;
				_tmp.GastosVarios = this.GastosVarios;
				_tmp.ValidarCentroProductivo = this.ValidarCentroProductivo;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_tmp.IdentificadorConductor = this.IdentificadorConductor;
				// Last scalar column; the related objects that follow are handled differently, by
				// copying rather than by assignment.
				_tmp.NombreConductor = this.NombreConductor;

                // A related object is copied only when present. A null source skips the
                // assignment, leaving the clone's property at whatever the new instance starts
                // with. The as cast turns a copy of any other type into null instead of throwing.
                if (this.IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = PedidosBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;

                // IdSysAlmacenSource and IdSysAlmacenDestinoSource are copied by separate calls
                // with nothing linking them, so one Almacen object referenced by both can end up
                // as two separate copies in the clone.
                if (this.IdSysAlmacenDestinoSource != null) _tmp.IdSysAlmacenDestinoSource = PedidosBase.MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;

                if (this.IdBancoSource != null) _tmp.IdBancoSource = PedidosBase.MakeCopyOf(this.IdBancoSource) as Bancos;

                if (this.IdSysCentroProductivoSource != null) _tmp.IdSysCentroProductivoSource = PedidosBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;

                // The same applies to IdClienteSource and IdClienteDestinoSource. This overload
                // passes no shared map between calls, so if both point at one Clientes object the
                // clone can receive two distinct copies. Clone(IDictionary) is the overload that
                // can keep them as one.
                if (this.IdClienteSource != null) _tmp.IdClienteSource = PedidosBase.MakeCopyOf(this.IdClienteSource) as Clientes;

                if (this.IdClienteDestinoSource != null) _tmp.IdClienteDestinoSource = PedidosBase.MakeCopyOf(this.IdClienteDestinoSource) as Clientes;

                if (this.IdSysContratoSource != null) _tmp.IdSysContratoSource = PedidosBase.MakeCopyOf(this.IdSysContratoSource) as Contratos;

                if (this.IdCuentaBancariaSource != null) _tmp.IdCuentaBancariaSource = PedidosBase.MakeCopyOf(this.IdCuentaBancariaSource) as CuentasBancarias;

                if (this.IdDomicilioEnvioSource != null) _tmp.IdDomicilioEnvioSource = PedidosBase.MakeCopyOf(this.IdDomicilioEnvioSource) as Domicilios;

                if (this.IdDomicilioConsignadoSource != null) _tmp.IdDomicilioConsignadoSource = PedidosBase.MakeCopyOf(this.IdDomicilioConsignadoSource) as Domicilios;

                if (this.IdResponsableAutorizacionSource != null) _tmp.IdResponsableAutorizacionSource = PedidosBase.MakeCopyOf(this.IdResponsableAutorizacionSource) as Empleados;

                if (this.IdFormaPagoSource != null) _tmp.IdFormaPagoSource = PedidosBase.MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;

                if (this.IdIncidenciaSource != null) _tmp.IdIncidenciaSource = PedidosBase.MakeCopyOf(this.IdIncidenciaSource) as Incidencia;

                if (this.IdIncotermSource != null) _tmp.IdIncotermSource = PedidosBase.MakeCopyOf(this.IdIncotermSource) as Incoterm;

                if (this.IdMonedaSource != null) _tmp.IdMonedaSource = PedidosBase.MakeCopyOf(this.IdMonedaSource) as Monedas;

                // IdMonedaSource and IdMonedaComisionSource are likewise copied independently of
                // each other even when they reference the same Monedas object.
                if (this.IdMonedaComisionSource != null) _tmp.IdMonedaComisionSource = PedidosBase.MakeCopyOf(this.IdMonedaComisionSource) as Monedas;

                if (this.IdPaisSource != null) _tmp.IdPaisSource = PedidosBase.MakeCopyOf(this.IdPaisSource) as Paises;

                if (this.IdPaisEnvioSource != null) _tmp.IdPaisEnvioSource = PedidosBase.MakeCopyOf(this.IdPaisEnvioSource) as Paises;

                if (this.IdProyectoSource != null) _tmp.IdProyectoSource = PedidosBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;

                if (this.IdRepresentanteSource != null) _tmp.IdRepresentanteSource = PedidosBase.MakeCopyOf(this.IdRepresentanteSource) as Representantes;

                if (this.IdRepresentante2Source != null) _tmp.IdRepresentante2Source = PedidosBase.MakeCopyOf(this.IdRepresentante2Source) as Representantes;

                if (this.IdRPASource != null) _tmp.IdRPASource = PedidosBase.MakeCopyOf(this.IdRPASource) as RPA;

                if (this.IdSeriePedidosSource != null) _tmp.IdSeriePedidosSource = PedidosBase.MakeCopyOf(this.IdSeriePedidosSource) as Series;

                if (this.IdTarifaSource != null) _tmp.IdTarifaSource = PedidosBase.MakeCopyOf(this.IdTarifaSource) as Tarifa;

                if (this.TipoComisionSource != null) _tmp.TipoComisionSource = PedidosBase.MakeCopyOf(this.TipoComisionSource) as TipoComision;

                if (this.IdTipoTransaccionSource != null) _tmp.IdTipoTransaccionSource = PedidosBase.MakeCopyOf(this.IdTipoTransaccionSource) as TipoTransaccion;

                if (this.IdTipoTratamientoSource != null) _tmp.IdTipoTratamientoSource = PedidosBase.MakeCopyOf(this.IdTipoTratamientoSource) as TipoTratamiento;

                if (this.IdTransportistaSource != null) _tmp.IdTransportistaSource = PedidosBase.MakeCopyOf(this.IdTransportistaSource) as Transportistas;

                // Child lists use a different guard. It tests the private backing field
                // _albaranesIdSysPedido, while the copy itself is read through the
                // AlbaranesCollection property; a null field skips the copy entirely. The explicit
                // (TList<Albaranes>) cast throws InvalidCastException if MakeCopyOf returns some
                // other non-null type, unlike the as casts above, which yield null.
                if (this._albaranesIdSysPedido != null)_tmp.AlbaranesCollection = (TList<Albaranes>)PedidosBase.MakeCopyOf(this.AlbaranesCollection);

                if (this._sGAOrdenMovimientoIdSysPedido != null)_tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)PedidosBase.MakeCopyOf(this.SGAOrdenMovimientoCollection);

                if (this._gPPesadaSalidaIdSysPedido != null)_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)PedidosBase.MakeCopyOf(this.GPPesadaSalidaCollection);

                // The order lines follow the same field-guarded pattern. The copied list is
                // assigned through the clone's LineasPedidosCollection setter.
                if (this._lineasPedidosIdSysPedido != null)_tmp.LineasPedidosCollection = (TList<LineasPedidos>)PedidosBase.MakeCopyOf(this.LineasPedidosCollection);

                if (this._gPOrdenProduccionIdSysPedido != null)_tmp.GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)PedidosBase.MakeCopyOf(this.GPOrdenProduccionCollection);
				// EntityState is set after every other assignment, so whatever the earlier setters
				// left in the clone, its final state is the value the source reports.
				_tmp.EntityState = this.EntityState;
				// Returned as object to satisfy ICloneable, so callers must cast back to
				// PedidosEntityData.
				return _tmp;
			}
			
			/// <summary>
			/// Duplicates this instance.
			/// </summary>
			/// <param name="existingCopies">A IDictionary containg existing copies, if any. When this method exits, updated with new related copies.</param>
			/// <returns>A new PedidosEntityData instance with the exact same property values.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a Hashtable local to this call, so the caller sees
				// none of the copies recorded during it. To share copies across several Clone
				// calls, pass the same non-null dictionary each time.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				// This method does not add the new instance to existingCopies, so recording this
				// PedidosEntityData copy, if wanted, is left to the code that called it.
				PedidosEntityData _tmp = new PedidosEntityData();
				
				
				// Same column-by-column assignments as the parameterless Clone; the two lists must
				// stay in step.
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.OriginalIdSysPedido = this.OriginalIdSysPedido;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.EjercicioOferta = this.EjercicioOferta;
				_tmp.IdOferta = this.IdOferta;
				_tmp.FechaPedido = this.FechaPedido;
				_tmp.FechaCarga = this.FechaCarga;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdPedidoDelCliente = this.IdPedidoDelCliente;
				_tmp.NumLineas = this.NumLineas;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TratamientoIVA = this.TratamientoIVA;
				_tmp.DtoProntoPago = this.DtoProntoPago;
				_tmp.IdRepresentante = this.IdRepresentante;
				_tmp.IdRepresentante2 = this.IdRepresentante2;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Provincia = this.Provincia;
				_tmp.Municipio = this.Municipio;
				_tmp.IdPais = this.IdPais;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.FormaPago = this.FormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.InicioNoPago = this.InicioNoPago;
				_tmp.FinNoPago = this.FinNoPago;
				_tmp.TipoPortes = this.TipoPortes;
				_tmp.IdIncoterm = this.IdIncoterm;
				_tmp.MunicipioIncoterm = this.MunicipioIncoterm;
				_tmp.VencimientoNatural = this.VencimientoNatural;
				_tmp.IdClienteDestino = this.IdClienteDestino;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.EstadoPedido = this.EstadoPedido;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.IBAN = this.IBAN;
				_tmp.ObservacionesAlbaran = this.ObservacionesAlbaran;
				_tmp.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_tmp.DireccionEnvio = this.DireccionEnvio;
				_tmp.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_tmp.ProvinciaEnvio = this.ProvinciaEnvio;
				_tmp.MunicipioEnvio = this.MunicipioEnvio;
				_tmp.IdPaisEnvio = this.IdPaisEnvio;
				_tmp.TipoExpedicion = this.TipoExpedicion;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.FactorComision = this.FactorComision;
				_tmp.TipoComision = this.TipoComision;
				_tmp.FactorCambioDivisas = this.FactorCambioDivisas;
				_tmp.ContarPago = this.ContarPago;
				_tmp.AcuerdoEntrega = this.AcuerdoEntrega;
				_tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
				_tmp.AgenteAduana = this.AgenteAduana;
				_tmp.FechaBillOfLading = this.FechaBillOfLading;
				_tmp.BillOfLading = this.BillOfLading;
				_tmp.NombreBarco = this.NombreBarco;
				_tmp.PrecioTransporte = this.PrecioTransporte;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.SujetoAtradius = this.SujetoAtradius;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.GastosFletes = this.GastosFletes;
				_tmp.GastosSeguros = this.GastosSeguros;
				_tmp.GastosTransporte = this.GastosTransporte;
				_tmp.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
				_tmp.SeguroTransporte = this.SeguroTransporte;
				_tmp.IdContratoDelCliente = this.IdContratoDelCliente;
				_tmp.SujetoRPA = this.SujetoRPA;
				_tmp.IdDomicilioConsignado = this.IdDomicilioConsignado;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.EstadoAutorizacion = this.EstadoAutorizacion;
				_tmp.IdResponsableAutorizacion = this.IdResponsableAutorizacion;
				_tmp.FechaAutorizacion = this.FechaAutorizacion;
				_tmp.IdMonedaComision = this.IdMonedaComision;
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.SujetoRPAExport = this.SujetoRPAExport;
				_tmp.IdRPA = this.IdRPA;
				_tmp.FechaDUA = this.FechaDUA;
				_tmp.DtoVentas = this.DtoVentas;
				_tmp.ImporteDtoVentas = this.ImporteDtoVentas;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSeriePedidos = this.IdSeriePedidos;
				_tmp.EstadoProduccion = this.EstadoProduccion;
				_tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				_tmp.TipoRectificativa = this.TipoRectificativa;
				_tmp.GastosVarios = this.GastosVarios;
				_tmp.ValidarCentroProductivo = this.ValidarCentroProductivo;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_tmp.IdentificadorConductor = this.IdentificadorConductor;
				_tmp.NombreConductor = this.NombreConductor;

                // Lookup-or-copy for each related object: if the source object is already a key in
                // existingCopies, the stored copy is reused; otherwise MakeCopyOf is called with
                // the same dictionary. The else branch is also taken when the source is null, so
                // unlike the parameterless overload, MakeCopyOf receives null here and its result
                // is assigned either way. Hashtable matches keys by Equals and GetHashCode, so
                // reuse depends on how each entity type defines equality.
                if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
                    _tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
                else
                    _tmp.IdSysAlmacenSource = PedidosBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;

                // The destination Almacen goes through the same lookup, so if it is the same
                // object as IdSysAlmacenSource and that copy was recorded, both properties share
                // one copy.
                if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
                    _tmp.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
                else
                    _tmp.IdSysAlmacenDestinoSource = PedidosBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;

                if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
                    _tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
                else
                    _tmp.IdBancoSource = PedidosBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;

                if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
                    _tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
                else
                    _tmp.IdSysCentroProductivoSource = PedidosBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;

                if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
                    _tmp.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
                else
                    _tmp.IdClienteSource = PedidosBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;

                // Example: Clone(null) on an order whose IdClienteSource and
                // IdClienteDestinoSource are the same Clientes object C. The new Hashtable is
                // empty, so the first check misses and MakeCopyOf(C, table) produces C'. If
                // MakeCopyOf recorded C in the table, this check hits and the destination also
                // gets C', so the clone keeps one object behind both references, as in the source.
                if (this.IdClienteDestinoSource != null && existingCopies.Contains(this.IdClienteDestinoSource))
                    _tmp.IdClienteDestinoSource = existingCopies[this.IdClienteDestinoSource] as Clientes;
                else
                    _tmp.IdClienteDestinoSource = PedidosBase.MakeCopyOf(this.IdClienteDestinoSource, existingCopies) as Clientes;

                if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
                    _tmp.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as Contratos;
                else
                    _tmp.IdSysContratoSource = PedidosBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as Contratos;

                if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
                    _tmp.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
                else
                    _tmp.IdCuentaBancariaSource = PedidosBase.MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;

                if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
                    _tmp.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
                else
                    _tmp.IdDomicilioEnvioSource = PedidosBase.MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;

                // IdDomicilioEnvioSource and IdDomicilioConsignadoSource are both Domicilios, so
                // the same reuse applies when they name one object.
                if (this.IdDomicilioConsignadoSource != null && existingCopies.Contains(this.IdDomicilioConsignadoSource))
                    _tmp.IdDomicilioConsignadoSource = existingCopies[this.IdDomicilioConsignadoSource] as Domicilios;
                else
                    _tmp.IdDomicilioConsignadoSource = PedidosBase.MakeCopyOf(this.IdDomicilioConsignadoSource, existingCopies) as Domicilios;

                if (this.IdResponsableAutorizacionSource != null && existingCopies.Contains(this.IdResponsableAutorizacionSource))
                    _tmp.IdResponsableAutorizacionSource = existingCopies[this.IdResponsableAutorizacionSource] as Empleados;
                else
                    _tmp.IdResponsableAutorizacionSource = PedidosBase.MakeCopyOf(this.IdResponsableAutorizacionSource, existingCopies) as Empleados;

                if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
                    _tmp.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
                else
                    _tmp.IdFormaPagoSource = PedidosBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;

                if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
                    _tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
                else
                    _tmp.IdIncidenciaSource = PedidosBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;

                if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
                    _tmp.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
                else
                    _tmp.IdIncotermSource = PedidosBase.MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;

                if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
                    _tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
                else
                    _tmp.IdMonedaSource = PedidosBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;

                // The commission currency reuses the IdMonedaSource copy when both reference the
                // same Monedas object and that copy is already in the map.
                if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
                    _tmp.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
                else
                    _tmp.IdMonedaComisionSource = PedidosBase.MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;

                if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
                    _tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
                else
                    _tmp.IdPaisSource = PedidosBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;

                if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
                    _tmp.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
                else
                    _tmp.IdPaisEnvioSource = PedidosBase.MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;

                if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
                    _tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
                else
                    _tmp.IdProyectoSource = PedidosBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;

                if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
                    _tmp.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
                else
                    _tmp.IdRepresentanteSource = PedidosBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;

                // The second representative follows the same rule, sharing a copy with
                // IdRepresentanteSource when they are one object.
                if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
                    _tmp.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
                else
                    _tmp.IdRepresentante2Source = PedidosBase.MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;

                if (this.IdRPASource != null && existingCopies.Contains(this.IdRPASource))
                    _tmp.IdRPASource = existingCopies[this.IdRPASource] as RPA;
                else
                    _tmp.IdRPASource = PedidosBase.MakeCopyOf(this.IdRPASource, existingCopies) as RPA;

                if (this.IdSeriePedidosSource != null && existingCopies.Contains(this.IdSeriePedidosSource))
                    _tmp.IdSeriePedidosSource = existingCopies[this.IdSeriePedidosSource] as Series;
                else
                    _tmp.IdSeriePedidosSource = PedidosBase.MakeCopyOf(this.IdSeriePedidosSource, existingCopies) as Series;

                if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
                    _tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
                else
                    _tmp.IdTarifaSource = PedidosBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;

                if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
                    _tmp.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
                else
                    _tmp.TipoComisionSource = PedidosBase.MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;

                if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
                    _tmp.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
                else
                    _tmp.IdTipoTransaccionSource = PedidosBase.MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;

                if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
                    _tmp.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
                else
                    _tmp.IdTipoTratamientoSource = PedidosBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;

                if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
                    _tmp.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
                else
                    _tmp.IdTransportistaSource = PedidosBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;

                // Child lists go through the same dictionary, so an entity shared between a list
                // and a related property, or between lists, can map to one copy. There is no null
                // guard on the backing field here, unlike the parameterless overload. The property
                // value is passed to MakeCopyOf as is, and the explicit cast accepts null but
                // throws InvalidCastException on a non-null result of another type.
                _tmp.AlbaranesCollection = (TList<Albaranes>)PedidosBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);

                _tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)PedidosBase.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);

                _tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)PedidosBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);

                // The order lines are copied through the map as well, so a line already copied
                // through another path and recorded there is reused rather than copied again.
                _tmp.LineasPedidosCollection = (TList<LineasPedidos>)PedidosBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);

                _tmp.GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)PedidosBase.MakeCopyOf(this.GPOrdenProduccionCollection, existingCopies);
				// Set last for the same reason as in the parameterless Clone: the final state
				// comes from the source, whatever the earlier assignments did.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion


			#region Exposed Data Members
			
			/// <summary>
			/// Gets or sets the EntityState property which represents the state of this entity.
			/// </summary>
			[Browsable(false), XmlIgnore()]
            public EntityState EntityState
			{
				// Reads and writes currentEntityState directly, with no validation or change
				// notification; this is the setter both Clone overloads use to carry the state
				// across.
				get { return currentEntityState; }
				// Any EntityState value is stored as given, so a caller can put the entity into
				// any state without a check.
				set { currentEntityState = value; }
			}
			
			#endregion
		}

		#endregion
	} // End Partial Class
} // End namespace

/*
 * Copies the data of a contract entity, including its linked lookup records and child lists, into
 * a new ContratosEntityData. Clone() assigns every scalar property of the new instance from this
 * one. It then hands each non-null linked Source object to MakeCopyOf, copies the four child
 * collections only when their backing fields are set, and copies EntityState last.
 * Clone(IDictionary) makes the same scalar assignments but passes one map of source-to-copy
 * objects through every MakeCopyOf call, and it reuses a mapped copy for any linked object the map
 * already holds as a key. The EntityState property reads and writes the currentEntityState field
 * that both clone methods copy at the end.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using System.ComponentModel.Design;

namespace Obvobex.Altrix.Model
{
	abstract public partial class ContratosBase : EntityBase, IContratos, IEntityId<ContratosKey>
	{
		#region ContratosEntityData class
		public partial class ContratosEntityData : ICloneable,
										   ICloneableEx
		{
			/// <summary>
			/// Parameterless copy for ICloneable. It returns object, so callers cast the result
			/// back to ContratosEntityData. No map of earlier copies exists here, so each linked
			/// object and each collection is copied by a separate MakeCopyOf call, and nothing in
			/// this method relates those calls to one another.
			/// </summary>
			public object Clone()
			{
				// The new instance starts from whatever its construction gives it. Any property
				// not assigned below keeps that starting value in the clone, and so does any
				// linked Source that is null in this object.
				ContratosBase.ContratosEntityData _data = new ContratosBase.ContratosEntityData();
				// Both the current and the original key are carried over unchanged, so the clone
				// holds the same identity values as the source rather than fresh ones.
				_data.IdSysContrato = this.IdSysContrato;
				_data.OriginalIdSysContrato = this.OriginalIdSysContrato;
				_data.EjercicioContrato = this.EjercicioContrato;
				_data.IdContrato = this.IdContrato;
				_data.EjercicioOferta = this.EjercicioOferta;
				_data.IdOferta = this.IdOferta;
				_data.FechaContrato = this.FechaContrato;
				// Only the customer id is copied here. The matching IdClienteSource object is
				// handled separately further down, and nothing in this method checks that the id
				// and the object still agree.
				_data.IdCliente = this.IdCliente;
				_data.IdContratoDelCliente = this.IdContratoDelCliente;
				_data.Bloqueado = this.Bloqueado;
				_data.FechaInicioContrato = this.FechaInicioContrato;
				_data.FechaFinContrato = this.FechaFinContrato;
				_data.AcuerdoEntrega = this.AcuerdoEntrega;
				_data.NumLineas = this.NumLineas;
				_data.NumEntregasEstimadas = this.NumEntregasEstimadas;
				_data.TextoIntroductorioContrato = this.TextoIntroductorioContrato;
				_data.TextoCierreContrato = this.TextoCierreContrato;
				_data.ObservacionesContrato = this.ObservacionesContrato;
				_data.IdMoneda = this.IdMoneda;
				// EstadoContrato is an ordinary data property copied like the others. It is
				// separate from EntityState, which is assigned only at the end of the method.
				_data.EstadoContrato = this.EstadoContrato;
				_data.BaseImponible = this.BaseImponible;
				_data.ImporteIVA = this.ImporteIVA;
				_data.ImporteTotal = this.ImporteTotal;
				_data.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_data.DtoProntoPago = this.DtoProntoPago;
				_data.TratamientoIVA = this.TratamientoIVA;
				_data.TipoPortes = this.TipoPortes;
				_data.IdIncoterm = this.IdIncoterm;
				_data.MunicipioIncoterm = this.MunicipioIncoterm;
				_data.IdRepresentante = this.IdRepresentante;
				_data.IdRepresentante2 = this.IdRepresentante2;
				_data.Direccion = this.Direccion;
				_data.CodigoPostal = this.CodigoPostal;
				_data.Municipio = this.Municipio;
				_data.Provincia = this.Provincia;
				_data.IdPais = this.IdPais;
				_data.IdFormaPago = this.IdFormaPago;
				_data.FormaPago = this.FormaPago;
				_data.NumeroPagos = this.NumeroPagos;
				_data.DiasPrimerPago = this.DiasPrimerPago;
				_data.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_data.DiaPago1 = this.DiaPago1;
				_data.DiaPago2 = this.DiaPago2;
				_data.InicioNoPago = this.InicioNoPago;
				_data.FinNoPago = this.FinNoPago;
				_data.VencimientoNatural = this.VencimientoNatural;
				_data.IdClienteDestino = this.IdClienteDestino;
				_data.IdCuentaBancaria = this.IdCuentaBancaria;
				_data.IdBanco = this.IdBanco;
				_data.IdOficinaBanco = this.IdOficinaBanco;
				_data.DC = this.DC;
				_data.CCC = this.CCC;
				_data.IBAN = this.IBAN;
				_data.IdTransportista = this.IdTransportista;
				_data.IdContacto = this.IdContacto;
				_data.AtencionDe = this.AtencionDe;
				_data.ConCopia = this.ConCopia;
				_data.ImporteComision = this.ImporteComision;
				_data.TipoComision = this.TipoComision;
				_data.FactorComision = this.FactorComision;
				_data.EntregaUnica = this.EntregaUnica;
				_data.FactorCambioDivisas = this.FactorCambioDivisas;
				_data.ContarPago = this.ContarPago;
				_data.NumPedidos = this.NumPedidos;
				_data.NumAlbaranes = this.NumAlbaranes;
				_data.TipoExpedicion = this.TipoExpedicion;
				_data.GastosFletes = this.GastosFletes;
				_data.GastosSeguros = this.GastosSeguros;
				_data.ImporteTransporte = this.ImporteTransporte;
				_data.DocumentoPara = this.DocumentoPara;
				_data.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_data.DireccionEnvio = this.DireccionEnvio;
				_data.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_data.ProvinciaEnvio = this.ProvinciaEnvio;
				_data.MunicipioEnvio = this.MunicipioEnvio;
				_data.IdPaisEnvio = this.IdPaisEnvio;
				_data.IdSysStamp = this.IdSysStamp;
				_data.SujetoAtradius = this.SujetoAtradius;
				_data.IdSysOferta = this.IdSysOferta;
				_data.IdProyecto = this.IdProyecto;
				_data.GastosTransporte = this.GastosTransporte;
				_data.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
				_data.SeguroTransporte = this.SeguroTransporte;
				_data.SujetoRPA = this.SujetoRPA;
				_data.IdDomicilioConsignado = this.IdDomicilioConsignado;
				_data.EstadoEstimacion = this.EstadoEstimacion;
				_data.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
				_data.ImporteAsignado = this.ImporteAsignado;
				_data.IdMonedaComision = this.IdMonedaComision;
				_data.IdTipoTransaccion = this.IdTipoTransaccion;
				_data.SujetoRPAExport = this.SujetoRPAExport;
				_data.Nombre = this.Nombre;
				_data.TipoComision2 = this.TipoComision2;
				_data.FactorComision2 = this.FactorComision2;
				_data.ImporteComision2 = this.ImporteComision2;
				_data.IdMonedaComision2 = this.IdMonedaComision2;
				_data.PorcentajePropiedad = this.PorcentajePropiedad;
				_data.PorcentajePropiedad2 = this.PorcentajePropiedad2;
				_data.DtoVentas = this.DtoVentas;
				_data.ImporteDtoVentas = this.ImporteDtoVentas;
				_data.IdSysAlmacen = this.IdSysAlmacen;
				_data.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_data.IdTarifa = this.IdTarifa;
				_data.PorcentajeGastosFinanciacion = this.PorcentajeGastosFinanciacion;
				_data.GastosFinanciacion = this.GastosFinanciacion;
				_data.GastosVarios = this.GastosVarios;
				_data.EsRatio = this.EsRatio;
				_data.TipoFijacion = this.TipoFijacion;
				_data.Mercado = this.Mercado;
				_data.ValidarCentroProductivo = this.ValidarCentroProductivo;
				_data.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_data.CantidadMinimaPedido = this.CantidadMinimaPedido;
				// Last scalar assignment. Every scalar property must appear both in this list and
				// in the matching list in Clone(IDictionary); a property missing from either list
				// keeps the new instance's starting value in that clone.
				_data.IdTipoPrecio = this.IdTipoPrecio;
				
				// Each linked object is copied only when present. A null Source is skipped, so the
				// clone's link stays as the new instance set it. The `as` cast yields null rather
				// than throwing if MakeCopyOf returns an object of another type.
				if (this.IdSysAlmacenSource != null)
					_data.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
					
				if (this.IdSysAlmacenDestinoSource != null)
					_data.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;
				
				if (this.IdBancoSource != null)
					_data.IdBancoSource = MakeCopyOf(this.IdBancoSource) as Bancos;
				
				if (this.IdSysCentroProductivoSource != null)
					_data.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
				
				if (this.IdClienteSource != null)
					_data.IdClienteSource = MakeCopyOf(this.IdClienteSource) as Clientes;
					
				// If IdClienteSource and IdClienteDestinoSource reference the same Clientes
				// object, this method calls MakeCopyOf on it twice. Nothing here makes the two
				// results the same object; Clone(IDictionary) is the overload that can reuse one
				// copy through its map.
				if (this.IdClienteDestinoSource != null)
					_data.IdClienteDestinoSource = MakeCopyOf(this.IdClienteDestinoSource) as Clientes;
				
				if (this.IdContactoSource != null)
					_data.IdContactoSource = MakeCopyOf(this.IdContactoSource) as Contactos;
				
				if (this.IdCuentaBancariaSource != null)
					_data.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource) as CuentasBancarias;
				
				if (this.IdDomicilioEnvioSource != null)
					_data.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource) as Domicilios;
					
				if (this.IdDomicilioConsignadoSource != null)
					_data.IdDomicilioConsignadoSource = MakeCopyOf(this.IdDomicilioConsignadoSource) as Domicilios;
				
				if (this.IdFormaPagoSource != null)
					_data.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
				
				if (this.IdIncotermSource != null)
					_data.IdIncotermSource = MakeCopyOf(this.IdIncotermSource) as Incoterm;
				
				// IdMonedaSource, IdMonedaComisionSource and IdMonedaComision2Source are copied in
				// three separate calls, as with the two customer links above, so a shared source
				// object is not guaranteed to stay shared in the clone.
				if (this.IdMonedaSource != null)
					_data.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				
				if (this.IdMonedaComisionSource != null)
					_data.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource) as Monedas;
				
				if (this.IdMonedaComision2Source != null)
					_data.IdMonedaComision2Source = MakeCopyOf(this.IdMonedaComision2Source) as Monedas;
				
				if (this.IdSysOfertaSource != null)
					_data.IdSysOfertaSource = MakeCopyOf(this.IdSysOfertaSource) as Ofertas;
				
				if (this.IdPaisSource != null)
					_data.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Paises;
					
				if (this.IdPaisEnvioSource != null)
					_data.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource) as Paises;
				
				if (this.IdProyectoSource != null)
					_data.IdProyectoSource = MakeCopyOf(this.IdProyectoSource) as Proyecto;
				
				if (this.IdRepresentanteSource != null)
					_data.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource) as Representantes;
					
				// Same pattern for the two Representantes links and, below, the two TipoComision
				// links: each is copied on its own call.
				if (this.IdRepresentante2Source != null)
					_data.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source) as Representantes;
				
				if (this.IdSysSeguroDivisaSource != null)
					_data.IdSysSeguroDivisaSource = MakeCopyOf(this.IdSysSeguroDivisaSource) as SeguroDivisa;
				
				if (this.IdTarifaSource != null)
					_data.IdTarifaSource = MakeCopyOf(this.IdTarifaSource) as Tarifa;
				
				if (this.TipoComisionSource != null)
					_data.TipoComisionSource = MakeCopyOf(this.TipoComisionSource) as TipoComision;
				
				if (this.TipoComision2Source != null)
					_data.TipoComision2Source = MakeCopyOf(this.TipoComision2Source) as TipoComision;
				
				if (this.IdTipoTransaccionSource != null)
					_data.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource) as TipoTransaccion;
				
				if (this.IdTransportistaSource != null)
					_data.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource) as Transportistas;
				
		
				// Each child list is copied only when its backing field (for example
				// _albaranesIdSysContrato) is non-null, but the copy is taken from the public
				// collection property. The cast to TList<Albaranes> is a direct cast, so it throws
				// InvalidCastException if MakeCopyOf returns another type. The `as` casts on the
				// linked objects above give null instead.
				if (this._albaranesIdSysContrato != null) _data.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection);			
				if (this._facturacionContratoIdSysContrato != null) _data.FacturacionContratoCollection = (TList<FacturacionContrato>)MakeCopyOf(this.FacturacionContratoCollection);			
				if (this._pedidosIdSysContrato != null) _data.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection);			
				// These are the same four collections that Clone(IDictionary) copies, in the same
				// order.
				if (this._lineasContratosIdSysContrato != null) _data.LineasContratosCollection = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollection);			
				
				// EntityState is assigned after every other property, so the clone ends in the
				// source's state whatever the assignments above may have done to it.
				_data.EntityState = this.EntityState;
				
				// The caller receives a separate ContratosEntityData instance. Assigning its
				// properties afterwards does not change this one.
				return _data;
			}
			
			/// <summary>
			/// Copy for cloning a larger object graph. existingCopies maps objects already copied
			/// to their copies and is passed on to every MakeCopyOf call below. As a result,
			/// whatever MakeCopyOf records in the map is visible to the links and collections
			/// copied after it.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by an empty Hashtable, so the Contains and indexer calls
				// below never run on null. With an empty map no linked object is reused, and this
				// local map is dropped when the method returns. Hashtable matches keys by Equals
				// and GetHashCode, so two distinct source objects that compare equal resolve to
				// the same copy.
				if (existingCopies == null)	existingCopies = new Hashtable();
				
				// The scalar block that follows matches the one in Clone() line for line; keep the
				// two lists in step.
				ContratosBase.ContratosEntityData _data = new ContratosBase.ContratosEntityData();
				_data.IdSysContrato = this.IdSysContrato;
				_data.OriginalIdSysContrato = this.OriginalIdSysContrato;
				_data.EjercicioContrato = this.EjercicioContrato;
				_data.IdContrato = this.IdContrato;
				_data.EjercicioOferta = this.EjercicioOferta;
				_data.IdOferta = this.IdOferta;
				_data.FechaContrato = this.FechaContrato;
				_data.IdCliente = this.IdCliente;
				_data.IdContratoDelCliente = this.IdContratoDelCliente;
				_data.Bloqueado = this.Bloqueado;
				_data.FechaInicioContrato = this.FechaInicioContrato;
				_data.FechaFinContrato = this.FechaFinContrato;
				_data.AcuerdoEntrega = this.AcuerdoEntrega;
				_data.NumLineas = this.NumLineas;
				_data.NumEntregasEstimadas = this.NumEntregasEstimadas;
				_data.TextoIntroductorioContrato = this.TextoIntroductorioContrato;
				_data.TextoCierreContrato = this.TextoCierreContrato;
				_data.ObservacionesContrato = this.ObservacionesContrato;
				_data.IdMoneda = this.IdMoneda;
				_data.EstadoContrato = this.EstadoContrato;
				_data.BaseImponible = this.BaseImponible;
				_data.ImporteIVA = this.ImporteIVA;
				_data.ImporteTotal = this.ImporteTotal;
				_data.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_data.DtoProntoPago = this.DtoProntoPago;
				_data.TratamientoIVA = this.TratamientoIVA;
				_data.TipoPortes = this.TipoPortes;
				_data.IdIncoterm = this.IdIncoterm;
				_data.MunicipioIncoterm = this.MunicipioIncoterm;
				_data.IdRepresentante = this.IdRepresentante;
				_data.IdRepresentante2 = this.IdRepresentante2;
				_data.Direccion = this.Direccion;
				_data.CodigoPostal = this.CodigoPostal;
				_data.Municipio = this.Municipio;
				_data.Provincia = this.Provincia;
				_data.IdPais = this.IdPais;
				_data.IdFormaPago = this.IdFormaPago;
				_data.FormaPago = this.FormaPago;
				_data.NumeroPagos = this.NumeroPagos;
				_data.DiasPrimerPago = this.DiasPrimerPago;
				_data.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_data.DiaPago1 = this.DiaPago1;
				_data.DiaPago2 = this.DiaPago2;
				_data.InicioNoPago = this.InicioNoPago;
				_data.FinNoPago = this.FinNoPago;
				_data.VencimientoNatural = this.VencimientoNatural;
				_data.IdClienteDestino = this.IdClienteDestino;
				_data.IdCuentaBancaria = this.IdCuentaBancaria;
				_data.IdBanco = this.IdBanco;
				_data.IdOficinaBanco = this.IdOficinaBanco;
				_data.DC = this.DC;
				_data.CCC = this.CCC;
				_data.IBAN = this.IBAN;
				_data.IdTransportista = this.IdTransportista;
				_data.IdContacto = this.IdContacto;
				_data.AtencionDe = this.AtencionDe;
				_data.ConCopia = this.ConCopia;
				_data.ImporteComision = this.ImporteComision;
				_data.TipoComision = this.TipoComision;
				_data.FactorComision = this.FactorComision;
				_data.EntregaUnica = this.EntregaUnica;
				_data.FactorCambioDivisas = this.FactorCambioDivisas;
				_data.ContarPago = this.ContarPago;
				_data.NumPedidos = this.NumPedidos;
				_data.NumAlbaranes = this.NumAlbaranes;
				_data.TipoExpedicion = this.TipoExpedicion;
				_data.GastosFletes = this.GastosFletes;
				_data.GastosSeguros = this.GastosSeguros;
				_data.ImporteTransporte = this.ImporteTransporte;
				_data.DocumentoPara = this.DocumentoPara;
				_data.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_data.DireccionEnvio = this.DireccionEnvio;
				_data.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_data.ProvinciaEnvio = this.ProvinciaEnvio;
				_data.MunicipioEnvio = this.MunicipioEnvio;
				_data.IdPaisEnvio = this.IdPaisEnvio;
				_data.IdSysStamp = this.IdSysStamp;
				_data.SujetoAtradius = this.SujetoAtradius;
				_data.IdSysOferta = this.IdSysOferta;
				_data.IdProyecto = this.IdProyecto;
				_data.GastosTransporte = this.GastosTransporte;
				_data.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
				_data.SeguroTransporte = this.SeguroTransporte;
				_data.SujetoRPA = this.SujetoRPA;
				_data.IdDomicilioConsignado = this.IdDomicilioConsignado;
				_data.EstadoEstimacion = this.EstadoEstimacion;
				_data.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
				_data.ImporteAsignado = this.ImporteAsignado;
				_data.IdMonedaComision = this.IdMonedaComision;
				_data.IdTipoTransaccion = this.IdTipoTransaccion;
				_data.SujetoRPAExport = this.SujetoRPAExport;
				_data.Nombre = this.Nombre;
				_data.TipoComision2 = this.TipoComision2;
				_data.FactorComision2 = this.FactorComision2;
				_data.ImporteComision2 = this.ImporteComision2;
				_data.IdMonedaComision2 = this.IdMonedaComision2;
				_data.PorcentajePropiedad = this.PorcentajePropiedad;
				_data.PorcentajePropiedad2 = this.PorcentajePropiedad2;
				_data.DtoVentas = this.DtoVentas;
				_data.ImporteDtoVentas = this.ImporteDtoVentas;
				_data.IdSysAlmacen = this.IdSysAlmacen;
				_data.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_data.IdTarifa = this.IdTarifa;
				_data.PorcentajeGastosFinanciacion = this.PorcentajeGastosFinanciacion;
				_data.GastosFinanciacion = this.GastosFinanciacion;
				_data.GastosVarios = this.GastosVarios;
				_data.EsRatio = this.EsRatio;
				_data.TipoFijacion = this.TipoFijacion;
				_data.Mercado = this.Mercado;
				_data.ValidarCentroProductivo = this.ValidarCentroProductivo;
				_data.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_data.CantidadMinimaPedido = this.CantidadMinimaPedido;
				// Last scalar assignment; linked objects are resolved below in a fixed order.
				_data.IdTipoPrecio = this.IdTipoPrecio;
				
				// Reuse rule for every link that follows. A non-null link that is already a key in
				// the map receives the mapped copy. Every other case, including a null link, falls
				// through to MakeCopyOf with the same map. Example: if IdMonedaSource and
				// IdMonedaComisionSource reference one Monedas object that is already a key when
				// both checks run, the clone's two fields receive the same copy.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_data.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_data.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
					
				// The mapped entry is cast with `as`, so an entry of the wrong type gives the
				// clone a null link rather than an exception.
				if (this.IdSysAlmacenDestinoSource != null && existingCopies.Contains(this.IdSysAlmacenDestinoSource))
					_data.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
				else
					_data.IdSysAlmacenDestinoSource = MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				
				if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
					_data.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
				else
					_data.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_data.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					_data.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				
				// The checks run in this fixed order. A copy made while handling IdClienteSource
				// can be reused for IdClienteDestinoSource only if MakeCopyOf has added it to the
				// map by then.
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
					_data.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
				else
					_data.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
					
				if (this.IdClienteDestinoSource != null && existingCopies.Contains(this.IdClienteDestinoSource))
					_data.IdClienteDestinoSource = existingCopies[this.IdClienteDestinoSource] as Clientes;
				else
					_data.IdClienteDestinoSource = MakeCopyOf(this.IdClienteDestinoSource, existingCopies) as Clientes;
				
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
					_data.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
				else
					_data.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
				
				if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
					_data.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
				else
					_data.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
				
				if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
					_data.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
				else
					_data.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
					
				if (this.IdDomicilioConsignadoSource != null && existingCopies.Contains(this.IdDomicilioConsignadoSource))
					_data.IdDomicilioConsignadoSource = existingCopies[this.IdDomicilioConsignadoSource] as Domicilios;
				else
					_data.IdDomicilioConsignadoSource = MakeCopyOf(this.IdDomicilioConsignadoSource, existingCopies) as Domicilios;
				
				if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
					_data.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
				else
					_data.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
				
				if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
					_data.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
				else
					_data.IdIncotermSource = MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;
				
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					_data.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					_data.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				
				// Second of three Monedas links; the same object may arrive here already mapped
				// from the check on IdMonedaSource.
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
					_data.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
				else
					_data.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
				
				if (this.IdMonedaComision2Source != null && existingCopies.Contains(this.IdMonedaComision2Source))
					_data.IdMonedaComision2Source = existingCopies[this.IdMonedaComision2Source] as Monedas;
				else
					_data.IdMonedaComision2Source = MakeCopyOf(this.IdMonedaComision2Source, existingCopies) as Monedas;
				
				if (this.IdSysOfertaSource != null && existingCopies.Contains(this.IdSysOfertaSource))
					_data.IdSysOfertaSource = existingCopies[this.IdSysOfertaSource] as Ofertas;
				else
					_data.IdSysOfertaSource = MakeCopyOf(this.IdSysOfertaSource, existingCopies) as Ofertas;
				
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					_data.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					_data.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
					
				if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
					_data.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
				else
					_data.IdPaisEnvioSource = MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
				
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					_data.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				else
					_data.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				
				if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
					_data.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
				else
					_data.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
					
				// The two Representantes links follow the same lookup-then-copy order as the
				// customer pair.
				if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
					_data.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
				else
					_data.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
				
				if (this.IdSysSeguroDivisaSource != null && existingCopies.Contains(this.IdSysSeguroDivisaSource))
					_data.IdSysSeguroDivisaSource = existingCopies[this.IdSysSeguroDivisaSource] as SeguroDivisa;
				else
					_data.IdSysSeguroDivisaSource = MakeCopyOf(this.IdSysSeguroDivisaSource, existingCopies) as SeguroDivisa;
				
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					_data.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				else
					_data.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
					_data.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
				else
					_data.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
				
				if (this.TipoComision2Source != null && existingCopies.Contains(this.TipoComision2Source))
					_data.TipoComision2Source = existingCopies[this.TipoComision2Source] as TipoComision;
				else
					_data.TipoComision2Source = MakeCopyOf(this.TipoComision2Source, existingCopies) as TipoComision;
				
				if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
					_data.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
				else
					_data.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
				
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					_data.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					_data.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
				
		
				// Here the collections are copied unconditionally from the public properties, with
				// no backing-field check as in Clone(). Each call receives the same map, so
				// MakeCopyOf can consult copies already made for the linked objects above. The
				// direct casts throw InvalidCastException on a result of another type.
				_data.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollection, existingCopies);		
				_data.FacturacionContratoCollection = (TList<FacturacionContrato>)MakeCopyOf(this.FacturacionContratoCollection, existingCopies);		
				_data.PedidosCollection = (TList<Pedidos>)MakeCopyOf(this.PedidosCollection, existingCopies);		
				_data.LineasContratosCollection = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollection, existingCopies);		
				
				// As in Clone(), EntityState is copied after all other assignments so the clone
				// ends in the source's state.
				_data.EntityState = this.EntityState;
				
				// A caller that passed its own map keeps it after the call and can pass it to the
				// next Clone(IDictionary), so later objects can reuse the copies it holds.
				return _data;
			}

			/// <summary>
			/// Browsable(false) hides the property from designers and property grids. XmlIgnore
			/// keeps XmlSerializer from writing or reading it, so the entity state is not part of
			/// the serialized data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// Reads the currentEntityState field directly.
				get { return this.currentEntityState; }
				// The setter stores any value as given, with no validation or change notification;
				// both Clone methods rely on this to copy the state across.
				set { this.currentEntityState = value; }
			}
		}
		#endregion
	}
}

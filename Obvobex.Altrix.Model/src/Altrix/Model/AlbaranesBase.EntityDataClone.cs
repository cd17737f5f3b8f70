/*
 * Makes copies of the per-row data container for Albaranes through two Clone overloads that follow
 * one field-by-field pattern and differ in how related objects and child lists are handled. Both
 * create a fresh container and assign every scalar column from the source. They then fill the
 * related-entity properties and the four child collections through AlbaranesBase.MakeCopyOf, and
 * finish by copying EntityState. The parameterless overload copies each non-null related entity
 * with its own MakeCopyOf call, and copies a child list only when its backing field is set. The
 * dictionary overload passes one IDictionary through every MakeCopyOf call and reuses any entry
 * already in it for a related entity. EntityState is a thin wrapper over currentEntityState,
 * hidden from XML serialization and designers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Represents the Albaranes business object base class. (Base class for the <see cref="Albaranes"/> class.)
	/// </summary>
	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes, IEntityId<AlbaranesKey>
	{
		#region AlbaranesEntityData class

		/// <summary>
		/// This class is a container for all the column values of a single row of the Albaranes table. It can be used as a "data transfer object" when communicating with remote servers.
		/// </summary>
		public partial class AlbaranesEntityData : ICloneable, ICloneableEx
		{
			#region ICloneable and ICloneableEx implementation
			/// <summary>
			///		Returns a copy of this <see cref="AlbaranesEntityData"/> instance.
			/// </summary>
			/// <returns>An exact copy of this <see cref="AlbaranesEntityData"/> instance.</returns>
			public object Clone()
			{
				// src is just another name for this, so every src.X below reads the same instance;
				// the later lines that read through this instead of src give exactly the same
				// values.
				AlbaranesEntityData src = this;
				// The copy starts from the parameterless constructor, and any property this method
				// skips keeps whatever value that constructor gives it. That matters for the
				// related-entity and collection properties, which are skipped when the source has
				// nothing in them.
				AlbaranesEntityData copy = new AlbaranesEntityData();
				// Scalar columns are copied by plain assignment. A value-typed column is
				// duplicated by the assignment, while a reference-typed value such as a string or
				// an array ends up shared between source and copy rather than duplicated.
				copy.IdSysAlbaran = src.IdSysAlbaran;
				// OriginalIdSysAlbaran is copied beside IdSysAlbaran, so the copy keeps both
				// values exactly as they are in the source, even when the two differ.
				copy.OriginalIdSysAlbaran = src.OriginalIdSysAlbaran;
				copy.EjercicioAlbaran = src.EjercicioAlbaran;
				copy.IdAlbaran = src.IdAlbaran;
				copy.EjercicioContrato = src.EjercicioContrato;
				copy.IdContrato = src.IdContrato;
				copy.EjercicioPedido = src.EjercicioPedido;
				copy.IdPedido = src.IdPedido;
				copy.EjercicioFactura = src.EjercicioFactura;
				copy.IdFactura = src.IdFactura;
				copy.FechaDocumento = src.FechaDocumento;
				copy.FechaAlbaran = src.FechaAlbaran;
				// Reads through this rather than src, as TratamientoIVA, TipoComision, ContarPago,
				// DUA, EstadoEntrega and a few others below also do; since src was set to this,
				// the result is the same.
				copy.EstadoAlbaran = this.EstadoAlbaran;
				copy.IdCliente = src.IdCliente;
				copy.IdPedidoDelCliente = src.IdPedidoDelCliente;
				// NumLineas is copied as a stored value and is not derived from
				// LineasAlbaranesCollection. If the child list copy below is skipped, the copy
				// still reports the source's line count.
				copy.NumLineas = src.NumLineas;
				copy.ObservacionesAlbaran = src.ObservacionesAlbaran;
				// Amounts such as BaseImponible, ImporteTotal and ImporteIVA are copied as stored.
				// Nothing here recomputes them from the lines, discounts or rates, so the copy
				// carries the same figures even when its child lists are left unset.
				copy.BaseImponible = src.BaseImponible;
				copy.ImporteTotal = src.ImporteTotal;
				copy.ImporteIVA = src.ImporteIVA;
				copy.ImporteDtoProntoPago = src.ImporteDtoProntoPago;
				copy.IdMoneda = src.IdMoneda;
				copy.TratamientoIVA = this.TratamientoIVA;
				copy.DtoProntoPago = src.DtoProntoPago;
				copy.IdRepresentante = src.IdRepresentante;
				copy.IdRepresentante2 = src.IdRepresentante2;
				copy.Direccion = src.Direccion;
				copy.CodigoPostal = src.CodigoPostal;
				copy.Provincia = src.Provincia;
				copy.Municipio = src.Municipio;
				copy.IdPais = src.IdPais;
				copy.IdFormaPago = src.IdFormaPago;
				copy.FormaPago = src.FormaPago;
				copy.NumeroPagos = src.NumeroPagos;
				copy.DiasPrimerPago = src.DiasPrimerPago;
				copy.DiasSiguientesPagos = src.DiasSiguientesPagos;
				copy.DiaPago1 = src.DiaPago1;
				copy.DiaPago2 = src.DiaPago2;
				copy.InicioNoPago = src.InicioNoPago;
				copy.FinNoPago = src.FinNoPago;
				copy.TipoPortes = src.TipoPortes;
				copy.IdIncoterm = src.IdIncoterm;
				copy.MunicipioIncoterm = src.MunicipioIncoterm;
				copy.VencimientoNatural = src.VencimientoNatural;
				copy.IdClienteDestino = src.IdClienteDestino;
				copy.ObservacionesFactura = src.ObservacionesFactura;
				copy.IdTransportista = src.IdTransportista;
				copy.FechaEntrega = src.FechaEntrega;
				copy.ImporteTransporte = src.ImporteTransporte;
				copy.IdCuentaBancaria = src.IdCuentaBancaria;
				copy.IdBanco = src.IdBanco;
				copy.IdOficinaBanco = src.IdOficinaBanco;
				copy.DC = src.DC;
				copy.CCC = src.CCC;
				copy.IBAN = src.IBAN;
				copy.TipoExpedicion = src.TipoExpedicion;
				copy.IdDomicilioEnvio = src.IdDomicilioEnvio;
				copy.DireccionEnvio = src.DireccionEnvio;
				copy.CodigoPostalEnvio = src.CodigoPostalEnvio;
				copy.ProvinciaEnvio = src.ProvinciaEnvio;
				copy.MunicipioEnvio = src.MunicipioEnvio;
				copy.IdPaisEnvio = src.IdPaisEnvio;
				copy.FechaHoraCarga = src.FechaHoraCarga;
				copy.ObservacionesExpedicion = src.ObservacionesExpedicion;
				copy.MatriculaVehiculo = src.MatriculaVehiculo;
				copy.CodigoContainer = src.CodigoContainer;
				copy.CodigoPrecintoContainer = src.CodigoPrecintoContainer;
				copy.HoraLlegadaVehiculo = src.HoraLlegadaVehiculo;
				copy.HoraSalidaVehiculo = src.HoraSalidaVehiculo;
				copy.ImporteComision = src.ImporteComision;
				copy.TipoComision = this.TipoComision;
				copy.FactorComision = src.FactorComision;
				copy.FactorCambioDivisas = src.FactorCambioDivisas;
				copy.ContarPago = this.ContarPago;
				copy.AgenteAduana = src.AgenteAduana;
				copy.FechaBillOfLading = src.FechaBillOfLading;
				copy.BillOfLading = src.BillOfLading;
				copy.AcuerdoEntrega = this.AcuerdoEntrega;
				copy.NombreBarco = src.NombreBarco;
				copy.Bloqueado = src.Bloqueado;
				copy.PrecioTransporte = src.PrecioTransporte;
				// The Euro amounts are copied independently of FactorCambioDivisas and the base
				// amounts. If the source's values disagree with each other, the copy keeps the
				// same disagreement.
				copy.BaseImponibleEuro = src.BaseImponibleEuro;
				copy.ImporteTotalEuro = src.ImporteTotalEuro;
				copy.ImporteIVAEuro = src.ImporteIVAEuro;
				copy.IdProyecto = src.IdProyecto;
				copy.SujetoAtradius = src.SujetoAtradius;
				// Key columns such as IdSysContrato are copied here, and the matching related
				// objects are copied separately below. The copy's key and its related object agree
				// only as far as they agreed in the source.
				copy.IdSysContrato = src.IdSysContrato;
				copy.IdSysPedido = src.IdSysPedido;
				copy.IdSysFactura = src.IdSysFactura;
				copy.GastosFletes = src.GastosFletes;
				copy.GastosSeguros = src.GastosSeguros;
				copy.GastosTransporte = src.GastosTransporte;
				copy.PorcentajeGastosSeguros = src.PorcentajeGastosSeguros;
				copy.SeguroTransporte = src.SeguroTransporte;
				copy.IdIncidencia = src.IdIncidencia;
				copy.IdTipoTratamiento = src.IdTipoTratamiento;
				copy.IdMonedaComision = src.IdMonedaComision;
				copy.IdTipoTransaccion = this.IdTipoTransaccion;
				copy.SujetoRPAExport = this.SujetoRPAExport;
				copy.IdRPA = src.IdRPA;
				copy.DUA = this.DUA;
				copy.FechaDUA = src.FechaDUA;
				copy.RegistroEstadoLiquidacion = src.RegistroEstadoLiquidacion;
				copy.FechaRegistroEstadoLiquidacion = src.FechaRegistroEstadoLiquidacion;
				copy.DtoVentas = src.DtoVentas;
				copy.ImporteDtoVentas = src.ImporteDtoVentas;
				copy.IdTarifa = src.IdTarifa;
				copy.IdSerieAlbaranes = src.IdSerieAlbaranes;
				copy.BaseRetencion = src.BaseRetencion;
				copy.BaseRetencionEuro = src.BaseRetencionEuro;
				copy.IdSysStamp = src.IdSysStamp;
				copy.EstadoEntrega = this.EstadoEntrega;
				copy.Conductor = src.Conductor;
				copy.IdSysFacturaOriginal = src.IdSysFacturaOriginal;
				copy.TipoRectificativa = this.TipoRectificativa;
				copy.GastosVarios = src.GastosVarios;
				copy.ValidarCentroProductivo = src.ValidarCentroProductivo;
				copy.IdSysCentroProductivo = src.IdSysCentroProductivo;
				// Related entities are copied only when present: a null source property is skipped
				// and the copy keeps the constructor's value. Each present one goes to MakeCopyOf
				// on its own, with no shared record of earlier copies. The result is cast with as,
				// so an object of another type becomes null instead of throwing.
				if (src.IdBancoSource != null) copy.IdBancoSource = AlbaranesBase.MakeCopyOf(src.IdBancoSource) as Bancos;
				if (src.IdSysCentroProductivoSource != null) copy.IdSysCentroProductivoSource = AlbaranesBase.MakeCopyOf(src.IdSysCentroProductivoSource) as CentrosProductivos;
				// IdClienteSource and IdClienteDestinoSource are copied by two separate MakeCopyOf
				// calls. If both point to one Clientes object in the source, nothing in this
				// overload makes them point to one object in the copy; the Monedas, Paises and
				// Representantes pairs below behave the same way.
				if (src.IdClienteSource != null) copy.IdClienteSource = AlbaranesBase.MakeCopyOf(src.IdClienteSource) as Clientes;
				if (src.IdClienteDestinoSource != null) copy.IdClienteDestinoSource = AlbaranesBase.MakeCopyOf(src.IdClienteDestinoSource) as Clientes;
				if (src.IdSysContratoSource != null) copy.IdSysContratoSource = AlbaranesBase.MakeCopyOf(src.IdSysContratoSource) as Contratos;
				if (src.IdCuentaBancariaSource != null) copy.IdCuentaBancariaSource = AlbaranesBase.MakeCopyOf(src.IdCuentaBancariaSource) as CuentasBancarias;
				if (src.IdDomicilioEnvioSource != null) copy.IdDomicilioEnvioSource = AlbaranesBase.MakeCopyOf(src.IdDomicilioEnvioSource) as Domicilios;
				if (src.IdSysFacturaSource != null) copy.IdSysFacturaSource = AlbaranesBase.MakeCopyOf(src.IdSysFacturaSource) as Facturas;
				if (src.IdFormaPagoSource != null) copy.IdFormaPagoSource = AlbaranesBase.MakeCopyOf(src.IdFormaPagoSource) as FormaPagos;
				if (src.IdIncidenciaSource != null) copy.IdIncidenciaSource = AlbaranesBase.MakeCopyOf(src.IdIncidenciaSource) as Incidencia;
				if (src.IdIncotermSource != null) copy.IdIncotermSource = AlbaranesBase.MakeCopyOf(src.IdIncotermSource) as Incoterm;
				if (src.IdMonedaSource != null) copy.IdMonedaSource = AlbaranesBase.MakeCopyOf(src.IdMonedaSource) as Monedas;
				if (src.IdMonedaComisionSource != null) copy.IdMonedaComisionSource = AlbaranesBase.MakeCopyOf(src.IdMonedaComisionSource) as Monedas;
				if (src.IdPaisSource != null) copy.IdPaisSource = AlbaranesBase.MakeCopyOf(src.IdPaisSource) as Paises;
				if (src.IdPaisEnvioSource != null) copy.IdPaisEnvioSource = AlbaranesBase.MakeCopyOf(src.IdPaisEnvioSource) as Paises;
				if (src.IdSysPedidoSource != null) copy.IdSysPedidoSource = AlbaranesBase.MakeCopyOf(src.IdSysPedidoSource) as Pedidos;
				if (src.IdProyectoSource != null) copy.IdProyectoSource = AlbaranesBase.MakeCopyOf(src.IdProyectoSource) as Proyecto;
				if (src.IdRepresentanteSource != null) copy.IdRepresentanteSource = AlbaranesBase.MakeCopyOf(src.IdRepresentanteSource) as Representantes;
				if (src.IdRepresentante2Source != null) copy.IdRepresentante2Source = AlbaranesBase.MakeCopyOf(src.IdRepresentante2Source) as Representantes;
				if (src.IdRPASource != null) copy.IdRPASource = AlbaranesBase.MakeCopyOf(src.IdRPASource) as RPA;
				if (src.IdSerieAlbaranesSource != null) copy.IdSerieAlbaranesSource = AlbaranesBase.MakeCopyOf(src.IdSerieAlbaranesSource) as Series;
				if (src.IdTarifaSource != null) copy.IdTarifaSource = AlbaranesBase.MakeCopyOf(src.IdTarifaSource) as Tarifa;
				if (src.TipoComisionSource != null) copy.TipoComisionSource = AlbaranesBase.MakeCopyOf(src.TipoComisionSource) as TipoComision;
				if (src.IdTipoTransaccionSource != null) copy.IdTipoTransaccionSource = AlbaranesBase.MakeCopyOf(src.IdTipoTransaccionSource) as TipoTransaccion;
				if (src.IdTipoTratamientoSource != null) copy.IdTipoTratamientoSource = AlbaranesBase.MakeCopyOf(src.IdTipoTratamientoSource) as TipoTratamiento;
				if (src.IdTransportistaSource != null) copy.IdTransportistaSource = AlbaranesBase.MakeCopyOf(src.IdTransportistaSource) as Transportistas;
                // The four child lists are tested through their backing fields rather than the
                // public collection properties, so a list that was never set is not copied. When
                // the field is set, the property getter is read and MakeCopyOf's result is cast
                // directly, which throws InvalidCastException if the returned object is not the
                // expected TList type.
                if (src._relacionCompraVentaIdSysAlbaranVenta != null) copy.RelacionCompraVentaCollection = (TList<RelacionCompraVenta>)AlbaranesBase.MakeCopyOf(src.RelacionCompraVentaCollection);
                if (src._gPPesadaSalidaIdSysAlbaran != null) copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)AlbaranesBase.MakeCopyOf(src.GPPesadaSalidaCollection);
                if (src._parteOTMIdSysAlbaranVenta != null) copy.ParteOTMCollection = (TList<ParteOTM>)AlbaranesBase.MakeCopyOf(src.ParteOTMCollection);
                if (src._lineasAlbaranesIdSysAlbaran != null) copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>)AlbaranesBase.MakeCopyOf(src.LineasAlbaranesCollection);
				// EntityState is assigned after all other properties, so the copy ends with
				// exactly the source's state, whatever the earlier setter calls may have left in
				// currentEntityState.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			///		Returns a copy of this <see cref="AlbaranesEntityData"/> instance using the specified <see cref="IDictionary"/>.
			/// </summary>
			/// <returns>An exact copy of this <see cref="AlbaranesEntityData"/> instance.</returns>
			/// <remarks>
			///		This method recursively calls the Clone method of all other entities beneath this entity in the hierachy. (For example, all the child records in a one-to-many relationship.)
			/// </remarks>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new Hashtable, so a top-level call can pass null.
				// That same map instance then goes to every MakeCopyOf call below, so all copying
				// started from this call works against one shared set of entries. The new
				// Hashtable matches keys by their own Equals and GetHashCode.
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				// From here the scalar columns are copied exactly as in the parameterless Clone;
				// only the related entities and child lists are handled differently.
				AlbaranesEntityData src = this;
				AlbaranesEntityData copy = new AlbaranesEntityData();
				// This list of assignments mirrors the one in the parameterless Clone. A column
				// added to the row must be added to both lists, or the overload that lacks it will
				// leave that column at its constructor value.
				copy.IdSysAlbaran = src.IdSysAlbaran;
				copy.OriginalIdSysAlbaran = src.OriginalIdSysAlbaran;
				copy.EjercicioAlbaran = src.EjercicioAlbaran;
				copy.IdAlbaran = src.IdAlbaran;
				copy.EjercicioContrato = src.EjercicioContrato;
				copy.IdContrato = src.IdContrato;
				copy.EjercicioPedido = src.EjercicioPedido;
				copy.IdPedido = src.IdPedido;
				copy.EjercicioFactura = src.EjercicioFactura;
				copy.IdFactura = src.IdFactura;
				copy.FechaDocumento = src.FechaDocumento;
				copy.FechaAlbaran = src.FechaAlbaran;
				copy.EstadoAlbaran = this.EstadoAlbaran;
				copy.IdCliente = src.IdCliente;
				copy.IdPedidoDelCliente = src.IdPedidoDelCliente;
				copy.NumLineas = src.NumLineas;
				copy.ObservacionesAlbaran = src.ObservacionesAlbaran;
				copy.BaseImponible = src.BaseImponible;
				copy.ImporteTotal = src.ImporteTotal;
				copy.ImporteIVA = src.ImporteIVA;
				copy.ImporteDtoProntoPago = src.ImporteDtoProntoPago;
				copy.IdMoneda = src.IdMoneda;
				copy.TratamientoIVA = this.TratamientoIVA;
				copy.DtoProntoPago = src.DtoProntoPago;
				copy.IdRepresentante = src.IdRepresentante;
				copy.IdRepresentante2 = src.IdRepresentante2;
				copy.Direccion = src.Direccion;
				copy.CodigoPostal = src.CodigoPostal;
				copy.Provincia = src.Provincia;
				copy.Municipio = src.Municipio;
				copy.IdPais = src.IdPais;
				copy.IdFormaPago = src.IdFormaPago;
				copy.FormaPago = src.FormaPago;
				copy.NumeroPagos = src.NumeroPagos;
				copy.DiasPrimerPago = src.DiasPrimerPago;
				copy.DiasSiguientesPagos = src.DiasSiguientesPagos;
				copy.DiaPago1 = src.DiaPago1;
				copy.DiaPago2 = src.DiaPago2;
				copy.InicioNoPago = src.InicioNoPago;
				copy.FinNoPago = src.FinNoPago;
				copy.TipoPortes = src.TipoPortes;
				copy.IdIncoterm = src.IdIncoterm;
				copy.MunicipioIncoterm = src.MunicipioIncoterm;
				copy.VencimientoNatural = src.VencimientoNatural;
				copy.IdClienteDestino = src.IdClienteDestino;
				copy.ObservacionesFactura = src.ObservacionesFactura;
				copy.IdTransportista = src.IdTransportista;
				copy.FechaEntrega = src.FechaEntrega;
				copy.ImporteTransporte = src.ImporteTransporte;
				copy.IdCuentaBancaria = src.IdCuentaBancaria;
				copy.IdBanco = src.IdBanco;
				copy.IdOficinaBanco = src.IdOficinaBanco;
				copy.DC = src.DC;
				copy.CCC = src.CCC;
				copy.IBAN = src.IBAN;
				copy.TipoExpedicion = src.TipoExpedicion;
				copy.IdDomicilioEnvio = src.IdDomicilioEnvio;
				copy.DireccionEnvio = src.DireccionEnvio;
				copy.CodigoPostalEnvio = src.CodigoPostalEnvio;
				copy.ProvinciaEnvio = src.ProvinciaEnvio;
				copy.MunicipioEnvio = src.MunicipioEnvio;
				copy.IdPaisEnvio = src.IdPaisEnvio;
				copy.FechaHoraCarga = src.FechaHoraCarga;
				copy.ObservacionesExpedicion = src.ObservacionesExpedicion;
				copy.MatriculaVehiculo = src.MatriculaVehiculo;
				copy.CodigoContainer = src.CodigoContainer;
				copy.CodigoPrecintoContainer = src.CodigoPrecintoContainer;
				copy.HoraLlegadaVehiculo = src.HoraLlegadaVehiculo;
				copy.HoraSalidaVehiculo = src.HoraSalidaVehiculo;
				copy.ImporteComision = src.ImporteComision;
				copy.TipoComision = this.TipoComision;
				copy.FactorComision = src.FactorComision;
				copy.FactorCambioDivisas = src.FactorCambioDivisas;
				copy.ContarPago = this.ContarPago;
				copy.AgenteAduana = src.AgenteAduana;
				copy.FechaBillOfLading = src.FechaBillOfLading;
				copy.BillOfLading = src.BillOfLading;
				copy.AcuerdoEntrega = this.AcuerdoEntrega;
				copy.NombreBarco = src.NombreBarco;
				copy.Bloqueado = src.Bloqueado;
				copy.PrecioTransporte = src.PrecioTransporte;
				copy.BaseImponibleEuro = src.BaseImponibleEuro;
				copy.ImporteTotalEuro = src.ImporteTotalEuro;
				copy.ImporteIVAEuro = src.ImporteIVAEuro;
				copy.IdProyecto = src.IdProyecto;
				copy.SujetoAtradius = src.SujetoAtradius;
				copy.IdSysContrato = src.IdSysContrato;
				copy.IdSysPedido = src.IdSysPedido;
				copy.IdSysFactura = src.IdSysFactura;
				copy.GastosFletes = src.GastosFletes;
				copy.GastosSeguros = src.GastosSeguros;
				copy.GastosTransporte = src.GastosTransporte;
				copy.PorcentajeGastosSeguros = src.PorcentajeGastosSeguros;
				copy.SeguroTransporte = src.SeguroTransporte;
				copy.IdIncidencia = src.IdIncidencia;
				copy.IdTipoTratamiento = src.IdTipoTratamiento;
				copy.IdMonedaComision = src.IdMonedaComision;
				copy.IdTipoTransaccion = this.IdTipoTransaccion;
				copy.SujetoRPAExport = this.SujetoRPAExport;
				copy.IdRPA = src.IdRPA;
				copy.DUA = this.DUA;
				copy.FechaDUA = src.FechaDUA;
				copy.RegistroEstadoLiquidacion = src.RegistroEstadoLiquidacion;
				copy.FechaRegistroEstadoLiquidacion = src.FechaRegistroEstadoLiquidacion;
				copy.DtoVentas = src.DtoVentas;
				copy.ImporteDtoVentas = src.ImporteDtoVentas;
				copy.IdTarifa = src.IdTarifa;
				copy.IdSerieAlbaranes = src.IdSerieAlbaranes;
				copy.BaseRetencion = src.BaseRetencion;
				copy.BaseRetencionEuro = src.BaseRetencionEuro;
				copy.IdSysStamp = src.IdSysStamp;
				copy.EstadoEntrega = this.EstadoEntrega;
				copy.Conductor = src.Conductor;
				copy.IdSysFacturaOriginal = src.IdSysFacturaOriginal;
				copy.TipoRectificativa = this.TipoRectificativa;
				copy.GastosVarios = src.GastosVarios;
				copy.ValidarCentroProductivo = src.ValidarCentroProductivo;
				copy.IdSysCentroProductivo = src.IdSysCentroProductivo;
				// Each related entity is first looked up in existingCopies: if the source holds
				// one and the map has an entry for it, that entry is reused. Otherwise MakeCopyOf
				// gets the map. The else branch also runs when the source property is null, so the
				// copy then gets whatever MakeCopyOf returns for null, cast with as.
				if (src.IdBancoSource != null && existingCopies.Contains(src.IdBancoSource)) copy.IdBancoSource = existingCopies[src.IdBancoSource] as Bancos; else copy.IdBancoSource = AlbaranesBase.MakeCopyOf(src.IdBancoSource, existingCopies) as Bancos;
				if (src.IdSysCentroProductivoSource != null && existingCopies.Contains(src.IdSysCentroProductivoSource)) copy.IdSysCentroProductivoSource = existingCopies[src.IdSysCentroProductivoSource] as CentrosProductivos; else copy.IdSysCentroProductivoSource = AlbaranesBase.MakeCopyOf(src.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				// Because of the shared lookup, when IdClienteSource and IdClienteDestinoSource
				// hold the same Clientes object and the map has an entry for it, both properties
				// of the copy get that one entry. This differs from the parameterless Clone, which
				// copies them separately.
				if (src.IdClienteSource != null && existingCopies.Contains(src.IdClienteSource)) copy.IdClienteSource = existingCopies[src.IdClienteSource] as Clientes; else copy.IdClienteSource = AlbaranesBase.MakeCopyOf(src.IdClienteSource, existingCopies) as Clientes;
				if (src.IdClienteDestinoSource != null && existingCopies.Contains(src.IdClienteDestinoSource)) copy.IdClienteDestinoSource = existingCopies[src.IdClienteDestinoSource] as Clientes; else copy.IdClienteDestinoSource = AlbaranesBase.MakeCopyOf(src.IdClienteDestinoSource, existingCopies) as Clientes;
				if (src.IdSysContratoSource != null && existingCopies.Contains(src.IdSysContratoSource)) copy.IdSysContratoSource = existingCopies[src.IdSysContratoSource] as Contratos; else copy.IdSysContratoSource = AlbaranesBase.MakeCopyOf(src.IdSysContratoSource, existingCopies) as Contratos;
				if (src.IdCuentaBancariaSource != null && existingCopies.Contains(src.IdCuentaBancariaSource)) copy.IdCuentaBancariaSource = existingCopies[src.IdCuentaBancariaSource] as CuentasBancarias; else copy.IdCuentaBancariaSource = AlbaranesBase.MakeCopyOf(src.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
				if (src.IdDomicilioEnvioSource != null && existingCopies.Contains(src.IdDomicilioEnvioSource)) copy.IdDomicilioEnvioSource = existingCopies[src.IdDomicilioEnvioSource] as Domicilios; else copy.IdDomicilioEnvioSource = AlbaranesBase.MakeCopyOf(src.IdDomicilioEnvioSource, existingCopies) as Domicilios;
				if (src.IdSysFacturaSource != null && existingCopies.Contains(src.IdSysFacturaSource)) copy.IdSysFacturaSource = existingCopies[src.IdSysFacturaSource] as Facturas; else copy.IdSysFacturaSource = AlbaranesBase.MakeCopyOf(src.IdSysFacturaSource, existingCopies) as Facturas;
				if (src.IdFormaPagoSource != null && existingCopies.Contains(src.IdFormaPagoSource)) copy.IdFormaPagoSource = existingCopies[src.IdFormaPagoSource] as FormaPagos; else copy.IdFormaPagoSource = AlbaranesBase.MakeCopyOf(src.IdFormaPagoSource, existingCopies) as FormaPagos;
				if (src.IdIncidenciaSource != null && existingCopies.Contains(src.IdIncidenciaSource)) copy.IdIncidenciaSource = existingCopies[src.IdIncidenciaSource] as Incidencia; else copy.IdIncidenciaSource = AlbaranesBase.MakeCopyOf(src.IdIncidenciaSource, existingCopies) as Incidencia;
				if (src.IdIncotermSource != null && existingCopies.Contains(src.IdIncotermSource)) copy.IdIncotermSource = existingCopies[src.IdIncotermSource] as Incoterm; else copy.IdIncotermSource = AlbaranesBase.MakeCopyOf(src.IdIncotermSource, existingCopies) as Incoterm;
				if (src.IdMonedaSource != null && existingCopies.Contains(src.IdMonedaSource)) copy.IdMonedaSource = existingCopies[src.IdMonedaSource] as Monedas; else copy.IdMonedaSource = AlbaranesBase.MakeCopyOf(src.IdMonedaSource, existingCopies) as Monedas;
				if (src.IdMonedaComisionSource != null && existingCopies.Contains(src.IdMonedaComisionSource)) copy.IdMonedaComisionSource = existingCopies[src.IdMonedaComisionSource] as Monedas; else copy.IdMonedaComisionSource = AlbaranesBase.MakeCopyOf(src.IdMonedaComisionSource, existingCopies) as Monedas;
				if (src.IdPaisSource != null && existingCopies.Contains(src.IdPaisSource)) copy.IdPaisSource = existingCopies[src.IdPaisSource] as Paises; else copy.IdPaisSource = AlbaranesBase.MakeCopyOf(src.IdPaisSource, existingCopies) as Paises;
				if (src.IdPaisEnvioSource != null && existingCopies.Contains(src.IdPaisEnvioSource)) copy.IdPaisEnvioSource = existingCopies[src.IdPaisEnvioSource] as Paises; else copy.IdPaisEnvioSource = AlbaranesBase.MakeCopyOf(src.IdPaisEnvioSource, existingCopies) as Paises;
				if (src.IdSysPedidoSource != null && existingCopies.Contains(src.IdSysPedidoSource)) copy.IdSysPedidoSource = existingCopies[src.IdSysPedidoSource] as Pedidos; else copy.IdSysPedidoSource = AlbaranesBase.MakeCopyOf(src.IdSysPedidoSource, existingCopies) as Pedidos;
				if (src.IdProyectoSource != null && existingCopies.Contains(src.IdProyectoSource)) copy.IdProyectoSource = existingCopies[src.IdProyectoSource] as Proyecto; else copy.IdProyectoSource = AlbaranesBase.MakeCopyOf(src.IdProyectoSource, existingCopies) as Proyecto;
				if (src.IdRepresentanteSource != null && existingCopies.Contains(src.IdRepresentanteSource)) copy.IdRepresentanteSource = existingCopies[src.IdRepresentanteSource] as Representantes; else copy.IdRepresentanteSource = AlbaranesBase.MakeCopyOf(src.IdRepresentanteSource, existingCopies) as Representantes;
				if (src.IdRepresentante2Source != null && existingCopies.Contains(src.IdRepresentante2Source)) copy.IdRepresentante2Source = existingCopies[src.IdRepresentante2Source] as Representantes; else copy.IdRepresentante2Source = AlbaranesBase.MakeCopyOf(src.IdRepresentante2Source, existingCopies) as Representantes;
				if (src.IdRPASource != null && existingCopies.Contains(src.IdRPASource)) copy.IdRPASource = existingCopies[src.IdRPASource] as RPA; else copy.IdRPASource = AlbaranesBase.MakeCopyOf(src.IdRPASource, existingCopies) as RPA;
				if (src.IdSerieAlbaranesSource != null && existingCopies.Contains(src.IdSerieAlbaranesSource)) copy.IdSerieAlbaranesSource = existingCopies[src.IdSerieAlbaranesSource] as Series; else copy.IdSerieAlbaranesSource = AlbaranesBase.MakeCopyOf(src.IdSerieAlbaranesSource, existingCopies) as Series;
				if (src.IdTarifaSource != null && existingCopies.Contains(src.IdTarifaSource)) copy.IdTarifaSource = existingCopies[src.IdTarifaSource] as Tarifa; else copy.IdTarifaSource = AlbaranesBase.MakeCopyOf(src.IdTarifaSource, existingCopies) as Tarifa;
				if (src.TipoComisionSource != null && existingCopies.Contains(src.TipoComisionSource)) copy.TipoComisionSource = existingCopies[src.TipoComisionSource] as TipoComision; else copy.TipoComisionSource = AlbaranesBase.MakeCopyOf(src.TipoComisionSource, existingCopies) as TipoComision;
				if (src.IdTipoTransaccionSource != null && existingCopies.Contains(src.IdTipoTransaccionSource)) copy.IdTipoTransaccionSource = existingCopies[src.IdTipoTransaccionSource] as TipoTransaccion; else copy.IdTipoTransaccionSource = AlbaranesBase.MakeCopyOf(src.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
				if (src.IdTipoTratamientoSource != null && existingCopies.Contains(src.IdTipoTratamientoSource)) copy.IdTipoTratamientoSource = existingCopies[src.IdTipoTratamientoSource] as TipoTratamiento; else copy.IdTipoTratamientoSource = AlbaranesBase.MakeCopyOf(src.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
				if (src.IdTransportistaSource != null && existingCopies.Contains(src.IdTransportistaSource)) copy.IdTransportistaSource = existingCopies[src.IdTransportistaSource] as Transportistas; else copy.IdTransportistaSource = AlbaranesBase.MakeCopyOf(src.IdTransportistaSource, existingCopies) as Transportistas;
                // Child lists are copied unconditionally through the public properties, not gated
                // on the backing fields as in the parameterless Clone. Each call receives the
                // shared map, so MakeCopyOf can consult the same entries used for the related
                // entities above. The direct cast throws InvalidCastException if the result is not
                // the expected TList type.
                copy.RelacionCompraVentaCollection = (TList<RelacionCompraVenta>)AlbaranesBase.MakeCopyOf(src.RelacionCompraVentaCollection, existingCopies);
                copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)AlbaranesBase.MakeCopyOf(src.GPPesadaSalidaCollection, existingCopies);
                copy.ParteOTMCollection = (TList<ParteOTM>)AlbaranesBase.MakeCopyOf(src.ParteOTMCollection, existingCopies);
                copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>)AlbaranesBase.MakeCopyOf(src.LineasAlbaranesCollection, existingCopies);
				// The state is copied last here too, so the copy ends with the source's
				// EntityState regardless of what the earlier assignments did.
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			#region Data Properties
			/// <summary>
			///	Provides access to the underlying type of EntityState so that we control the serialization (XmlSerialization in particular)
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// The property is a direct pass-through to currentEntityState with no checks or
				// side effects, so Clone's assignment writes that field as it is. XmlIgnore leaves
				// it out of XmlSerializer output, and Browsable(false) hides it from property
				// grids and designers.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion AlbaranesEntityData class
    }
}

/*
 * Deep-copies the entity-data holder nested in PedidosCompraBase and exposes its EntityState.
 * Clone() builds a fresh holder and copies every column value across. It then copies each non-null
 * related "Source" entity and the LineasPedidosCompra and AlbaranCompra collections through the
 * enclosing class's static MakeCopyOf helper. Clone(IDictionary) follows the same path but passes
 * one map of already-copied objects to every MakeCopyOf call, and it reuses a mapped copy when a
 * related entity is already a key. Both routes finish by copying the entity state, which is stored
 * in the currentEntityState field.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;


using System.Collections.Generic;

using System.Data.Common;
using System.Data.SqlClient;

#endregion



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to represent a row in the [dllAltrix].[PedidosCompra] table.
	/// </summary>
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>, System.IComparable
	{
		#region CloneHelper

		public partial class PedidosCompraEntityData : System.ICloneable, ICloneableEx
		{
			#region IClonable Members

		
			/// <summary>
			/// Deep copy of the object.
			/// </summary>
			public object Clone()
			{
				// Starts from an empty holder and fills it by explicit assignments, so a column
				// property added to the holder is not copied unless a matching line is added here
				// and again in Clone(IDictionary), which repeats the same list.
				PedidosCompraEntityData _tmp = new PedidosCompraEntityData();
				// Each column assignment copies the property value as it is. For a value type the
				// clone gets an independent value. For a reference type the clone and the source
				// hold the same instance, since only the related entities and collections below go
				// through MakeCopyOf.
				_tmp.IdSysPedido = this.IdSysPedido;
				// The original key is copied next to the current key, so the clone keeps both
				// values. If IdSysPedido had been changed after loading, the two differ in the
				// source and still differ in the same way in the copy.
				_tmp.OriginalIdSysPedido = this.OriginalIdSysPedido;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.FechaPedido = this.FechaPedido;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.IdPedidoDelProveedor = this.IdPedidoDelProveedor;
				_tmp.NumLineas = this.NumLineas;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TratamientoIVA = this.TratamientoIVA;
				_tmp.DtoProntoPago = this.DtoProntoPago;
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
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.EstadoPedido = this.EstadoPedido;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.IBAN = this.IBAN;
				_tmp.ObservacionesAlbaran = this.ObservacionesAlbaran;
				_tmp.TipoExpedicion = this.TipoExpedicion;
				_tmp.FactorCambioDivisas = this.FactorCambioDivisas;
				_tmp.ContarPago = this.ContarPago;
				_tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
				_tmp.DireccionEnvio = this.DireccionEnvio;
				_tmp.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_tmp.ProvinciaEnvio = this.ProvinciaEnvio;
				_tmp.MunicipioEnvio = this.MunicipioEnvio;
				_tmp.IdPaisEnvio = this.IdPaisEnvio;
				_tmp.IdContacto = this.IdContacto;
				_tmp.IdCheckList = this.IdCheckList;
				_tmp.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_tmp.DtoCompras = this.DtoCompras;
				_tmp.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
				_tmp.ImporteDtoCompras = this.ImporteDtoCompras;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.IdUsuarioSolicita = this.IdUsuarioSolicita;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdRepresentante = this.IdRepresentante;
				_tmp.TipoComision = this.TipoComision;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.FactorComision = this.FactorComision;
				_tmp.IdSysImportacion = this.IdSysImportacion;
				_tmp.GastosTransporte = this.GastosTransporte;
				_tmp.GastosFletes = this.GastosFletes;
				_tmp.GastosSeguros = this.GastosSeguros;
				_tmp.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
				_tmp.GastosAranceles = this.GastosAranceles;
				_tmp.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
				_tmp.SujetoAranceles = this.SujetoAranceles;
				_tmp.IdContratoDelProveedor = this.IdContratoDelProveedor;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdPaisProcedencia = this.IdPaisProcedencia;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdResponsableAprobacion = this.IdResponsableAprobacion;
				_tmp.FechaAprobacion = this.FechaAprobacion;
				_tmp.IdOfertaDelProveedor = this.IdOfertaDelProveedor;
				_tmp.EstadoAutorizacion = this.EstadoAutorizacion;
				_tmp.IdResponsableAutorizacion = this.IdResponsableAutorizacion;
				_tmp.FechaAutorizacion = this.FechaAutorizacion;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.IdMonedaComision = this.IdMonedaComision;
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.SujetoRPAImport = this.SujetoRPAImport;
				_tmp.SeguroTransporte = this.SeguroTransporte;
				_tmp.IdPlan = this.IdPlan;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSeriePedidosCompra = this.IdSeriePedidosCompra;
				_tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				_tmp.TipoRectificativa = this.TipoRectificativa;
				_tmp.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
				_tmp.DireccionProcedencia = this.DireccionProcedencia;
				_tmp.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
				_tmp.ProvinciaProcedencia = this.ProvinciaProcedencia;
				_tmp.MunicipioProcedencia = this.MunicipioProcedencia;
				_tmp.IdPaisProcedencia2 = this.IdPaisProcedencia2;
				_tmp.GastosVarios = this.GastosVarios;
				_tmp.ValidarCentroProductivo = this.ValidarCentroProductivo;
				_tmp.DdsImp = this.DdsImp;
				_tmp.CodigoVerificacion = this.CodigoVerificacion;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				// This is the last column value. Everything after it deals with related objects,
				// which are copied rather than shared.
				_tmp.ConformeEUDR = this.ConformeEUDR;				
				
				// Each related entity is copied only when the source property is non-null. For a
				// null source the clone's property is never assigned and keeps whatever value a
				// new holder starts with. The result is cast with "as", so if MakeCopyOf returned
				// an object of another type, the clone's property would be null instead of an
				// exception being thrown.
				if (this.IdBancoSource != null)
					_tmp.IdBancoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdBancoSource ) as Obvobex.Altrix.Model.Bancos;
				if (this.IdSysCentroProductivoSource != null)
					_tmp.IdSysCentroProductivoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSysCentroProductivoSource ) as Obvobex.Altrix.Model.CentrosProductivos;
				if (this.IdCheckListSource != null)
					_tmp.IdCheckListSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdCheckListSource ) as Obvobex.Altrix.Model.CheckList;
				if (this.IdContactoSource != null)
					_tmp.IdContactoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdContactoSource ) as Obvobex.Altrix.Model.Contactos;
				// Each call to MakeCopyOf here is independent, and no map of earlier copies is
				// passed between the calls.
				if (this.IdSysContratoSource != null)
					_tmp.IdSysContratoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSysContratoSource ) as Obvobex.Altrix.Model.ContratosCompra;
				if (this.IdDepartamentoSource != null)
					_tmp.IdDepartamentoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdDepartamentoSource ) as Obvobex.Altrix.Model.Departamentos;
				if (this.IdDomicilioEnvioSource != null)
					_tmp.IdDomicilioEnvioSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdDomicilioEnvioSource ) as Obvobex.Altrix.Model.Domicilios;
				if (this.IdDomicilioProcedenciaSource != null)
					_tmp.IdDomicilioProcedenciaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdDomicilioProcedenciaSource ) as Obvobex.Altrix.Model.Domicilios;
				if (this.IdResponsableAprobacionSource != null)
					_tmp.IdResponsableAprobacionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdResponsableAprobacionSource ) as Obvobex.Altrix.Model.Empleados;
				if (this.IdResponsableAutorizacionSource != null)
					_tmp.IdResponsableAutorizacionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdResponsableAutorizacionSource ) as Obvobex.Altrix.Model.Empleados;
				if (this.IdFormaPagoSource != null)
					_tmp.IdFormaPagoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdFormaPagoSource ) as Obvobex.Altrix.Model.FormaPagos;
				if (this.IdSysImportacionSource != null)
					_tmp.IdSysImportacionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSysImportacionSource ) as Obvobex.Altrix.Model.Importacion;
				if (this.IdIncidenciaSource != null)
					_tmp.IdIncidenciaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdIncidenciaSource ) as Obvobex.Altrix.Model.Incidencia;
				if (this.IdIncotermSource != null)
					_tmp.IdIncotermSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdIncotermSource ) as Obvobex.Altrix.Model.Incoterm;
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdMonedaSource ) as Obvobex.Altrix.Model.Monedas;
				if (this.IdMonedaComisionSource != null)
					_tmp.IdMonedaComisionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdMonedaComisionSource ) as Obvobex.Altrix.Model.Monedas;
				// IdPaisSource, IdPaisEnvioSource, IdPaisProcedenciaSource and
				// IdPaisProcedencia2Source are all of type Paises. Even when two of them refer to
				// one instance in the source, this method calls MakeCopyOf once per property with
				// nothing shared between the calls. Nothing here makes those properties of the
				// clone end up pointing at one object, which is the case Clone(IDictionary)
				// handles.
				if (this.IdPaisSource != null)
					_tmp.IdPaisSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisSource ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPaisEnvioSource != null)
					_tmp.IdPaisEnvioSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisEnvioSource ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPaisProcedenciaSource != null)
					_tmp.IdPaisProcedenciaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisProcedenciaSource ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPaisProcedencia2Source != null)
					_tmp.IdPaisProcedencia2Source = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisProcedencia2Source ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPlanSource != null)
					_tmp.IdPlanSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPlanSource ) as Obvobex.Altrix.Model.Plan;
				if (this.IdProveedorSource != null)
					_tmp.IdProveedorSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdProveedorSource ) as Obvobex.Altrix.Model.Proveedor;
				if (this.IdProyectoSource != null)
					_tmp.IdProyectoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdProyectoSource ) as Obvobex.Altrix.Model.Proyecto;
				if (this.IdRepresentanteSource != null)
					_tmp.IdRepresentanteSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdRepresentanteSource ) as Obvobex.Altrix.Model.Representantes;
				if (this.IdSeriePedidosCompraSource != null)
					_tmp.IdSeriePedidosCompraSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSeriePedidosCompraSource ) as Obvobex.Altrix.Model.Series;
				if (this.IdTarifaSource != null)
					_tmp.IdTarifaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTarifaSource ) as Obvobex.Altrix.Model.Tarifa;
				if (this.TipoComisionSource != null)
					_tmp.TipoComisionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.TipoComisionSource ) as Obvobex.Altrix.Model.TipoComision;
				if (this.IdTipoTransaccionSource != null)
					_tmp.IdTipoTransaccionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTipoTransaccionSource ) as Obvobex.Altrix.Model.TipoTransaccion;
				if (this.IdTipoTratamientoSource != null)
					_tmp.IdTipoTratamientoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTipoTratamientoSource ) as Obvobex.Altrix.Model.TipoTratamiento;
				if (this.IdTransportistaSource != null)
					_tmp.IdTransportistaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTransportistaSource ) as Obvobex.Altrix.Model.Transportistas;
				if (this.IdUsuarioSolicitaSource != null)
					_tmp.IdUsuarioSolicitaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdUsuarioSolicitaSource ) as Obvobex.Altrix.Model.Usuarios;
				// The test is made on the backing field, while the value copied is read through
				// the LineasPedidosCompraCollection property. When the field is null, the clone's
				// collection is never assigned. The result uses a direct cast to the TList type,
				// so a result of another type throws InvalidCastException, and a null result is
				// stored as null.
				if (this._lineasPedidosCompraIdSysPedido != null)
					_tmp.LineasPedidosCompraCollection = (TList< Obvobex.Altrix.Model.LineasPedidosCompra>) Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.LineasPedidosCompraCollection );
				// Follows the same pattern as the line collection. The guard is on the
				// _albaranCompraIdSysPedido field, the copy is read through
				// AlbaranCompraCollection, and the result uses a direct TList cast.
				if (this._albaranCompraIdSysPedido != null)
					_tmp.AlbaranCompraCollection = (TList< Obvobex.Altrix.Model.AlbaranCompra>) Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.AlbaranCompraCollection );
				

            	// The entity state is assigned after every other property. Whatever earlier steps
            	// left in the clone's state, the returned copy ends with the source's current
            	// state, for example a modified or new state rather than a fresh one.
            	_tmp.EntityState = this.EntityState;
				// Returned as object to satisfy ICloneable, so callers must cast the result back
				// to PedidosCompraEntityData.
				return _tmp;
			}

			/// <summary>
			/// Deep copies the object.  Child objects that are already present in existingCopies will not be copied.
			/// </summary>
			public object Clone( IDictionary existingCopies)
			{
				// A null map is replaced with an empty Hashtable, so a call with null behaves as
				// the start of a new copy run. Every later Contains lookup and MakeCopyOf call
				// then has a non-null map to use. Hashtable finds keys through their Equals and
				// GetHashCode, so matching follows whatever equality the related entity types
				// define.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				// This creates the copy itself. The method does not add it to existingCopies, so
				// the map gains entries only through what the caller passed in and what MakeCopyOf
				// does with it.
				PedidosCompraEntityData _tmp = new PedidosCompraEntityData();
				// The column values are copied in the same way and order as in Clone(). Value
				// types become independent, and reference-typed values are shared with the source.
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.OriginalIdSysPedido = this.OriginalIdSysPedido;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.FechaPedido = this.FechaPedido;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.IdPedidoDelProveedor = this.IdPedidoDelProveedor;
				_tmp.NumLineas = this.NumLineas;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TratamientoIVA = this.TratamientoIVA;
				_tmp.DtoProntoPago = this.DtoProntoPago;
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
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.EstadoPedido = this.EstadoPedido;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.FechaEntrega = this.FechaEntrega;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.IBAN = this.IBAN;
				_tmp.ObservacionesAlbaran = this.ObservacionesAlbaran;
				_tmp.TipoExpedicion = this.TipoExpedicion;
				_tmp.FactorCambioDivisas = this.FactorCambioDivisas;
				_tmp.ContarPago = this.ContarPago;
				_tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
				_tmp.DireccionEnvio = this.DireccionEnvio;
				_tmp.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_tmp.ProvinciaEnvio = this.ProvinciaEnvio;
				_tmp.MunicipioEnvio = this.MunicipioEnvio;
				_tmp.IdPaisEnvio = this.IdPaisEnvio;
				_tmp.IdContacto = this.IdContacto;
				_tmp.IdCheckList = this.IdCheckList;
				_tmp.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_tmp.DtoCompras = this.DtoCompras;
				_tmp.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
				_tmp.ImporteDtoCompras = this.ImporteDtoCompras;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.IdUsuarioSolicita = this.IdUsuarioSolicita;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdRepresentante = this.IdRepresentante;
				_tmp.TipoComision = this.TipoComision;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.FactorComision = this.FactorComision;
				_tmp.IdSysImportacion = this.IdSysImportacion;
				_tmp.GastosTransporte = this.GastosTransporte;
				_tmp.GastosFletes = this.GastosFletes;
				_tmp.GastosSeguros = this.GastosSeguros;
				_tmp.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
				_tmp.GastosAranceles = this.GastosAranceles;
				_tmp.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
				_tmp.SujetoAranceles = this.SujetoAranceles;
				_tmp.IdContratoDelProveedor = this.IdContratoDelProveedor;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdPaisProcedencia = this.IdPaisProcedencia;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdResponsableAprobacion = this.IdResponsableAprobacion;
				_tmp.FechaAprobacion = this.FechaAprobacion;
				_tmp.IdOfertaDelProveedor = this.IdOfertaDelProveedor;
				_tmp.EstadoAutorizacion = this.EstadoAutorizacion;
				_tmp.IdResponsableAutorizacion = this.IdResponsableAutorizacion;
				_tmp.FechaAutorizacion = this.FechaAutorizacion;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.IdMonedaComision = this.IdMonedaComision;
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.SujetoRPAImport = this.SujetoRPAImport;
				_tmp.SeguroTransporte = this.SeguroTransporte;
				_tmp.IdPlan = this.IdPlan;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSeriePedidosCompra = this.IdSeriePedidosCompra;
				_tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				_tmp.TipoRectificativa = this.TipoRectificativa;
				_tmp.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
				_tmp.DireccionProcedencia = this.DireccionProcedencia;
				_tmp.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
				_tmp.ProvinciaProcedencia = this.ProvinciaProcedencia;
				_tmp.MunicipioProcedencia = this.MunicipioProcedencia;
				_tmp.IdPaisProcedencia2 = this.IdPaisProcedencia2;
				_tmp.GastosVarios = this.GastosVarios;
				_tmp.ValidarCentroProductivo = this.ValidarCentroProductivo;
				_tmp.DdsImp = this.DdsImp;
				_tmp.CodigoVerificacion = this.CodigoVerificacion;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_tmp.ConformeEUDR = this.ConformeEUDR;

				
				// A related entity that is already a key in the map is not copied again. The clone
				// takes the mapped value, cast with "as", so a mapped value of another type leaves
				// the property null. Any other case reaches the else branch, including a null
				// source property. Unlike Clone(), the property is then always assigned, taking
				// whatever MakeCopyOf returns for that input together with the shared map.
				if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
					_tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Obvobex.Altrix.Model.Bancos;
				else
					_tmp.IdBancoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdBancoSource, existingCopies ) as Obvobex.Altrix.Model.Bancos;
				// The same reuse-or-copy choice is made for each related entity. The map is the
				// same object for every call, so copies that MakeCopyOf records in one call can be
				// found by later lookups in this method.
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as Obvobex.Altrix.Model.CentrosProductivos;
				else
					_tmp.IdSysCentroProductivoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSysCentroProductivoSource, existingCopies ) as Obvobex.Altrix.Model.CentrosProductivos;
				if (this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
					_tmp.IdCheckListSource = existingCopies[this.IdCheckListSource] as Obvobex.Altrix.Model.CheckList;
				else
					_tmp.IdCheckListSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdCheckListSource, existingCopies ) as Obvobex.Altrix.Model.CheckList;
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
					_tmp.IdContactoSource = existingCopies[this.IdContactoSource] as Obvobex.Altrix.Model.Contactos;
				else
					_tmp.IdContactoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdContactoSource, existingCopies ) as Obvobex.Altrix.Model.Contactos;
				if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
					_tmp.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as Obvobex.Altrix.Model.ContratosCompra;
				else
					_tmp.IdSysContratoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSysContratoSource, existingCopies ) as Obvobex.Altrix.Model.ContratosCompra;
				if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Obvobex.Altrix.Model.Departamentos;
				else
					_tmp.IdDepartamentoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdDepartamentoSource, existingCopies ) as Obvobex.Altrix.Model.Departamentos;
				if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
					_tmp.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Obvobex.Altrix.Model.Domicilios;
				else
					_tmp.IdDomicilioEnvioSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdDomicilioEnvioSource, existingCopies ) as Obvobex.Altrix.Model.Domicilios;
				if (this.IdDomicilioProcedenciaSource != null && existingCopies.Contains(this.IdDomicilioProcedenciaSource))
					_tmp.IdDomicilioProcedenciaSource = existingCopies[this.IdDomicilioProcedenciaSource] as Obvobex.Altrix.Model.Domicilios;
				else
					_tmp.IdDomicilioProcedenciaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdDomicilioProcedenciaSource, existingCopies ) as Obvobex.Altrix.Model.Domicilios;
				// IdResponsableAprobacionSource and IdResponsableAutorizacionSource are both
				// Empleados. Suppose the map already holds the Empleados instance that both refer
				// to. Then both lookups succeed and both properties of the clone receive the same
				// mapped object, keeping the shared reference instead of splitting it into two
				// copies.
				if (this.IdResponsableAprobacionSource != null && existingCopies.Contains(this.IdResponsableAprobacionSource))
					_tmp.IdResponsableAprobacionSource = existingCopies[this.IdResponsableAprobacionSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdResponsableAprobacionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdResponsableAprobacionSource, existingCopies ) as Obvobex.Altrix.Model.Empleados;
				if (this.IdResponsableAutorizacionSource != null && existingCopies.Contains(this.IdResponsableAutorizacionSource))
					_tmp.IdResponsableAutorizacionSource = existingCopies[this.IdResponsableAutorizacionSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdResponsableAutorizacionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdResponsableAutorizacionSource, existingCopies ) as Obvobex.Altrix.Model.Empleados;
				if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
					_tmp.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as Obvobex.Altrix.Model.FormaPagos;
				else
					_tmp.IdFormaPagoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdFormaPagoSource, existingCopies ) as Obvobex.Altrix.Model.FormaPagos;
				if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
					_tmp.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Obvobex.Altrix.Model.Importacion;
				else
					_tmp.IdSysImportacionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSysImportacionSource, existingCopies ) as Obvobex.Altrix.Model.Importacion;
				if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
					_tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Obvobex.Altrix.Model.Incidencia;
				else
					_tmp.IdIncidenciaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdIncidenciaSource, existingCopies ) as Obvobex.Altrix.Model.Incidencia;
				if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
					_tmp.IdIncotermSource = existingCopies[this.IdIncotermSource] as Obvobex.Altrix.Model.Incoterm;
				else
					_tmp.IdIncotermSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdIncotermSource, existingCopies ) as Obvobex.Altrix.Model.Incoterm;
				// The two Monedas properties work the same way. If IdMonedaSource and
				// IdMonedaComisionSource hold one instance and that instance is a key in
				// existingCopies, both properties of the clone refer to the single mapped value.
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Obvobex.Altrix.Model.Monedas;
				else
					_tmp.IdMonedaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdMonedaSource, existingCopies ) as Obvobex.Altrix.Model.Monedas;
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
					_tmp.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Obvobex.Altrix.Model.Monedas;
				else
					_tmp.IdMonedaComisionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdMonedaComisionSource, existingCopies ) as Obvobex.Altrix.Model.Monedas;
				// The four Paises properties each do their own lookup in the same map. Any of them
				// whose source instance is a key reuses the mapped copy, while the others go
				// through MakeCopyOf with the shared map.
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					_tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Obvobex.Altrix.Model.Paises;
				else
					_tmp.IdPaisSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisSource, existingCopies ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
					_tmp.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Obvobex.Altrix.Model.Paises;
				else
					_tmp.IdPaisEnvioSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisEnvioSource, existingCopies ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPaisProcedenciaSource != null && existingCopies.Contains(this.IdPaisProcedenciaSource))
					_tmp.IdPaisProcedenciaSource = existingCopies[this.IdPaisProcedenciaSource] as Obvobex.Altrix.Model.Paises;
				else
					_tmp.IdPaisProcedenciaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisProcedenciaSource, existingCopies ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPaisProcedencia2Source != null && existingCopies.Contains(this.IdPaisProcedencia2Source))
					_tmp.IdPaisProcedencia2Source = existingCopies[this.IdPaisProcedencia2Source] as Obvobex.Altrix.Model.Paises;
				else
					_tmp.IdPaisProcedencia2Source = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPaisProcedencia2Source, existingCopies ) as Obvobex.Altrix.Model.Paises;
				if (this.IdPlanSource != null && existingCopies.Contains(this.IdPlanSource))
					_tmp.IdPlanSource = existingCopies[this.IdPlanSource] as Obvobex.Altrix.Model.Plan;
				else
					_tmp.IdPlanSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdPlanSource, existingCopies ) as Obvobex.Altrix.Model.Plan;
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					_tmp.IdProveedorSource = existingCopies[this.IdProveedorSource] as Obvobex.Altrix.Model.Proveedor;
				else
					_tmp.IdProveedorSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdProveedorSource, existingCopies ) as Obvobex.Altrix.Model.Proveedor;
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					_tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Obvobex.Altrix.Model.Proyecto;
				else
					_tmp.IdProyectoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdProyectoSource, existingCopies ) as Obvobex.Altrix.Model.Proyecto;
				if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
					_tmp.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Obvobex.Altrix.Model.Representantes;
				else
					_tmp.IdRepresentanteSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdRepresentanteSource, existingCopies ) as Obvobex.Altrix.Model.Representantes;
				if (this.IdSeriePedidosCompraSource != null && existingCopies.Contains(this.IdSeriePedidosCompraSource))
					_tmp.IdSeriePedidosCompraSource = existingCopies[this.IdSeriePedidosCompraSource] as Obvobex.Altrix.Model.Series;
				else
					_tmp.IdSeriePedidosCompraSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdSeriePedidosCompraSource, existingCopies ) as Obvobex.Altrix.Model.Series;
				// The order of these checks matters only through the shared map. Once a related
				// entity has been recorded during an earlier step, it is found here as an existing
				// copy rather than copied again.
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					_tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Obvobex.Altrix.Model.Tarifa;
				else
					_tmp.IdTarifaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTarifaSource, existingCopies ) as Obvobex.Altrix.Model.Tarifa;
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
					_tmp.TipoComisionSource = existingCopies[this.TipoComisionSource] as Obvobex.Altrix.Model.TipoComision;
				else
					_tmp.TipoComisionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.TipoComisionSource, existingCopies ) as Obvobex.Altrix.Model.TipoComision;
				if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
					_tmp.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as Obvobex.Altrix.Model.TipoTransaccion;
				else
					_tmp.IdTipoTransaccionSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTipoTransaccionSource, existingCopies ) as Obvobex.Altrix.Model.TipoTransaccion;
				if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
					_tmp.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as Obvobex.Altrix.Model.TipoTratamiento;
				else
					_tmp.IdTipoTratamientoSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTipoTratamientoSource, existingCopies ) as Obvobex.Altrix.Model.TipoTratamiento;
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					_tmp.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Obvobex.Altrix.Model.Transportistas;
				else
					_tmp.IdTransportistaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdTransportistaSource, existingCopies ) as Obvobex.Altrix.Model.Transportistas;
				if (this.IdUsuarioSolicitaSource != null && existingCopies.Contains(this.IdUsuarioSolicitaSource))
					_tmp.IdUsuarioSolicitaSource = existingCopies[this.IdUsuarioSolicitaSource] as Obvobex.Altrix.Model.Usuarios;
				else
					_tmp.IdUsuarioSolicitaSource = Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.IdUsuarioSolicitaSource, existingCopies ) as Obvobex.Altrix.Model.Usuarios;
				// Unlike Clone(), there is no null check. The collection property is always read
				// and passed with the map to MakeCopyOf, and the clone's collection is always
				// assigned from the result. The direct cast to TList throws InvalidCastException
				// on a result of another type and passes null through.
				_tmp.LineasPedidosCompraCollection = (TList< Obvobex.Altrix.Model.LineasPedidosCompra>) Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.LineasPedidosCompraCollection, existingCopies );
				// The AlbaranCompra collection is always copied with the shared map as well.
				// Entities reachable from both child collections and from the related properties
				// above can therefore resolve to copies already present in existingCopies.
				_tmp.AlbaranCompraCollection = (TList< Obvobex.Altrix.Model.AlbaranCompra>) Obvobex.Altrix.Model.PedidosCompraBase.MakeCopyOf( this.AlbaranCompraCollection, existingCopies );
				 // The entity state is copied last here too, so the returned holder ends with the
				 // source's current state.
				 _tmp.EntityState = this.EntityState;
				// The copy is returned as object for the ICloneableEx contract. The caller's map
				// is the same instance that was passed in, so anything MakeCopyOf recorded in it
				// stays visible to the caller afterwards.
				return _tmp;
			}

			#endregion

			#region Properties

			/// <summary>
			/// XmlIgnore leaves the state out of XmlSerializer output, so a holder rebuilt from XML
			/// does not carry it. Browsable(false) hides it from property grids and designers. Only
			/// Clone and direct assignment move the state between holders.
			/// </summary>
			[XmlIgnore, Browsable (false)]
			public EntityState EntityState
			{
				// Reads the currentEntityState field directly, with no side effects.
				get{ return currentEntityState; }
				// Writes the field without checks or notifications, so the Clone methods can set
				// any state value on a new holder.
				set{ currentEntityState = value; }
			}

			#endregion
		}

		#endregion
	}
}

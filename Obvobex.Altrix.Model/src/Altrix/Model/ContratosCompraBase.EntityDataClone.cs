/*
 * Builds copies of the contract data container. Each overload creates a new
 * ContratosCompraEntityData and assigns every column value from the source. It then fills the
 * related-entity references and the five child collections through ContratosCompraBase.MakeCopyOf,
 * and copies the entity state last. The parameterless Clone copies only the related objects and
 * collections that are present, and it keeps no record of what it has copied. The dictionary
 * overload first looks each related object up in a table keyed by the original, and passes that
 * same table down to MakeCopyOf, so copies recorded there are shared. EntityState is a plain
 * accessor over the currentEntityState field, which both overloads read and write.
 */
#region 
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;


#endregion

namespace Obvobex.Altrix.Model
{
	public abstract partial class ContratosCompraBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IContratosCompra, Obvobex.Altrix.Model.IEntityId<ContratosCompraKey>
	{
	
	
		#region ContratosCompraEntityData class
		/// <summary>
		/// This class is the data container that aggregates all the columns for the ContratosCompra 
		/// table and the internal, one-to-many data repository. This is used in the strongly-typed entity instance.
		/// This si the internal underlying data storage mechanism for the ContratosCompra class. 
		/// It is used to create object clones.
		/// </summary>
		public partial class ContratosCompraEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Implements ICloneable.Clone. Scalar columns are assigned straight across, so
			/// value-type columns are duplicated while reference-type columns such as strings end
			/// up referring to the same object as the source. Only the related entities and the
			/// child collections go through MakeCopyOf. The result is typed object, so callers cast
			/// it back to ContratosCompraEntityData.
			/// </summary>
			public object Clone() 
			{
				// The clone starts from the parameterless constructor, so any member not assigned
				// below keeps whatever that constructor gives it rather than the source's value.
				ContratosCompraEntityData clone = new ContratosCompraEntityData();
				// The key column is copied together with OriginalIdSysContrato on the next line,
				// so the clone carries both the current key and the original one held by the
				// source, even when the two differ.
				clone.IdSysContrato = IdSysContrato;
				clone.OriginalIdSysContrato = OriginalIdSysContrato;
				clone.EjercicioContrato = EjercicioContrato;
				clone.IdContrato = IdContrato;
				clone.FechaContrato = FechaContrato;
				clone.IdProveedor = IdProveedor;
				clone.IdContratoDelProveedor = IdContratoDelProveedor;
				clone.Bloqueado = Bloqueado;
				clone.FechaInicioContrato = FechaInicioContrato;
				clone.FechaFinContrato = FechaFinContrato;
				clone.AcuerdoEntrega = this.AcuerdoEntrega;
				clone.NumLineas = NumLineas;
				clone.TextoIntroductorioContrato = TextoIntroductorioContrato;
				clone.TextoCierreContrato = TextoCierreContrato;
				clone.ObservacionesContrato = ObservacionesContrato;
				clone.IdMoneda = IdMoneda;
				clone.EstadoContrato = this.EstadoContrato;
				clone.BaseImponible = BaseImponible;
				clone.ImporteIVA = ImporteIVA;
				clone.ImporteTotal = ImporteTotal;
				clone.ImporteDtoProntoPago = ImporteDtoProntoPago;
				clone.DtoProntoPago = DtoProntoPago;
				clone.TratamientoIVA = this.TratamientoIVA;
				clone.TipoPortes = TipoPortes;
				clone.IdIncoterm = IdIncoterm;
				clone.MunicipioIncoterm = MunicipioIncoterm;
				clone.Direccion = Direccion;
				clone.CodigoPostal = CodigoPostal;
				clone.Municipio = Municipio;
				clone.Provincia = Provincia;
				clone.IdPais = IdPais;
				clone.IdFormaPago = IdFormaPago;
				clone.FormaPago = FormaPago;
				clone.NumeroPagos = NumeroPagos;
				clone.DiasPrimerPago = DiasPrimerPago;
				clone.DiasSiguientesPagos = DiasSiguientesPagos;
				clone.DiaPago1 = DiaPago1;
				clone.DiaPago2 = DiaPago2;
				clone.InicioNoPago = InicioNoPago;
				clone.FinNoPago = FinNoPago;
				clone.VencimientoNatural = VencimientoNatural;
				clone.IdBanco = IdBanco;
				clone.IdOficinaBanco = IdOficinaBanco;
				clone.DC = DC;
				clone.CCC = CCC;
				clone.IBAN = IBAN;
				clone.IdTransportista = IdTransportista;
				clone.IdContacto = IdContacto;
				clone.EntregaUnica = EntregaUnica;
				clone.FactorCambioDivisas = FactorCambioDivisas;
				clone.MantenerCambioDivisa = MantenerCambioDivisa;
				clone.ContarPago = this.ContarPago;
				clone.NumPedidos = NumPedidos;
				clone.NumAlbaranes = NumAlbaranes;
				clone.OrigenContrato = OrigenContrato;
				clone.DireccionEnvio = DireccionEnvio;
				clone.CodigoPostalEnvio = CodigoPostalEnvio;
				clone.ProvinciaEnvio = ProvinciaEnvio;
				clone.MunicipioEnvio = MunicipioEnvio;
				clone.IdPaisEnvio = IdPaisEnvio;
				clone.TipoExpedicion = TipoExpedicion;
				clone.IdDomicilioEnvio = IdDomicilioEnvio;
				clone.DtoCompras = DtoCompras;
				clone.ImporteDtoComprasLinea = ImporteDtoComprasLinea;
				clone.ImporteDtoCompras = ImporteDtoCompras;
				clone.IdDepartamento = IdDepartamento;
				clone.IdUsuarioSolicita = IdUsuarioSolicita;
				clone.IdProyecto = IdProyecto;
				clone.IdRepresentante = IdRepresentante;
				clone.TipoComision = this.TipoComision;
				clone.ImporteComision = ImporteComision;
				clone.FactorComision = FactorComision;
				clone.GastosTransporte = GastosTransporte;
				clone.GastosFletes = GastosFletes;
				clone.GastosSeguros = GastosSeguros;
				clone.PorcentajeGastosSeguros = PorcentajeGastosSeguros;
				clone.GastosAranceles = GastosAranceles;
				clone.PorcentajeGastosAranceles = PorcentajeGastosAranceles;
				clone.SujetoAranceles = SujetoAranceles;
				clone.IdPaisProcedencia = IdPaisProcedencia;
				clone.EstadoEstimacion = this.EstadoEstimacion;
				clone.IdOfertaDelProveedor = IdOfertaDelProveedor;
				clone.IdSysStamp = IdSysStamp;
				clone.IdMonedaComision = IdMonedaComision;
				clone.IdTipoTransaccion = this.IdTipoTransaccion;
				clone.SujetoRPAImport = this.SujetoRPAImport;
				clone.Nombre = Nombre;
				clone.AtencionDe = AtencionDe;
				clone.ConCopia = ConCopia;
				clone.DocumentoPara = this.DocumentoPara;
				clone.SeguroTransporte = SeguroTransporte;
				clone.IdPlan = IdPlan;
				clone.IdTarifa = IdTarifa;
				clone.IdDomicilioProcedencia = IdDomicilioProcedencia;
				clone.DireccionProcedencia = DireccionProcedencia;
				clone.CodigoPostalProcedencia = CodigoPostalProcedencia;
				clone.ProvinciaProcedencia = ProvinciaProcedencia;
				clone.MunicipioProcedencia = MunicipioProcedencia;
				clone.IdPaisProcedencia2 = IdPaisProcedencia2;
				clone.GastosVarios = GastosVarios;
				clone.EsRatio = EsRatio;
				clone.TipoFijacion = TipoFijacion;
				clone.Mercado = Mercado;
				clone.ValidarCentroProductivo = ValidarCentroProductivo;
				clone.IdSysCentroProductivo = IdSysCentroProductivo;
				clone.ConformeEUDR = ConformeEUDR;
				clone.IdTipoPrecio = IdTipoPrecio;
				// Each related entity is copied only when it is set. A null reference skips the
				// assignment entirely, so the clone's property is never written and MakeCopyOf is
				// not called with null. The as cast turns a copy of an unexpected type into null
				// instead of throwing.
				if(IdBancoSource != null)
					clone.IdBancoSource = ContratosCompraBase.MakeCopyOf(IdBancoSource) as Bancos;
				// The same null-guarded pattern is repeated for every remaining reference. The two
				// Domicilios references and the four Paises references each get their own
				// MakeCopyOf call, with no table here to tie references to one shared original
				// into a single copy.
				if(IdSysCentroProductivoSource != null)
					clone.IdSysCentroProductivoSource = ContratosCompraBase.MakeCopyOf(IdSysCentroProductivoSource) as CentrosProductivos;
				if(IdContactoSource != null)
					clone.IdContactoSource = ContratosCompraBase.MakeCopyOf(IdContactoSource) as Contactos;
				if(IdDepartamentoSource != null)
					clone.IdDepartamentoSource = ContratosCompraBase.MakeCopyOf(IdDepartamentoSource) as Departamentos;
				if(IdDomicilioEnvioSource != null)
					clone.IdDomicilioEnvioSource = ContratosCompraBase.MakeCopyOf(IdDomicilioEnvioSource) as Domicilios;
				if(IdDomicilioProcedenciaSource != null)
					clone.IdDomicilioProcedenciaSource = ContratosCompraBase.MakeCopyOf(IdDomicilioProcedenciaSource) as Domicilios;
				if(IdFormaPagoSource != null)
					clone.IdFormaPagoSource = ContratosCompraBase.MakeCopyOf(IdFormaPagoSource) as FormaPagos;
				if(IdIncotermSource != null)
					clone.IdIncotermSource = ContratosCompraBase.MakeCopyOf(IdIncotermSource) as Incoterm;
				if(IdMonedaSource != null)
					clone.IdMonedaSource = ContratosCompraBase.MakeCopyOf(IdMonedaSource) as Monedas;
				if(IdMonedaComisionSource != null)
					clone.IdMonedaComisionSource = ContratosCompraBase.MakeCopyOf(IdMonedaComisionSource) as Monedas;
				if(IdPaisSource != null)
					clone.IdPaisSource = ContratosCompraBase.MakeCopyOf(IdPaisSource) as Paises;
				if(IdPaisProcedenciaSource != null)
					clone.IdPaisProcedenciaSource = ContratosCompraBase.MakeCopyOf(IdPaisProcedenciaSource) as Paises;
				if(IdPaisEnvioSource != null)
					clone.IdPaisEnvioSource = ContratosCompraBase.MakeCopyOf(IdPaisEnvioSource) as Paises;
				if(IdPaisProcedencia2Source != null)
					clone.IdPaisProcedencia2Source = ContratosCompraBase.MakeCopyOf(IdPaisProcedencia2Source) as Paises;
				if(IdPlanSource != null)
					clone.IdPlanSource = ContratosCompraBase.MakeCopyOf(IdPlanSource) as Plan;
				if(IdProveedorSource != null)
					clone.IdProveedorSource = ContratosCompraBase.MakeCopyOf(IdProveedorSource) as Proveedor;
				if(IdProyectoSource != null)
					clone.IdProyectoSource = ContratosCompraBase.MakeCopyOf(IdProyectoSource) as Proyecto;
				if(IdRepresentanteSource != null)
					clone.IdRepresentanteSource = ContratosCompraBase.MakeCopyOf(IdRepresentanteSource) as Representantes;
				if(IdTarifaSource != null)
					clone.IdTarifaSource = ContratosCompraBase.MakeCopyOf(IdTarifaSource) as Tarifa;
				if(TipoComisionSource != null)
					clone.TipoComisionSource = ContratosCompraBase.MakeCopyOf(TipoComisionSource) as TipoComision;
				if(IdTipoTransaccionSource != null)
					clone.IdTipoTransaccionSource = ContratosCompraBase.MakeCopyOf(IdTipoTransaccionSource) as TipoTransaccion;
				if(IdTransportistaSource != null)
					clone.IdTransportistaSource = ContratosCompraBase.MakeCopyOf(IdTransportistaSource) as Transportistas;
				if(IdUsuarioSolicitaSource != null)
					clone.IdUsuarioSolicitaSource = ContratosCompraBase.MakeCopyOf(IdUsuarioSolicitaSource) as Usuarios;
				// The test reads the private backing field rather than the
				// LineasContratosCompraCollection property, so a copy is made only when that field
				// already holds a list; the copy itself is then taken through the property. The
				// direct cast throws InvalidCastException if MakeCopyOf returns something other
				// than TList<LineasContratosCompra>, while a null result passes through as null.
				if(_lineasContratosCompraIdSysContrato != null)
					clone.LineasContratosCompraCollection = (TList<LineasContratosCompra>)ContratosCompraBase.MakeCopyOf(LineasContratosCompraCollection);
				// The same field-then-property pattern is used for GPPesadaEntrada, and for each
				// of the three collections after it, each keyed on its own backing field.
				if(_gPPesadaEntradaIdSysContrato != null)
					clone.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)ContratosCompraBase.MakeCopyOf(GPPesadaEntradaCollection);
				if(_albaranCompraIdSysContrato != null)
					clone.AlbaranCompraCollection = (TList<AlbaranCompra>)ContratosCompraBase.MakeCopyOf(AlbaranCompraCollection);
				if(_facturacionContratoCompraIdSysContrato != null)
					clone.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)ContratosCompraBase.MakeCopyOf(FacturacionContratoCompraCollection);
				if(_pedidosCompraIdSysContrato != null)
					clone.PedidosCompraCollection = (TList<PedidosCompra>)ContratosCompraBase.MakeCopyOf(PedidosCompraCollection);
				// State is assigned after every other member, so the clone finishes with the
				// source's state (a modified entity stays modified) regardless of what the
				// preceding assignments did to currentEntityState.
				clone.EntityState = this.EntityState;
				return clone;
			}

			/// <summary>
			/// Copies with a shared table that maps originals to their copies, keyed by the
			/// original object. Passing the same dictionary through the nested MakeCopyOf calls
			/// lets one copy stand for an object that is reached through several references. Column
			/// values are handled exactly as in the parameterless Clone; only the related entities
			/// and the collections are treated differently.
			/// </summary>
			public object Clone(IDictionary existingCopies) 
			{
				// A null table is replaced by a new Hashtable local to this call. The caller never
				// gets it back, so copies recorded in it are shared only within this one clone
				// operation.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				ContratosCompraEntityData clone = new ContratosCompraEntityData();
				// Scalar columns are assigned one by one in the same order as in the parameterless
				// Clone. A column added to the entity has to be added to both lists, or the
				// overload that lacks it will leave that member at its constructor value on the
				// clone.
				clone.IdSysContrato = IdSysContrato;
				clone.OriginalIdSysContrato = OriginalIdSysContrato;
				clone.EjercicioContrato = EjercicioContrato;
				clone.IdContrato = IdContrato;
				clone.FechaContrato = FechaContrato;
				clone.IdProveedor = IdProveedor;
				clone.IdContratoDelProveedor = IdContratoDelProveedor;
				clone.Bloqueado = Bloqueado;
				clone.FechaInicioContrato = FechaInicioContrato;
				clone.FechaFinContrato = FechaFinContrato;
				clone.AcuerdoEntrega = this.AcuerdoEntrega;
				clone.NumLineas = NumLineas;
				clone.TextoIntroductorioContrato = TextoIntroductorioContrato;
				clone.TextoCierreContrato = TextoCierreContrato;
				clone.ObservacionesContrato = ObservacionesContrato;
				clone.IdMoneda = IdMoneda;
				clone.EstadoContrato = this.EstadoContrato;
				clone.BaseImponible = BaseImponible;
				clone.ImporteIVA = ImporteIVA;
				clone.ImporteTotal = ImporteTotal;
				clone.ImporteDtoProntoPago = ImporteDtoProntoPago;
				clone.DtoProntoPago = DtoProntoPago;
				clone.TratamientoIVA = this.TratamientoIVA;
				clone.TipoPortes = TipoPortes;
				clone.IdIncoterm = IdIncoterm;
				clone.MunicipioIncoterm = MunicipioIncoterm;
				clone.Direccion = Direccion;
				clone.CodigoPostal = CodigoPostal;
				clone.Municipio = Municipio;
				clone.Provincia = Provincia;
				clone.IdPais = IdPais;
				clone.IdFormaPago = IdFormaPago;
				clone.FormaPago = FormaPago;
				clone.NumeroPagos = NumeroPagos;
				clone.DiasPrimerPago = DiasPrimerPago;
				clone.DiasSiguientesPagos = DiasSiguientesPagos;
				clone.DiaPago1 = DiaPago1;
				clone.DiaPago2 = DiaPago2;
				clone.InicioNoPago = InicioNoPago;
				clone.FinNoPago = FinNoPago;
				clone.VencimientoNatural = VencimientoNatural;
				clone.IdBanco = IdBanco;
				clone.IdOficinaBanco = IdOficinaBanco;
				clone.DC = DC;
				clone.CCC = CCC;
				clone.IBAN = IBAN;
				clone.IdTransportista = IdTransportista;
				clone.IdContacto = IdContacto;
				clone.EntregaUnica = EntregaUnica;
				clone.FactorCambioDivisas = FactorCambioDivisas;
				clone.MantenerCambioDivisa = MantenerCambioDivisa;
				clone.ContarPago = this.ContarPago;
				clone.NumPedidos = NumPedidos;
				clone.NumAlbaranes = NumAlbaranes;
				clone.OrigenContrato = OrigenContrato;
				clone.DireccionEnvio = DireccionEnvio;
				clone.CodigoPostalEnvio = CodigoPostalEnvio;
				clone.ProvinciaEnvio = ProvinciaEnvio;
				clone.MunicipioEnvio = MunicipioEnvio;
				clone.IdPaisEnvio = IdPaisEnvio;
				clone.TipoExpedicion = TipoExpedicion;
				clone.IdDomicilioEnvio = IdDomicilioEnvio;
				clone.DtoCompras = DtoCompras;
				clone.ImporteDtoComprasLinea = ImporteDtoComprasLinea;
				clone.ImporteDtoCompras = ImporteDtoCompras;
				clone.IdDepartamento = IdDepartamento;
				clone.IdUsuarioSolicita = IdUsuarioSolicita;
				clone.IdProyecto = IdProyecto;
				clone.IdRepresentante = IdRepresentante;
				clone.TipoComision = this.TipoComision;
				clone.ImporteComision = ImporteComision;
				clone.FactorComision = FactorComision;
				clone.GastosTransporte = GastosTransporte;
				clone.GastosFletes = GastosFletes;
				clone.GastosSeguros = GastosSeguros;
				clone.PorcentajeGastosSeguros = PorcentajeGastosSeguros;
				clone.GastosAranceles = GastosAranceles;
				clone.PorcentajeGastosAranceles = PorcentajeGastosAranceles;
				clone.SujetoAranceles = SujetoAranceles;
				clone.IdPaisProcedencia = IdPaisProcedencia;
				clone.EstadoEstimacion = this.EstadoEstimacion;
				clone.IdOfertaDelProveedor = IdOfertaDelProveedor;
				clone.IdSysStamp = IdSysStamp;
				clone.IdMonedaComision = IdMonedaComision;
				clone.IdTipoTransaccion = this.IdTipoTransaccion;
				clone.SujetoRPAImport = this.SujetoRPAImport;
				clone.Nombre = Nombre;
				clone.AtencionDe = AtencionDe;
				clone.ConCopia = ConCopia;
				clone.DocumentoPara = this.DocumentoPara;
				clone.SeguroTransporte = SeguroTransporte;
				clone.IdPlan = IdPlan;
				clone.IdTarifa = IdTarifa;
				clone.IdDomicilioProcedencia = IdDomicilioProcedencia;
				clone.DireccionProcedencia = DireccionProcedencia;
				clone.CodigoPostalProcedencia = CodigoPostalProcedencia;
				clone.ProvinciaProcedencia = ProvinciaProcedencia;
				clone.MunicipioProcedencia = MunicipioProcedencia;
				clone.IdPaisProcedencia2 = IdPaisProcedencia2;
				clone.GastosVarios = GastosVarios;
				clone.EsRatio = EsRatio;
				clone.TipoFijacion = TipoFijacion;
				clone.Mercado = Mercado;
				clone.ValidarCentroProductivo = ValidarCentroProductivo;
				clone.IdSysCentroProductivo = IdSysCentroProductivo;
				clone.ConformeEUDR = ConformeEUDR;
				clone.IdTipoPrecio = IdTipoPrecio;
				// On the reuse path, when the original is already a key in the table, its recorded
				// copy is taken instead of making a new one. Hashtable lookups use the key's
				// Equals and GetHashCode, so this matches by identity only if the entity types
				// don't override them. A null reference falls to the else branch, so unlike the
				// parameterless Clone, MakeCopyOf is called with null and its result is assigned.
				if(IdBancoSource != null && existingCopies.Contains(IdBancoSource)) 
					clone.IdBancoSource = existingCopies[IdBancoSource] as Bancos;
				else
					clone.IdBancoSource = ContratosCompraBase.MakeCopyOf(IdBancoSource, existingCopies) as Bancos;
				if(IdSysCentroProductivoSource != null && existingCopies.Contains(IdSysCentroProductivoSource)) 
					clone.IdSysCentroProductivoSource = existingCopies[IdSysCentroProductivoSource] as CentrosProductivos;
				else
					clone.IdSysCentroProductivoSource = ContratosCompraBase.MakeCopyOf(IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				if(IdContactoSource != null && existingCopies.Contains(IdContactoSource)) 
					clone.IdContactoSource = existingCopies[IdContactoSource] as Contactos;
				else
					clone.IdContactoSource = ContratosCompraBase.MakeCopyOf(IdContactoSource, existingCopies) as Contactos;
				if(IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource)) 
					clone.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
				else
					clone.IdDepartamentoSource = ContratosCompraBase.MakeCopyOf(IdDepartamentoSource, existingCopies) as Departamentos;
				// Both Domicilios references are resolved through the same table. If both point at
				// one original D that is already recorded as D', then IdDomicilioEnvioSource and
				// IdDomicilioProcedenciaSource on the clone are both set to D', not to two
				// separate copies.
				if(IdDomicilioEnvioSource != null && existingCopies.Contains(IdDomicilioEnvioSource)) 
					clone.IdDomicilioEnvioSource = existingCopies[IdDomicilioEnvioSource] as Domicilios;
				else
					clone.IdDomicilioEnvioSource = ContratosCompraBase.MakeCopyOf(IdDomicilioEnvioSource, existingCopies) as Domicilios;
				if(IdDomicilioProcedenciaSource != null && existingCopies.Contains(IdDomicilioProcedenciaSource)) 
					clone.IdDomicilioProcedenciaSource = existingCopies[IdDomicilioProcedenciaSource] as Domicilios;
				else
					clone.IdDomicilioProcedenciaSource = ContratosCompraBase.MakeCopyOf(IdDomicilioProcedenciaSource, existingCopies) as Domicilios;
				if(IdFormaPagoSource != null && existingCopies.Contains(IdFormaPagoSource)) 
					clone.IdFormaPagoSource = existingCopies[IdFormaPagoSource] as FormaPagos;
				else
					clone.IdFormaPagoSource = ContratosCompraBase.MakeCopyOf(IdFormaPagoSource, existingCopies) as FormaPagos;
				if(IdIncotermSource != null && existingCopies.Contains(IdIncotermSource)) 
					clone.IdIncotermSource = existingCopies[IdIncotermSource] as Incoterm;
				else
					clone.IdIncotermSource = ContratosCompraBase.MakeCopyOf(IdIncotermSource, existingCopies) as Incoterm;
				// The contract currency and the commission currency are each checked against the
				// table on their own. A commission currency that is the same object as the
				// contract currency therefore resolves to the same recorded copy whenever one
				// exists.
				if(IdMonedaSource != null && existingCopies.Contains(IdMonedaSource)) 
					clone.IdMonedaSource = existingCopies[IdMonedaSource] as Monedas;
				else
					clone.IdMonedaSource = ContratosCompraBase.MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
				if(IdMonedaComisionSource != null && existingCopies.Contains(IdMonedaComisionSource)) 
					clone.IdMonedaComisionSource = existingCopies[IdMonedaComisionSource] as Monedas;
				else
					clone.IdMonedaComisionSource = ContratosCompraBase.MakeCopyOf(IdMonedaComisionSource, existingCopies) as Monedas;
				// Four Paises references follow, each looked up on its own. Any of them that share
				// an original already present in the table also share that original's copy on the
				// clone.
				if(IdPaisSource != null && existingCopies.Contains(IdPaisSource)) 
					clone.IdPaisSource = existingCopies[IdPaisSource] as Paises;
				else
					clone.IdPaisSource = ContratosCompraBase.MakeCopyOf(IdPaisSource, existingCopies) as Paises;
				if(IdPaisProcedenciaSource != null && existingCopies.Contains(IdPaisProcedenciaSource)) 
					clone.IdPaisProcedenciaSource = existingCopies[IdPaisProcedenciaSource] as Paises;
				else
					clone.IdPaisProcedenciaSource = ContratosCompraBase.MakeCopyOf(IdPaisProcedenciaSource, existingCopies) as Paises;
				if(IdPaisEnvioSource != null && existingCopies.Contains(IdPaisEnvioSource)) 
					clone.IdPaisEnvioSource = existingCopies[IdPaisEnvioSource] as Paises;
				else
					clone.IdPaisEnvioSource = ContratosCompraBase.MakeCopyOf(IdPaisEnvioSource, existingCopies) as Paises;
				if(IdPaisProcedencia2Source != null && existingCopies.Contains(IdPaisProcedencia2Source)) 
					clone.IdPaisProcedencia2Source = existingCopies[IdPaisProcedencia2Source] as Paises;
				else
					clone.IdPaisProcedencia2Source = ContratosCompraBase.MakeCopyOf(IdPaisProcedencia2Source, existingCopies) as Paises;
				if(IdPlanSource != null && existingCopies.Contains(IdPlanSource)) 
					clone.IdPlanSource = existingCopies[IdPlanSource] as Plan;
				else
					clone.IdPlanSource = ContratosCompraBase.MakeCopyOf(IdPlanSource, existingCopies) as Plan;
				if(IdProveedorSource != null && existingCopies.Contains(IdProveedorSource)) 
					clone.IdProveedorSource = existingCopies[IdProveedorSource] as Proveedor;
				else
					clone.IdProveedorSource = ContratosCompraBase.MakeCopyOf(IdProveedorSource, existingCopies) as Proveedor;
				if(IdProyectoSource != null && existingCopies.Contains(IdProyectoSource)) 
					clone.IdProyectoSource = existingCopies[IdProyectoSource] as Proyecto;
				else
					clone.IdProyectoSource = ContratosCompraBase.MakeCopyOf(IdProyectoSource, existingCopies) as Proyecto;
				if(IdRepresentanteSource != null && existingCopies.Contains(IdRepresentanteSource)) 
					clone.IdRepresentanteSource = existingCopies[IdRepresentanteSource] as Representantes;
				else
					clone.IdRepresentanteSource = ContratosCompraBase.MakeCopyOf(IdRepresentanteSource, existingCopies) as Representantes;
				if(IdTarifaSource != null && existingCopies.Contains(IdTarifaSource)) 
					clone.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
				else
					clone.IdTarifaSource = ContratosCompraBase.MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
				if(TipoComisionSource != null && existingCopies.Contains(TipoComisionSource)) 
					clone.TipoComisionSource = existingCopies[TipoComisionSource] as TipoComision;
				else
					clone.TipoComisionSource = ContratosCompraBase.MakeCopyOf(TipoComisionSource, existingCopies) as TipoComision;
				if(IdTipoTransaccionSource != null && existingCopies.Contains(IdTipoTransaccionSource)) 
					clone.IdTipoTransaccionSource = existingCopies[IdTipoTransaccionSource] as TipoTransaccion;
				else
					clone.IdTipoTransaccionSource = ContratosCompraBase.MakeCopyOf(IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
				if(IdTransportistaSource != null && existingCopies.Contains(IdTransportistaSource)) 
					clone.IdTransportistaSource = existingCopies[IdTransportistaSource] as Transportistas;
				else
					clone.IdTransportistaSource = ContratosCompraBase.MakeCopyOf(IdTransportistaSource, existingCopies) as Transportistas;
				if(IdUsuarioSolicitaSource != null && existingCopies.Contains(IdUsuarioSolicitaSource)) 
					clone.IdUsuarioSolicitaSource = existingCopies[IdUsuarioSolicitaSource] as Usuarios;
				else
					clone.IdUsuarioSolicitaSource = ContratosCompraBase.MakeCopyOf(IdUsuarioSolicitaSource, existingCopies) as Usuarios;
				// Unlike the parameterless Clone, the collections are copied with no null test.
				// Each is read through its public property and passed along with the table, so the
				// list copies are made against the same record of originals as the references
				// above. The direct casts throw InvalidCastException on a result of another type
				// and pass null through unchanged.
				clone.LineasContratosCompraCollection = (TList<LineasContratosCompra>)ContratosCompraBase.MakeCopyOf(LineasContratosCompraCollection, existingCopies);
				clone.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)ContratosCompraBase.MakeCopyOf(GPPesadaEntradaCollection, existingCopies);
				clone.AlbaranCompraCollection = (TList<AlbaranCompra>)ContratosCompraBase.MakeCopyOf(AlbaranCompraCollection, existingCopies);
				clone.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)ContratosCompraBase.MakeCopyOf(FacturacionContratoCompraCollection, existingCopies);
				clone.PedidosCompraCollection = (TList<PedidosCompra>)ContratosCompraBase.MakeCopyOf(PedidosCompraCollection, existingCopies);
				// As in the parameterless Clone, state is assigned last so the clone ends with the
				// source's state whatever the assignments above did to it.
				clone.EntityState = this.EntityState;
				// Returned as object to satisfy the cloning signature; callers cast it back to
				// ContratosCompraEntityData.
				return clone;
			}
		
			
			/// <summary>
			/// XmlIgnore keeps this state out of XmlSerializer output, so a container that is
			/// serialized and read back does not regain the source's state from the XML.
			/// Browsable(false) hides the property from property grids and designers.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				// A plain read of currentEntityState; both Clone overloads copy the state through
				// this accessor rather than the field.
				get { return currentEntityState; }
				// Writes the field directly, with no validation or change notification, so any
				// EntityState value is accepted as given.
				set { currentEntityState = value; }
			}
	     }
	#endregion
	}	
}

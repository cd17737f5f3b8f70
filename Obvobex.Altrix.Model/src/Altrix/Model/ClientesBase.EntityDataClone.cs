/*
 * Copies a customer's entity data in three passes. Every scalar column is assigned across
 * directly. Each foreign-key Source object that is non-null is passed through MakeCopyOf and cast
 * back to its entity type. Each child collection whose backing field is set is copied the same way
 * as a TList of its type. The entity state is copied last, after all other assignments, so the
 * copy reports the same state as the source. How deep the copy goes below the first level depends
 * on what MakeCopyOf does with each object.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	public abstract partial class ClientesBase
		: Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IClientes
	{
		#region EntityData class
		public partial class ClientesEntityData : System.ICloneable, ICloneableEx  
		{
			#region Clone Method
			///<summary>
			///	Clones this instance
			///	</summary>	
			///	<returns>A deep copy.</returns>	
			public object Clone()
			{  
				// Starts from a new instance. Anything the blocks below skip, such as a null
				// Source or a child collection whose field is unset, keeps the value the
				// parameterless constructor gives it rather than the source's.
				ClientesEntityData _copy = new ClientesEntityData();
				
				// copy main entity
				
				#region IdCliente		
				_copy.IdCliente = this.IdCliente;		
				#endregion
				#region OriginalIdCliente		
				// Both the current key and the original key are copied. Any difference between
				// them is kept on the copy: if IdCliente was changed from 10 to 12 while
				// OriginalIdCliente still holds 10, the copy also holds 12 and 10.
				_copy.OriginalIdCliente = this.OriginalIdCliente;
				#endregion
				#region IdSysEmpresa			
				// Scalar columns are copied by plain assignment. Value types and strings come
				// across as independent values, but a mutable reference-typed column would be
				// shared between source and copy rather than duplicated.
				_copy.IdSysEmpresa = this.IdSysEmpresa;		
				#endregion
				#region RazonSocial			
				_copy.RazonSocial = this.RazonSocial;		
				#endregion
				#region CIFDNI			
				_copy.CIFDNI = this.CIFDNI;		
				#endregion
				#region Empresa			
				_copy.Empresa = this.Empresa;		
				#endregion
				#region Actividad			
				_copy.Actividad = this.Actividad;		
				#endregion
				#region IdIdioma			
				_copy.IdIdioma = this.IdIdioma;		
				#endregion
				#region IdSector			
				_copy.IdSector = this.IdSector;		
				#endregion
				#region ObservacionesCliente			
				_copy.ObservacionesCliente = this.ObservacionesCliente;		
				#endregion
				#region TratamientoIVA			
				_copy.TratamientoIVA = this.TratamientoIVA;		
				#endregion
				#region Bloqueado			
				_copy.Bloqueado = this.Bloqueado;		
				#endregion
				#region DtoProntoPago			
				_copy.DtoProntoPago = this.DtoProntoPago;		
				#endregion
				#region CopiasAlbaran			
				_copy.CopiasAlbaran = this.CopiasAlbaran;		
				#endregion
				#region CopiasFactura			
				_copy.CopiasFactura = this.CopiasFactura;		
				#endregion
				#region PeriodicidadFacturas			
				_copy.PeriodicidadFacturas = this.PeriodicidadFacturas;		
				#endregion
				#region AgruparAlbaranes			
				_copy.AgruparAlbaranes = this.AgruparAlbaranes;		
				#endregion
				#region NumeroPagos			
				_copy.NumeroPagos = this.NumeroPagos;		
				#endregion
				#region DiasPrimerPago			
				_copy.DiasPrimerPago = this.DiasPrimerPago;		
				#endregion
				#region DiasSiguientesPagos			
				_copy.DiasSiguientesPagos = this.DiasSiguientesPagos;		
				#endregion
				#region DiaPago1			
				// No value is validated or normalised while copying. Out-of-range, null or
				// inconsistent values on the source, for payment days or anything else, come
				// across to the copy unchanged.
				_copy.DiaPago1 = this.DiaPago1;		
				#endregion
				#region DiaPago2			
				_copy.DiaPago2 = this.DiaPago2;		
				#endregion
				#region InicioNoPago			
				_copy.InicioNoPago = this.InicioNoPago;		
				#endregion
				#region FinNoPago			
				_copy.FinNoPago = this.FinNoPago;		
				#endregion
				#region MantenerCambioDivisa			
				_copy.MantenerCambioDivisa = this.MantenerCambioDivisa;		
				#endregion
				#region IdFormaPago			
				// IdFormaPago is copied here as a raw key, and IdFormaPagoSource is copied
				// separately further down. The method does not check that the key and the Source
				// object still agree, so the copy inherits any mismatch the source had. The same
				// holds for every Id column that has a matching Source block below.
				_copy.IdFormaPago = this.IdFormaPago;		
				#endregion
				#region IdBanco			
				_copy.IdBanco = this.IdBanco;		
				#endregion
				#region IdOficinaBanco			
				_copy.IdOficinaBanco = this.IdOficinaBanco;		
				#endregion
				#region DC			
				_copy.DC = this.DC;		
				#endregion
				#region CCC			
				_copy.CCC = this.CCC;		
				#endregion
				#region IdRepresentante			
				_copy.IdRepresentante = this.IdRepresentante;		
				#endregion
				#region IdRepresentante2			
				_copy.IdRepresentante2 = this.IdRepresentante2;		
				#endregion
				#region IdTransportista			
				_copy.IdTransportista = this.IdTransportista;		
				#endregion
				#region IBAN			
				_copy.IBAN = this.IBAN;		
				#endregion
				#region IdIncoterm			
				_copy.IdIncoterm = this.IdIncoterm;		
				#endregion
				#region TipoPortes			
				_copy.TipoPortes = this.TipoPortes;		
				#endregion
				#region MunicipioIncoterm			
				_copy.MunicipioIncoterm = this.MunicipioIncoterm;		
				#endregion
				#region VencimientoNatural			
				_copy.VencimientoNatural = this.VencimientoNatural;		
				#endregion
				#region CuentaContable			
				_copy.CuentaContable = this.CuentaContable;		
				#endregion
				#region LimiteCESCESolicitado			
				_copy.LimiteCESCESolicitado = this.LimiteCESCESolicitado;		
				#endregion
				#region LimiteCESCEConcedido			
				_copy.LimiteCESCEConcedido = this.LimiteCESCEConcedido;		
				#endregion
				#region Telefono			
				_copy.Telefono = this.Telefono;		
				#endregion
				#region Telefono2			
				_copy.Telefono2 = this.Telefono2;		
				#endregion
				#region FAX			
				_copy.FAX = this.FAX;		
				#endregion
				#region EMail			
				_copy.EMail = this.EMail;		
				#endregion
				#region Web			
				_copy.Web = this.Web;		
				#endregion
				#region IdRegion			
				_copy.IdRegion = this.IdRegion;		
				#endregion
				#region IdClasificacionCliente			
				_copy.IdClasificacionCliente = this.IdClasificacionCliente;		
				#endregion
				#region Direccion			
				_copy.Direccion = this.Direccion;		
				#endregion
				#region CodigoPostal			
				_copy.CodigoPostal = this.CodigoPostal;		
				#endregion
				#region Municipio			
				_copy.Municipio = this.Municipio;		
				#endregion
				#region Provincia			
				_copy.Provincia = this.Provincia;		
				#endregion
				#region IdPais			
				_copy.IdPais = this.IdPais;		
				#endregion
				#region DireccionFactura			
				_copy.DireccionFactura = this.DireccionFactura;		
				#endregion
				#region CodigoPostalFactura			
				_copy.CodigoPostalFactura = this.CodigoPostalFactura;		
				#endregion
				#region MunicipioFactura			
				_copy.MunicipioFactura = this.MunicipioFactura;		
				#endregion
				#region ProvinciaFactura			
				_copy.ProvinciaFactura = this.ProvinciaFactura;		
				#endregion
				#region IdPaisFactura			
				_copy.IdPaisFactura = this.IdPaisFactura;		
				#endregion
				#region IdMoneda			
				// IdMoneda and IdMonedaComision are independent keys. Their Source objects are
				// also copied by two separate MakeCopyOf calls, even when both point at the same
				// currency.
				_copy.IdMoneda = this.IdMoneda;		
				#endregion
				#region AlbaranValorado			
				_copy.AlbaranValorado = this.AlbaranValorado;		
				#endregion
				#region IdCuentaBancaria			
				_copy.IdCuentaBancaria = this.IdCuentaBancaria;		
				#endregion
				#region TipoExpedicion			
				_copy.TipoExpedicion = this.TipoExpedicion;		
				#endregion
				#region FormaPago			
				// FormaPago is a column of its own, distinct from IdFormaPago and from
				// IdFormaPagoSource. All three are copied independently of one another.
				_copy.FormaPago = this.FormaPago;		
				#endregion
				#region IdGrupoEmpresarial			
				_copy.IdGrupoEmpresarial = this.IdGrupoEmpresarial;		
				#endregion
				#region ContarPago			
				_copy.ContarPago = this.ContarPago;		
				#endregion
				#region RazonSocialFactura			
				_copy.RazonSocialFactura = this.RazonSocialFactura;		
				#endregion
				#region ExtensionTelefono			
				_copy.ExtensionTelefono = this.ExtensionTelefono;		
				#endregion
				#region RefCliente			
				_copy.RefCliente = this.RefCliente;		
				#endregion
				#region FactorComision			
				_copy.FactorComision = this.FactorComision;		
				#endregion
				#region TipoComision			
				_copy.TipoComision = this.TipoComision;		
				#endregion
				#region IdContinente			
				_copy.IdContinente = this.IdContinente;		
				#endregion
				#region IdDomicilioEnvio			
				_copy.IdDomicilioEnvio = this.IdDomicilioEnvio;		
				#endregion
				#region IdSysStamp			
				_copy.IdSysStamp = this.IdSysStamp;		
				#endregion
				#region IdAtradius			
				_copy.IdAtradius = this.IdAtradius;		
				#endregion
				#region SujetoAtradius			
				_copy.SujetoAtradius = this.SujetoAtradius;		
				#endregion
				#region OcultarEnPlanning			
				_copy.OcultarEnPlanning = this.OcultarEnPlanning;		
				#endregion
				#region DestinatariosEnPlanning			
				_copy.DestinatariosEnPlanning = this.DestinatariosEnPlanning;		
				#endregion
				#region CriticoPago			
				_copy.CriticoPago = this.CriticoPago;		
				#endregion
				#region ReclamacionPara			
				_copy.ReclamacionPara = this.ReclamacionPara;		
				#endregion
				#region ReclamacionCopia			
				_copy.ReclamacionCopia = this.ReclamacionCopia;		
				#endregion
				#region SujetoRPA			
				_copy.SujetoRPA = this.SujetoRPA;		
				#endregion
				#region IdDomicilioConsignado			
				_copy.IdDomicilioConsignado = this.IdDomicilioConsignado;		
				#endregion
				#region IdMonedaComision			
				_copy.IdMonedaComision = this.IdMonedaComision;		
				#endregion
				#region IdTipoTransaccion			
				_copy.IdTipoTransaccion = this.IdTipoTransaccion;		
				#endregion
				#region SujetoRPAExport			
				_copy.SujetoRPAExport = this.SujetoRPAExport;		
				#endregion
				#region DtoVentas			
				_copy.DtoVentas = this.DtoVentas;		
				#endregion
				#region LimiteCreditoInterno			
				_copy.LimiteCreditoInterno = this.LimiteCreditoInterno;		
				#endregion
				#region IdTarifa			
				_copy.IdTarifa = this.IdTarifa;		
				#endregion
				#region TipoAgrupacionAlbaran			
				_copy.TipoAgrupacionAlbaran = this.TipoAgrupacionAlbaran;		
				#endregion
				#region ValidarTickets			
				_copy.ValidarTickets = this.ValidarTickets;		
				#endregion
				#region LimiteCreditoInternoVM			
				// The VM limit columns are copied as stored values alongside their counterparts
				// above. Nothing in this method derives one from the other, so the copy holds
				// exactly the pair the source held.
				_copy.LimiteCreditoInternoVM = this.LimiteCreditoInternoVM;		
				#endregion
				#region LimiteCESCESolicitadoVM			
				_copy.LimiteCESCESolicitadoVM = this.LimiteCESCESolicitadoVM;		
				#endregion
				#region LimiteCESCEConcedidoVM			
				_copy.LimiteCESCEConcedidoVM = this.LimiteCESCEConcedidoVM;		
				#endregion
				#region IdTipoPlanificacion			
				// This is the last scalar column. Each Source block that follows copies a related
				// entity only when it is non-null on this instance; a null Source is skipped
				// rather than passed to MakeCopyOf. Results are cast with as, so if MakeCopyOf
				// returned an object of another type, the copy's Source would be null instead of
				// an exception being thrown. Paired references, such as the two Paises, the two
				// Domicilios, the two Monedas and the two Representantes sources, are each copied
				// by their own call.
				_copy.IdTipoPlanificacion = this.IdTipoPlanificacion;		
				#endregion
						
				// copy nested entities
				
				// deep load child collections 

				// Source From FKID IdBanco
				if (this.IdBancoSource != null)
					_copy.IdBancoSource = MakeCopyOf(this.IdBancoSource) as Bancos;
				// Source From FKID IdClasificacionCliente
				if (this.IdClasificacionClienteSource != null)
					_copy.IdClasificacionClienteSource = MakeCopyOf(this.IdClasificacionClienteSource) as ClasificacionCliente;
				// Source From FKID IdContinente
				if (this.IdContinenteSource != null)
					_copy.IdContinenteSource = MakeCopyOf(this.IdContinenteSource) as Continente;
				// Source From FKID IdCuentaBancaria
				if (this.IdCuentaBancariaSource != null)
					_copy.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource) as CuentasBancarias;
				// Source From FKID IdDomicilioEnvio
				if (this.IdDomicilioEnvioSource != null)
					_copy.IdDomicilioEnvioSource = MakeCopyOf(this.IdDomicilioEnvioSource) as Domicilios;
				// Source From FKID IdDomicilioConsignado
				if (this.IdDomicilioConsignadoSource != null)
					_copy.IdDomicilioConsignadoSource = MakeCopyOf(this.IdDomicilioConsignadoSource) as Domicilios;
				// Source From FKID IdFormaPago
				if (this.IdFormaPagoSource != null)
					_copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
				// Source From FKID IdGrupoEmpresarial
				if (this.IdGrupoEmpresarialSource != null)
					_copy.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource) as GrupoEmpresarial;
				// Source From FKID IdIdioma
				if (this.IdIdiomaSource != null)
					_copy.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource) as Idiomas;
				// Source From FKID IdIncoterm
				if (this.IdIncotermSource != null)
					_copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource) as Incoterm;
				// Source From FKID IdMoneda
				if (this.IdMonedaSource != null)
					_copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				// Source From FKID IdMonedaComision
				if (this.IdMonedaComisionSource != null)
					_copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource) as Monedas;
				// Source From FKID IdPais
				if (this.IdPaisSource != null)
					_copy.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Paises;
				// Source From FKID IdPaisFactura
				if (this.IdPaisFacturaSource != null)
					_copy.IdPaisFacturaSource = MakeCopyOf(this.IdPaisFacturaSource) as Paises;
				// Source From FKID IdRegion
				if (this.IdRegionSource != null)
					_copy.IdRegionSource = MakeCopyOf(this.IdRegionSource) as Regiones;
				// Source From FKID IdRepresentante
				if (this.IdRepresentanteSource != null)
					_copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource) as Representantes;
				// Source From FKID IdRepresentante2
				if (this.IdRepresentante2Source != null)
					_copy.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source) as Representantes;
				// Source From FKID IdSector
				if (this.IdSectorSource != null)
					_copy.IdSectorSource = MakeCopyOf(this.IdSectorSource) as Sectores;
				// Source From FKID IdTarifa
				if (this.IdTarifaSource != null)
					_copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource) as Tarifa;
				// Source From FKID TipoComision
				if (this.TipoComisionSource != null)
					_copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource) as TipoComision;
				// Source From FKID IdTipoTransaccion
				if (this.IdTipoTransaccionSource != null)
					_copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource) as TipoTransaccion;
				// Source From FKID IdTransportista
				if (this.IdTransportistaSource != null)
					_copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource) as Transportistas;
					// Child Load
					if (this._muestraIdCliente != null)
						_copy.MuestraCollection = (TList<Muestra>)MakeCopyOf(MuestraCollection);					// Child Load
					// Like the Muestra block above it, each child block tests the backing field
					// but reads the collection through its property. A collection is copied only
					// when its field is non-null; otherwise the property is never read, because
					// the condition short-circuits, and the copy keeps what its constructor gave
					// it. These results use a direct cast to TList, so a non-null result of
					// another type throws InvalidCastException, while a null result is simply
					// assigned.
					if (this._exclusionesPaletIdCliente != null)
						_copy.ExclusionesPaletCollection = (TList<ExclusionesPalet>)MakeCopyOf(ExclusionesPaletCollection);					// Child Load
					if (this._facturasIdCliente != null)
						_copy.FacturasCollection = (TList<Facturas>)MakeCopyOf(FacturasCollection);					// Child Load
					if (this._gPGranjaIdSysCliente != null)
						_copy.GPGranjaCollection = (TList<GPGranja>)MakeCopyOf(GPGranjaCollection);					// Child Load
					if (this._potencialClienteFamiliaIdCliente != null)
						_copy.PotencialClienteFamiliaCollection = (TList<PotencialClienteFamilia>)MakeCopyOf(PotencialClienteFamiliaCollection);					// Child Load
					if (this._gPPesadaSalidaIdSysCliente != null)
						_copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)MakeCopyOf(GPPesadaSalidaCollection);					// Child Load
					// There are two Contratos collections, reached through different key names,
					// and each is guarded and copied by its own block. The same pattern is used
					// below for the Ofertas, Pedidos and Albaranes lists, so each list of a pair
					// may be copied or skipped independently.
					if (this._contratosIdClienteDestinoGetByIdCliente != null)
						_copy.ContratosCollectionGetByIdCliente = (TList<Contratos>)MakeCopyOf(ContratosCollectionGetByIdCliente);					// Child Load
					// The guarding field here has no leading underscore, unlike most collection
					// guards. It follows the same rule: the collection is copied only when that
					// field is non-null.
					if (this.idSysFormulaFormulaCollectionFromFormulaEmpresa != null)
						_copy.IdSysFormulaFormulaCollection_From_FormulaEmpresa = (TList<Formula>)MakeCopyOf(IdSysFormulaFormulaCollection_From_FormulaEmpresa);					// Child Load
					if (this._contratosIdClienteDestinoGetByIdClienteDestino != null)
						_copy.ContratosCollectionGetByIdClienteDestino = (TList<Contratos>)MakeCopyOf(ContratosCollectionGetByIdClienteDestino);					// Child Load
					if (this._grupoComercialClienteIdCliente != null)
						_copy.GrupoComercialClienteCollection = (TList<GrupoComercialCliente>)MakeCopyOf(GrupoComercialClienteCollection);					// Child Load
					if (this._ofertasIdClienteDestinoGetByIdCliente != null)
						_copy.OfertasCollectionGetByIdCliente = (TList<Ofertas>)MakeCopyOf(OfertasCollectionGetByIdCliente);					// Child Load
					if (this._oFIdCliente != null)
						_copy.OFCollection = (TList<OF>)MakeCopyOf(OFCollection);					// Child Load
					if (this._gPRecetaIdSysCliente != null)
						_copy.GPRecetaCollection = (TList<GPReceta>)MakeCopyOf(GPRecetaCollection);					// Child Load
					if (this._albaranesIdClienteDestinoGetByIdClienteDestino != null)
						_copy.AlbaranesCollectionGetByIdClienteDestino = (TList<Albaranes>)MakeCopyOf(AlbaranesCollectionGetByIdClienteDestino);					// Child Load
					if (this._sGAPedidoSalidaIdCliente != null)
						_copy.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>)MakeCopyOf(SGAPedidoSalidaCollection);					// Child Load
					if (this._pedidosIdClienteDestinoGetByIdCliente != null)
						_copy.PedidosCollectionGetByIdCliente = (TList<Pedidos>)MakeCopyOf(PedidosCollectionGetByIdCliente);					// Child Load
					if (this._paramEspecArticulosClientesIdCliente != null)
						_copy.ParamEspecArticulosClientesCollection = (TList<ParamEspecArticulosClientes>)MakeCopyOf(ParamEspecArticulosClientesCollection);					// Child Load
					if (this._ofertasIdClienteDestinoGetByIdClienteDestino != null)
						_copy.OfertasCollectionGetByIdClienteDestino = (TList<Ofertas>)MakeCopyOf(OfertasCollectionGetByIdClienteDestino);					// Child Load
					if (this._oTMIdCliente != null)
						_copy.OTMCollection = (TList<OTM>)MakeCopyOf(OTMCollection);					// Child Load
					// This guard also reads a field without the underscore prefix. The copied
					// Familias list comes from a MakeCopyOf call separate from the
					// PotencialClienteFamilia list copied earlier, so the two copies are built
					// independently.
					if (this.idFamiliaFamiliasCollectionFromPotencialClienteFamilia != null)
						_copy.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia = (TList<Familias>)MakeCopyOf(IdFamiliaFamiliasCollection_From_PotencialClienteFamilia);					// Child Load
					if (this._pedidosIdClienteDestinoGetByIdClienteDestino != null)
						_copy.PedidosCollectionGetByIdClienteDestino = (TList<Pedidos>)MakeCopyOf(PedidosCollectionGetByIdClienteDestino);					// Child Load
					if (this._procedimientoClienteIdCliente != null)
						_copy.ProcedimientoClienteCollection = (TList<ProcedimientoCliente>)MakeCopyOf(ProcedimientoClienteCollection);					// Child Load
					// FormulaEmpresaCollection and
					// IdSysFormulaFormulaCollection_From_FormulaEmpresa are copied by separate
					// MakeCopyOf calls. Nothing here links the two copied lists to each other or
					// to the new instance beyond assigning them to its properties.
					if (this._formulaEmpresaIdCliente != null)
						_copy.FormulaEmpresaCollection = (TList<FormulaEmpresa>)MakeCopyOf(FormulaEmpresaCollection);					// Child Load
					if (this._lineaOperacionOFIdCliente != null)
						_copy.LineaOperacionOFCollection = (TList<LineaOperacionOF>)MakeCopyOf(LineaOperacionOFCollection);					// Child Load
					// Same pattern as the Familias list. The GrupoComercial list and the
					// GrupoComercialCliente list copied earlier come from separate calls and are
					// not tied together here.
					if (this.idGrupoComercialGrupoComercialCollectionFromGrupoComercialCliente != null)
						_copy.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente = (TList<GrupoComercial>)MakeCopyOf(IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente);					// Child Load
					if (this._parametroProduccionClienteIdSysCliente != null)
						_copy.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)MakeCopyOf(ParametroProduccionClienteCollection);					// Child Load
					if (this._gPPesadaPublicaIdSysCliente != null)
						_copy.GPPesadaPublicaCollection = (TList<GPPesadaPublica>)MakeCopyOf(GPPesadaPublicaCollection);					// Child Load
					if (this._proyectoIdCliente != null)
						_copy.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(ProyectoCollection);					// Child Load
					// This is the last child block. Once it runs, every Source and child
					// collection that was set on this instance has been copied, before the entity
					// state is assigned.
					if (this._albaranesIdClienteDestinoGetByIdCliente != null)
						_copy.AlbaranesCollectionGetByIdCliente = (TList<Albaranes>)MakeCopyOf(AlbaranesCollectionGetByIdCliente);

				// Assigned after every other property, so the copy ends with exactly the source's
				// EntityState, whatever the earlier property setters may have done to the new
				// instance's state. Without this line the copy would keep the state its
				// constructor gives it.
				_copy.EntityState = this.EntityState;
				// Returned as object to match ICloneable.Clone, so callers cast the result back to
				// ClientesEntityData.
				return _copy;
			}
			#endregion
		}
		
		#endregion
	}
}

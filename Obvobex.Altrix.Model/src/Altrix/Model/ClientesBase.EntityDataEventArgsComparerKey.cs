/*
 * Holds the field data for a customer entity, the arguments for its column-change events, a
 * comparer that sorts customers by one chosen column, and the key object that wraps the customer
 * identifier. ClientesEntityData.Clone copies every scalar field directly, then copies each
 * related entity and child collection through MakeCopyOf, threading one existingCopies dictionary
 * through the whole pass so objects already copied can be reused. ClientesComparer delegates each
 * comparison to an EntityPropertyComparer built from the selected column's name. ClientesKey keeps
 * IdCliente in its own field and, when an entity is attached, writes every new identifier through
 * to that entity as well.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	#region ClientesBase Class
	/// <summary>
	/// This class is the base class for the <see cref="Clientes"/> class.
	/// </summary>
	public abstract partial class ClientesBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IClientes
	{
	
		#region EntityData class
		
		/// <summary>
		/// Holds the data of a <see cref="Clientes"/> entity.
		/// </summary>
		public partial class ClientesEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Value-type fields start at zero or false, so a fresh instance reports those values
			/// rather than "unset". The Nullable fields start at null and are the only ones that
			/// can express a missing value.
			/// </summary>
			public System.Int64 IdSysEmpresa = (Int64)0;
			public System.String RazonSocial = null;
			public System.String CIFDNI = null;
			public System.String Empresa = null;
			public System.String Actividad = null;
			public System.String IdIdioma = null;
			public System.String IdSector = null;
			public System.String ObservacionesCliente = null;
			public System.Int32 TratamientoIVA = (int)0;
			public System.Boolean Bloqueado = false;
			public System.Decimal DtoProntoPago = 0.0m;
			public System.Int32 CopiasAlbaran = (int)0;
			public System.Int32 CopiasFactura = (int)0;
			public System.String PeriodicidadFacturas = null;
			public System.Boolean AgruparAlbaranes = false;
			public System.Nullable<System.Int32> NumeroPagos = null;
			public System.Nullable<System.Int32> DiasPrimerPago = null;
			public System.Nullable<System.Int32> DiasSiguientesPagos = null;
			public System.Nullable<System.Int32> DiaPago1 = null;
			public System.Nullable<System.Int32> DiaPago2 = null;
			public System.Nullable<System.DateTime> InicioNoPago = null;
			public System.Nullable<System.DateTime> FinNoPago = null;
			public System.Boolean MantenerCambioDivisa = false;
			public System.String IdFormaPago = null;
			public System.String IdBanco = null;
			public System.String IdOficinaBanco = null;
			public System.String DC = null;
			public System.String CCC = null;
			public System.String IdRepresentante = null;
			public System.String IdRepresentante2 = null;
			public System.String IdTransportista = null;
			public System.String IBAN = null;
			public System.String IdIncoterm = null;
			public System.String TipoPortes = null;
			public System.String MunicipioIncoterm = null;
			public System.Boolean VencimientoNatural = false;
			public System.Nullable<System.Int64> CuentaContable = null;
			public System.Decimal LimiteCESCESolicitado = (Decimal)0;
			public System.Decimal LimiteCESCEConcedido = (Decimal)0;
			public System.String Telefono = null;
			public System.String Telefono2 = null;
			public System.String FAX = null;
			public System.String EMail = null;
			public System.String Web = null;
			public System.String IdRegion = null;
			public System.String IdClasificacionCliente = null;
			public System.String Direccion = null;
			public System.String CodigoPostal = null;
			public System.String Municipio = null;
			public System.String Provincia = null;
			public System.String IdPais = null;
			public System.String DireccionFactura = null;
			public System.String CodigoPostalFactura = null;
			public System.String MunicipioFactura = null;
			public System.String ProvinciaFactura = null;
			public System.String IdPaisFactura = null;
			public System.String IdMoneda = null;
			public System.Boolean AlbaranValorado = false;
			public System.String IdCuentaBancaria = null;
			public System.String TipoExpedicion = null;
			public System.String FormaPago = null;
			public System.String IdGrupoEmpresarial = null;
			public System.Int32 ContarPago = (int)0;
			public System.String RazonSocialFactura = null;
			public System.String ExtensionTelefono = null;
			public System.String RefCliente = null;
			public System.Decimal FactorComision = (Decimal)0;
			public System.Int32 TipoComision = (int)0;
			public System.Nullable<System.Int32> IdContinente = null;
			public System.Nullable<System.Int32> IdDomicilioEnvio = null;
			/// <summary>
			/// Starts as an empty array rather than null. Clone assigns this array reference to the
			/// copy, so the source and the copy share the same byte array instance until one of
			/// them replaces it.
			/// </summary>
			public System.Byte[] IdSysStamp = new System.Byte[] {};
			public System.String IdAtradius = null;
			public System.Boolean SujetoAtradius = false;
			public System.Boolean OcultarEnPlanning = false;
			public System.Boolean DestinatariosEnPlanning = false;
			public System.Boolean CriticoPago = false;
			public System.String ReclamacionPara = null;
			public System.String ReclamacionCopia = null;
			public System.Boolean SujetoRPA = false;
			public System.Nullable<System.Int32> IdDomicilioConsignado = null;
			public System.String IdMonedaComision = null;
			public System.Nullable<System.Int32> IdTipoTransaccion = null;
			public System.Int32 SujetoRPAExport = (int)0;
			public System.Nullable<System.Decimal> DtoVentas = null;
			public System.Nullable<System.Decimal> LimiteCreditoInterno = null;
			public System.Nullable<System.Int64> IdTarifa = null;
			public System.Int32 TipoAgrupacionAlbaran = (int)0;
			public System.Boolean ValidarTickets = false;
			public System.Nullable<System.Decimal> LimiteCreditoInternoVM = null;
			public System.Decimal LimiteCESCESolicitadoVM = (Decimal)0;
			public System.Decimal LimiteCESCEConcedidoVM = (Decimal)0;
			public System.Nullable<System.Int32> IdTipoPlanificacion = null;

			/// <summary>
			/// Backing fields for the related entities. Clone reads and writes them only through
			/// the matching ...Source properties, so any logic in those properties also runs on the
			/// copy.
			/// </summary>
			private Bancos _idBancoSource = null;
			private ClasificacionCliente _idClasificacionClienteSource = null;
			private Continente _idContinenteSource = null;
			private CuentasBancarias _idCuentaBancariaSource = null;
			private Domicilios _idDomicilioEnvioSource = null;
			private Domicilios _idDomicilioConsignadoSource = null;
			private FormaPagos _idFormaPagoSource = null;
			private GrupoEmpresarial _idGrupoEmpresarialSource = null;
			private Idiomas _idIdiomaSource = null;
			private Incoterm _idIncotermSource = null;
			private Monedas _idMonedaSource = null;
			private Monedas _idMonedaComisionSource = null;
			private Paises _idPaisSource = null;
			private Paises _idPaisFacturaSource = null;
			private Regiones _idRegionSource = null;
			private Representantes _idRepresentanteSource = null;
			private Representantes _idRepresentante2Source = null;
			private Sectores _idSectorSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoComision _tipoComisionSource = null;
			private TipoTransaccion _idTipoTransaccionSource = null;
			private Transportistas _idTransportistaSource = null;

			//Variables
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			#region EntityData Properties

			/// <summary>
			/// Reports the value held in currentEntityState, which starts as Added for every new
			/// instance. Clone copies it onto the copy as its last step, so a copy does not fall
			/// back to Added.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}

			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Builds a copy of this data object together with its related entities and child
			/// collections. existingCopies maps objects from the source graph to their copies. The
			/// same dictionary is passed to every nested MakeCopyOf call, so the whole copy
			/// operation shares one map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
                // A top-level caller may pass null. A new Hashtable is created here so that the
                // lookups and nested calls below always have a dictionary to work with.
                if (existingCopies == null)
                    existingCopies = new Hashtable();

				// copy the top level entity object
				ClientesEntityData copy = new ClientesEntityData();
				// IdCliente and OriginalIdCliente are members of this partial class declared
				// outside these fields. Both are copied so the copy keeps the current identifier
				// and the one it was loaded with.
				copy.IdCliente = IdCliente;
				copy.OriginalIdCliente = OriginalIdCliente;
		
				// Plain assignment is enough for these fields. Strings are immutable, and value
				// types and Nullable values are copied by value, so later changes to either object
				// do not affect the other.
				copy.IdSysEmpresa = IdSysEmpresa;
				copy.RazonSocial = RazonSocial;
				copy.CIFDNI = CIFDNI;
				copy.Empresa = Empresa;
				copy.Actividad = Actividad;
				copy.IdIdioma = IdIdioma;
				copy.IdSector = IdSector;
				copy.ObservacionesCliente = ObservacionesCliente;
				copy.TratamientoIVA = this.TratamientoIVA;
				copy.Bloqueado = Bloqueado;
				copy.DtoProntoPago = DtoProntoPago;
				copy.CopiasAlbaran = CopiasAlbaran;
				copy.CopiasFactura = CopiasFactura;
				copy.PeriodicidadFacturas = PeriodicidadFacturas;
				copy.AgruparAlbaranes = AgruparAlbaranes;
				copy.NumeroPagos = NumeroPagos;
				copy.DiasPrimerPago = DiasPrimerPago;
				copy.DiasSiguientesPagos = DiasSiguientesPagos;
				copy.DiaPago1 = DiaPago1;
				copy.DiaPago2 = DiaPago2;
				copy.InicioNoPago = InicioNoPago;
				copy.FinNoPago = FinNoPago;
				copy.MantenerCambioDivisa = MantenerCambioDivisa;
				copy.IdFormaPago = IdFormaPago;
				copy.IdBanco = IdBanco;
				copy.IdOficinaBanco = IdOficinaBanco;
				copy.DC = DC;
				copy.CCC = CCC;
				copy.IdRepresentante = IdRepresentante;
				copy.IdRepresentante2 = IdRepresentante2;
				copy.IdTransportista = IdTransportista;
				copy.IBAN = IBAN;
				copy.IdIncoterm = IdIncoterm;
				copy.TipoPortes = TipoPortes;
				copy.MunicipioIncoterm = MunicipioIncoterm;
				copy.VencimientoNatural = VencimientoNatural;
				copy.CuentaContable = CuentaContable;
				copy.LimiteCESCESolicitado = LimiteCESCESolicitado;
				copy.LimiteCESCEConcedido = LimiteCESCEConcedido;
				copy.Telefono = Telefono;
				copy.Telefono2 = Telefono2;
				copy.FAX = FAX;
				copy.EMail = EMail;
				copy.Web = Web;
				copy.IdRegion = IdRegion;
				copy.IdClasificacionCliente = IdClasificacionCliente;
				copy.Direccion = Direccion;
				copy.CodigoPostal = CodigoPostal;
				copy.Municipio = Municipio;
				copy.Provincia = Provincia;
				copy.IdPais = IdPais;
				copy.DireccionFactura = DireccionFactura;
				copy.CodigoPostalFactura = CodigoPostalFactura;
				copy.MunicipioFactura = MunicipioFactura;
				copy.ProvinciaFactura = ProvinciaFactura;
				copy.IdPaisFactura = IdPaisFactura;
				copy.IdMoneda = IdMoneda;
				copy.AlbaranValorado = AlbaranValorado;
				copy.IdCuentaBancaria = IdCuentaBancaria;
				copy.TipoExpedicion = TipoExpedicion;
				copy.FormaPago = FormaPago;
				copy.IdGrupoEmpresarial = IdGrupoEmpresarial;
				copy.ContarPago = this.ContarPago;
				copy.RazonSocialFactura = RazonSocialFactura;
				copy.ExtensionTelefono = ExtensionTelefono;
				copy.RefCliente = RefCliente;
				copy.FactorComision = FactorComision;
				copy.TipoComision = this.TipoComision;
				copy.IdContinente = IdContinente;
				copy.IdDomicilioEnvio = IdDomicilioEnvio;
				// This assigns the array reference, not a new array. A change made to the bytes
				// through either object is seen by both.
				copy.IdSysStamp = IdSysStamp;
				copy.IdAtradius = IdAtradius;
				copy.SujetoAtradius = SujetoAtradius;
				copy.OcultarEnPlanning = OcultarEnPlanning;
				copy.DestinatariosEnPlanning = DestinatariosEnPlanning;
				copy.CriticoPago = CriticoPago;
				copy.ReclamacionPara = ReclamacionPara;
				copy.ReclamacionCopia = ReclamacionCopia;
				copy.SujetoRPA = SujetoRPA;
				copy.IdDomicilioConsignado = IdDomicilioConsignado;
				copy.IdMonedaComision = IdMonedaComision;
				copy.IdTipoTransaccion = this.IdTipoTransaccion;
				copy.SujetoRPAExport = this.SujetoRPAExport;
				copy.DtoVentas = DtoVentas;
				copy.LimiteCreditoInterno = LimiteCreditoInterno;
				copy.IdTarifa = IdTarifa;
				copy.TipoAgrupacionAlbaran = this.TipoAgrupacionAlbaran;
				copy.ValidarTickets = ValidarTickets;
				copy.LimiteCreditoInternoVM = LimiteCreditoInternoVM;
				copy.LimiteCESCESolicitadoVM = LimiteCESCESolicitadoVM;
				copy.LimiteCESCEConcedidoVM = LimiteCESCEConcedidoVM;
				copy.IdTipoPlanificacion = IdTipoPlanificacion;
		
				// Each related entity follows the same two-way choice. If it is non-null and
				// already has an entry in existingCopies, the recorded copy is reused, so two
				// references to one source object still point to one object in the copied graph.
				// Otherwise the reference, which may be null, is handed to MakeCopyOf. The "as"
				// cast yields null if the result is not of the expected type.
				if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
					copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
				else
					copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;

				if (this.IdClasificacionClienteSource != null && existingCopies.Contains(this.IdClasificacionClienteSource))
					copy.IdClasificacionClienteSource = existingCopies[this.IdClasificacionClienteSource] as ClasificacionCliente;
				else
					copy.IdClasificacionClienteSource = MakeCopyOf(this.IdClasificacionClienteSource, existingCopies) as ClasificacionCliente;

				if (this.IdContinenteSource != null && existingCopies.Contains(this.IdContinenteSource))
					copy.IdContinenteSource = existingCopies[this.IdContinenteSource] as Continente;
				else
					copy.IdContinenteSource = MakeCopyOf(this.IdContinenteSource, existingCopies) as Continente;

				if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
					copy.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
				else
					copy.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;

				// IdDomicilioEnvioSource and IdDomicilioConsignadoSource share the Domicilios
				// type. If both point to the same instance and MakeCopyOf records the first copy
				// in existingCopies, the second check finds that copy instead of making another.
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

				if (this.IdGrupoEmpresarialSource != null && existingCopies.Contains(this.IdGrupoEmpresarialSource))
					copy.IdGrupoEmpresarialSource = existingCopies[this.IdGrupoEmpresarialSource] as GrupoEmpresarial;
				else
					copy.IdGrupoEmpresarialSource = MakeCopyOf(this.IdGrupoEmpresarialSource, existingCopies) as GrupoEmpresarial;

				if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
					copy.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
				else
					copy.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;

				if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
					copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
				else
					copy.IdIncotermSource = MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;

				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;

				// Like the two Domicilios references, the two Monedas references go through the
				// same dictionary check. Both Representantes and both Paises references are
				// handled the same way.
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
					copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
				else
					copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;

				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;

				if (this.IdPaisFacturaSource != null && existingCopies.Contains(this.IdPaisFacturaSource))
					copy.IdPaisFacturaSource = existingCopies[this.IdPaisFacturaSource] as Paises;
				else
					copy.IdPaisFacturaSource = MakeCopyOf(this.IdPaisFacturaSource, existingCopies) as Paises;

				if (this.IdRegionSource != null && existingCopies.Contains(this.IdRegionSource))
					copy.IdRegionSource = existingCopies[this.IdRegionSource] as Regiones;
				else
					copy.IdRegionSource = MakeCopyOf(this.IdRegionSource, existingCopies) as Regiones;

				if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
					copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
				else
					copy.IdRepresentanteSource = MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;

				if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
					copy.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
				else
					copy.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;

				if (this.IdSectorSource != null && existingCopies.Contains(this.IdSectorSource))
					copy.IdSectorSource = existingCopies[this.IdSectorSource] as Sectores;
				else
					copy.IdSectorSource = MakeCopyOf(this.IdSectorSource, existingCopies) as Sectores;

				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				else
					copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;

				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
					copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
				else
					copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;

				if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
					copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
				else
					copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;

				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;

				// The child collections skip the Contains check and always go through MakeCopyOf
				// with the shared dictionary. These use a direct cast rather than "as", so a
				// result of another type throws InvalidCastException instead of becoming null.
				copy.MuestraCollection = (TList<Muestra>)MakeCopyOf(MuestraCollection, existingCopies);
				copy.ExclusionesPaletCollection = (TList<ExclusionesPalet>)MakeCopyOf(ExclusionesPaletCollection, existingCopies);
				copy.FacturasCollection = (TList<Facturas>)MakeCopyOf(FacturasCollection, existingCopies);
				copy.GPGranjaCollection = (TList<GPGranja>)MakeCopyOf(GPGranjaCollection, existingCopies);
				copy.PotencialClienteFamiliaCollection = (TList<PotencialClienteFamilia>)MakeCopyOf(PotencialClienteFamiliaCollection, existingCopies);
				copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)MakeCopyOf(GPPesadaSalidaCollection, existingCopies);
				// Contracts are held in two separate collections, one for IdCliente and one for
				// IdClienteDestino. Each is copied in its own call, and both calls receive the
				// same existingCopies dictionary.
				copy.ContratosCollectionGetByIdCliente = (TList<Contratos>)MakeCopyOf(ContratosCollectionGetByIdCliente, existingCopies);
				copy.IdSysFormulaFormulaCollection_From_FormulaEmpresa = (TList<Formula>)MakeCopyOf(IdSysFormulaFormulaCollection_From_FormulaEmpresa, existingCopies);
				copy.ContratosCollectionGetByIdClienteDestino = (TList<Contratos>)MakeCopyOf(ContratosCollectionGetByIdClienteDestino, existingCopies);
				copy.GrupoComercialClienteCollection = (TList<GrupoComercialCliente>)MakeCopyOf(GrupoComercialClienteCollection, existingCopies);
				copy.OfertasCollectionGetByIdCliente = (TList<Ofertas>)MakeCopyOf(OfertasCollectionGetByIdCliente, existingCopies);
				copy.OFCollection = (TList<OF>)MakeCopyOf(OFCollection, existingCopies);
				copy.GPRecetaCollection = (TList<GPReceta>)MakeCopyOf(GPRecetaCollection, existingCopies);
				copy.AlbaranesCollectionGetByIdClienteDestino = (TList<Albaranes>)MakeCopyOf(AlbaranesCollectionGetByIdClienteDestino, existingCopies);
				copy.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>)MakeCopyOf(SGAPedidoSalidaCollection, existingCopies);
				copy.PedidosCollectionGetByIdCliente = (TList<Pedidos>)MakeCopyOf(PedidosCollectionGetByIdCliente, existingCopies);
				copy.ParamEspecArticulosClientesCollection = (TList<ParamEspecArticulosClientes>)MakeCopyOf(ParamEspecArticulosClientesCollection, existingCopies);
				copy.OfertasCollectionGetByIdClienteDestino = (TList<Ofertas>)MakeCopyOf(OfertasCollectionGetByIdClienteDestino, existingCopies);
				copy.OTMCollection = (TList<OTM>)MakeCopyOf(OTMCollection, existingCopies);
				// Collections whose names end in _From_... are copied exactly like the direct
				// child collections: one MakeCopyOf call each, with the shared dictionary.
				copy.IdFamiliaFamiliasCollection_From_PotencialClienteFamilia = (TList<Familias>)MakeCopyOf(IdFamiliaFamiliasCollection_From_PotencialClienteFamilia, existingCopies);
				copy.PedidosCollectionGetByIdClienteDestino = (TList<Pedidos>)MakeCopyOf(PedidosCollectionGetByIdClienteDestino, existingCopies);
				copy.ProcedimientoClienteCollection = (TList<ProcedimientoCliente>)MakeCopyOf(ProcedimientoClienteCollection, existingCopies);
				copy.FormulaEmpresaCollection = (TList<FormulaEmpresa>)MakeCopyOf(FormulaEmpresaCollection, existingCopies);
				copy.LineaOperacionOFCollection = (TList<LineaOperacionOF>)MakeCopyOf(LineaOperacionOFCollection, existingCopies);
				copy.IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente = (TList<GrupoComercial>)MakeCopyOf(IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente, existingCopies);
				copy.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)MakeCopyOf(ParametroProduccionClienteCollection, existingCopies);
				copy.GPPesadaPublicaCollection = (TList<GPPesadaPublica>)MakeCopyOf(GPPesadaPublicaCollection, existingCopies);
				copy.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(ProyectoCollection, existingCopies);
				copy.AlbaranesCollectionGetByIdCliente = (TList<Albaranes>)MakeCopyOf(AlbaranesCollectionGetByIdCliente, existingCopies);
				// Done after every other field so the copy ends up with the same EntityState as
				// the source. Without this line it would keep the Added default it received when
				// it was constructed.
				copy.EntityState = this.EntityState;
				return copy;
			}
				
			#endregion
		}
		#endregion	
		
		#region Event Handler		
		/// <summary>
		/// Signature for handlers of a cancelled add-new operation. It carries only the sender and
		/// a plain EventArgs, with no column or value.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e); 				
		#endregion
	}
	#endregion

	#region ClientesEventArgs class
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	public class ClientesEventArgs : System.EventArgs
	{
		/// <summary>
		/// The column the event refers to. Both constructors set it.
		/// </summary>
		private ClientesColumn column;
		/// <summary>
		/// Set only by the two-argument constructor. When the one-argument constructor is used it
		/// stays null, and Value returns null.
		/// </summary>
		private Object value;
				
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A ClientesColumn that represents the table column.</param>
		public ClientesEventArgs(ClientesColumn column)
		{
			// Only the column is recorded, so the Value property of these arguments returns null.
			this.column =	column;
		}  
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A ClientesColumn that represents the table column.</param>
		/// <param name="value">The new value.</param>
		public ClientesEventArgs(ClientesColumn column, Object value)
		{
			this.column	=	column;
			this.value	=	value;
		}

		/// <summary>
		/// Gets the Column.
		/// </summary>
		/// <value>The Column.</value>
		public ClientesColumn Column
		{
			get
			{
				return this.column;
			}
		}

		/// <summary>
		/// Gets NewValue.
		/// </summary>
		/// <value>The NewValue.</value>
		public Object Value
		{
			get
			{
				return value;
			}
		}
	}
	#endregion

	#region ClientesComparer	
	/// <summary>
	/// This class is an implementation of the IComparer interface,
	/// used to support strongly-typed sorting for the Clientes type.
	/// </summary>	
	public class ClientesComparer : System.Collections.Generic.IComparer<Clientes>	
	{
		/// <summary>
		/// With the parameterless constructor this holds the first (lowest) defined ClientesColumn member until
		/// WhichComparison is set.
		/// </summary>
		ClientesColumn whichComparison;		
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesComparer"/> class.
		/// </summary>
		public ClientesComparer()
		{

			// Enum.GetValues returns the members sorted by their underlying value, so index 0 is
			// the lowest one. If ClientesColumn had no members, GetValue(0) would throw
			// IndexOutOfRangeException.
			this.whichComparison = (ClientesColumn)Enum.GetValues(typeof(ClientesColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesComparer"/> class.
		/// </summary>
		/// <param name="column">A ClientesColumn that represents the table column.</param>
		public ClientesComparer(ClientesColumn column)
		{
			// Any ClientesColumn value is accepted as is. It is checked only when Compare turns it
			// into a property name.
			this.whichComparison = column;
		}
		/// <summary>
		/// Equality here means the selected column compares as equal (Compare returns 0). It is not
		/// reference identity, so two different customers with the same value in that column count
		/// as equal.
		/// </summary>
		public bool Equals(Clientes a, Clientes b) 
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Delegates to the entity's own hash code and ignores whichComparison. Passing a null
		/// entity throws NullReferenceException.
		/// </summary>
		public int GetHashCode(Clientes entity) 
		{
			return entity.GetHashCode();
		}
		/// <summary>
		/// Creates a new EntityPropertyComparer on every call, passing the enum member's name as a
		/// string. For example, a member named X is passed as "X". Because nothing is cached, a
		/// change to WhichComparison applies to the very next comparison.
		/// </summary>
		public int Compare(Clientes a, Clientes b) 
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,  b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public ClientesColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				// Changing the column between sorts is enough to re-sort by another column with
				// the same comparer instance.
				this.whichComparison = value;
			}
		}
	}
	#endregion
	
	#region ClientesKey class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Clientes"/> object.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public class ClientesKey : EntityKeyBase
	{
		#region Private Members
		
		/// <summary>
		/// The entity this key belongs to, if any. While it is non-null, the IdCliente setter also
		/// writes each new value into the entity.
		/// </summary>
		private ClientesBase entity;
		
		/// <summary>
		/// The key's own copy of the identifier. The getter returns this field and never reads it
		/// back from Entity.
		/// </summary>
		string _idCliente;
		
		#endregion
	
		#region Constructors
		
		/// <summary>
		/// Leaves both Entity and the identifier null. Load can fill the identifier later.
		/// </summary>
		public ClientesKey()
		{
		}
		
		/// <summary>
		/// Entity is assigned before IdCliente on purpose. The setter then writes the entity's own
		/// identifier back into the entity and also stores it in the key. With a null entity, both
		/// the entity reference and the identifier stay null.
		/// </summary>
		public ClientesKey(ClientesBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				this.IdCliente = entity.IdCliente;
			}
		}
		
		
		/// <summary>
		/// No entity is attached, so the value is stored only in the key.
		/// </summary>
		public ClientesKey(string _idCliente)
		{
			this.IdCliente = _idCliente;
		}
		#endregion
		
		#region Properties

		public ClientesBase Entity
		{
			get { return entity; }
			set { entity = value;}
		}
		
		public string IdCliente
		{
			get
			{
				return this._idCliente;
			}
			
			// The entity is updated first and the key's field second. A key built from an entity
			// therefore keeps the two in step for as long as Entity is not replaced.
			set
			{
				if(Entity != null)
				{
					Entity.IdCliente = value;
				}
				this._idCliente = value;
			}
		}
		
		#endregion
		
		#region Methods	
	
		/// <summary>
		/// Populates the key using the provided <see cref="IDictionary"/> values.
		/// </summary>
		/// <param name="values">The column values.</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged. An "IdCliente" entry that reads as null
			// is stored as string.Empty, not null. Any other entry is converted to string with
			// EntityUtil.ChangeType. The assignment goes through the IdCliente setter, so an
			// attached entity is updated too.
			if(values != null)
			{
				IdCliente = values["IdCliente"] != null ? (string)EntityUtil.ChangeType(values["IdCliente"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Converts the this instance to a dictionary.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> that represents the current state of the key.</returns>
		public override IDictionary ToDictionary()
		{
			// Builds a new Hashtable on every call, holding the single "IdCliente" entry. A caller
			// can change the returned dictionary without affecting the key.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdCliente", IdCliente);
			return values;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="ClientesKey"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="ClientesKey"/>.
		/// </returns>
		public override string ToString()
		{
			// Output ends with Environment.NewLine. For example, an identifier "C1" yields
			// "IdCliente: C1" followed by a line break, and a null identifier yields "IdCliente: "
			// followed by a line break.
			return string.Format("IdCliente: {0}{1}", IdCliente, System.Environment.NewLine);
		}
		#endregion	
	} // End Key Class
	#endregion
}

	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using Obvobex.Altrix.Model;

	namespace Obvobex.Altrix.Model 
	{
		#region AlbaranCompraBase class
		/// <summary>
		/// This class is the base class for the <see cref="AlbaranCompra"/> class.
		/// </summary>
		/// <remarks>
		/// The <see cref="AlbaranCompra"/> class contains all the higher level functionality for a single record in one of the AlbaranCompra table, whereas this class includes all properties and any
		/// functionality that is specific to the table itself and might not be appropriate for all derived classes.  
		///	</remarks>
		public abstract partial class AlbaranCompraBase : EntityBase, Obvobex.Altrix.Model.IAlbaranCompra, IEntityId<AlbaranCompraKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
		{		
			#region AlbaranCompraEntityData class, for internal use only.
			/// <summary>
			/// This class is used internally by the <see cref="AlbaranCompra"/> and <see cref="AlbaranCompraBase"/> classes,
			/// and should not be used by developers for any reason.
			/// </summary>
			/// <remarks>
			/// Microsoft recommends that data of an object stored in memory be kept separate from the object itself. Thus,
			/// the AlbaranCompra system is set up in this manner, where an object is separated from its actual data, which is then
			/// exposed as properties.  This class is that data, though, as mentioned above, this class should not be used by
			/// anyone but the <see cref="AlbaranCompra"/> and <see cref="AlbaranCompraBase"/> classes. This may change in future releases of NetTiers,
			/// for further flexibility.
			///	</remarks>
			/// <example>
			/// <code>
			/// // NOTE. This is an example only and is one of the ways this class would be used. Developers
			/// // would use this class mainly for overriding the base class with a custom class.
			///	public partial class AlbaranCompra : AlbaranCompraBase
			///	{
			///			
			///		public AlbaranCompra() : this(new AlbaranCompraEntityData())
			///		{	
			///		}
			///			
			///		public AlbaranCompra(AlbaranCompraEntityData data) : base (data)
			///		{
			///		}
			///
			///	}
			/// </code>
			/// </example>
			public partial class AlbaranCompraEntityData : System.ICloneable, ICloneableEx
			{
				/// <summary>
				/// Creates a new object that is a copy of the current AlbaranCompraEntityData instance.
				/// </summary>
				/// <returns>An object that is a copy of the current instance.</returns>
				public object Clone(IDictionary existingCopies)
				{
					// A single map is shared through the whole copy, so a related record reached
					// from several places is copied once. A null map starts a fresh pass.
					if (existingCopies == null)
						existingCopies = new Hashtable();
								
					Obvobex.Altrix.Model.AlbaranCompraBase.AlbaranCompraEntityData copy = new Obvobex.Altrix.Model.AlbaranCompraBase.AlbaranCompraEntityData();

					// Scalar columns are assigned one by one. Strings and value types need no
					// further copying, but IdSysStamp is a byte array, so the copy and the source
					// hold the same array instance.
					copy.IdSysAlbaran = this.IdSysAlbaran;
					// The original key travels with the current key, so a copy whose key is
					// changed still knows which row it was loaded from.
					copy.OriginalIdSysAlbaran = this.OriginalIdSysAlbaran;
						copy.EjercicioAlbaran = this.EjercicioAlbaran;
						copy.IdAlbaran = this.IdAlbaran;
						copy.EjercicioContrato = this.EjercicioContrato;
						copy.IdContrato = this.IdContrato;
						copy.EjercicioPedido = this.EjercicioPedido;
						copy.IdPedido = this.IdPedido;
						copy.EjercicioFactura = this.EjercicioFactura;
						copy.IdFactura = this.IdFactura;
						copy.FechaAlbaran = this.FechaAlbaran;
						copy.EstadoAlbaranCompra = this.EstadoAlbaranCompra;
						copy.IdProveedor = this.IdProveedor;
						copy.IdAlbaranDelProveedor = this.IdAlbaranDelProveedor;
						copy.NumLineas = this.NumLineas;
						copy.ObservacionesAlbaran = this.ObservacionesAlbaran;
						copy.BaseImponible = this.BaseImponible;
						copy.ImporteTotal = this.ImporteTotal;
						copy.ImporteIVA = this.ImporteIVA;
						copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
						copy.IdMoneda = this.IdMoneda;
						copy.TratamientoIVA = this.TratamientoIVA;
						copy.DtoProntoPago = this.DtoProntoPago;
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
						copy.ObservacionesFactura = this.ObservacionesFactura;
						copy.IdTransportista = this.IdTransportista;
						copy.ImporteTransporte = this.ImporteTransporte;
						copy.IdBanco = this.IdBanco;
						copy.IdOficinaBanco = this.IdOficinaBanco;
						copy.DC = this.DC;
						copy.CCC = this.CCC;
						copy.IBAN = this.IBAN;
						copy.TipoExpedicion = this.TipoExpedicion;
						copy.FechaHoraDescarga = this.FechaHoraDescarga;
						copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
						copy.MatriculaVehiculo = this.MatriculaVehiculo;
						copy.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
						copy.HoraSalidaVehiculo = this.HoraSalidaVehiculo;
						copy.FactorCambioDivisas = this.FactorCambioDivisas;
						copy.MantenerCambioDivisa = this.MantenerCambioDivisa;
						copy.DireccionEnvio = this.DireccionEnvio;
						copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
						copy.ProvinciaEnvio = this.ProvinciaEnvio;
						copy.MunicipioEnvio = this.MunicipioEnvio;
						copy.IdPaisEnvio = this.IdPaisEnvio;
						copy.IdCheckList = this.IdCheckList;
						copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
						copy.IdResponsableDescarga = this.IdResponsableDescarga;
						copy.DtoCompras = this.DtoCompras;
						copy.ImporteDtoComprasLinea = this.ImporteDtoComprasLinea;
						copy.ImporteDtoCompras = this.ImporteDtoCompras;
						copy.IdDepartamento = this.IdDepartamento;
						copy.IdUsuarioSolicita = this.IdUsuarioSolicita;
						copy.IdProyecto = this.IdProyecto;
						copy.Bloqueado = this.Bloqueado;
						copy.IdSysContrato = this.IdSysContrato;
						copy.IdSysPedido = this.IdSysPedido;
						copy.IdSysFactura = this.IdSysFactura;
						copy.IdRepresentante = this.IdRepresentante;
						copy.TipoComision = this.TipoComision;
						copy.ImporteComision = this.ImporteComision;
						copy.FactorComision = this.FactorComision;
						copy.IdSysImportacion = this.IdSysImportacion;
						copy.IdIncidencia = this.IdIncidencia;
						copy.BaseImponibleEuro = this.BaseImponibleEuro;
						copy.ImporteTotalEuro = this.ImporteTotalEuro;
						copy.ImporteIVAEuro = this.ImporteIVAEuro;
						copy.MuelleDescarga = this.MuelleDescarga;
						copy.GastosTransporte = this.GastosTransporte;
						copy.GastosSeguros = this.GastosSeguros;
						copy.GastosFletes = this.GastosFletes;
						copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
						copy.GastosAranceles = this.GastosAranceles;
						copy.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
						copy.SujetoAranceles = this.SujetoAranceles;
						copy.IdPaisProcedencia = this.IdPaisProcedencia;
						copy.IdTipoTratamiento = this.IdTipoTratamiento;
						copy.IdMonedaComision = this.IdMonedaComision;
						copy.IdTipoTransaccion = this.IdTipoTransaccion;
						copy.SujetoRPAImport = this.SujetoRPAImport;
						copy.SeguroTransporte = this.SeguroTransporte;
						copy.IdSysAlbaranTransporte = this.IdSysAlbaranTransporte;
						copy.IdPlan = this.IdPlan;
						copy.IdTarifa = this.IdTarifa;
						copy.BaseRetencion = this.BaseRetencion;
						copy.BaseRetencionEuro = this.BaseRetencionEuro;
						copy.IdSerieAlbaranCompra = this.IdSerieAlbaranCompra;
						copy.IdSysStamp = this.IdSysStamp;
						copy.Conductor = this.Conductor;
						copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
						copy.TipoRectificativa = this.TipoRectificativa;
						copy.IdDomicilioProcedencia = this.IdDomicilioProcedencia;
						copy.DireccionProcedencia = this.DireccionProcedencia;
						copy.CodigoPostalProcedencia = this.CodigoPostalProcedencia;
						copy.ProvinciaProcedencia = this.ProvinciaProcedencia;
						copy.MunicipioProcedencia = this.MunicipioProcedencia;
						copy.IdPaisProcedencia2 = this.IdPaisProcedencia2;
						copy.GastosVarios = this.GastosVarios;
						copy.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
						copy.Procedencia = this.Procedencia;
						copy.IdSysConductor = this.IdSysConductor;
						copy.MatriculaRemolque = this.MatriculaRemolque;
						copy.CIFDNI = this.CIFDNI;
						copy.Transportista = this.Transportista;
						copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
						copy.ImporteRetencion = this.ImporteRetencion;
						copy.ImporteRetencionEuro = this.ImporteRetencionEuro;
						copy.IdSysCentroProductivo = this.IdSysCentroProductivo;

					// Each related record is looked up in the map first, so a record already
					// copied earlier in this pass is reused rather than copied again. This keeps
					// the copied object graph the same shape as the source.
					if (this.IdSysAlbaranTransporteSource != null && existingCopies.Contains(this.IdSysAlbaranTransporteSource))
						copy.IdSysAlbaranTransporteSource = existingCopies[this.IdSysAlbaranTransporteSource] as AlbaranCompra;
					else
						copy.IdSysAlbaranTransporteSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysAlbaranTransporteSource, existingCopies) as AlbaranCompra;

					if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
						copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
					else
						copy.IdBancoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;

					if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
						copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
					else
						copy.IdSysCentroProductivoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;

					if (this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
						copy.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
					else
						copy.IdCheckListSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;

					if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
						copy.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as ContratosCompra;
					else
						copy.IdSysContratoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as ContratosCompra;

					if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
						copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
					else
						copy.IdDepartamentoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;

					if (this.IdDomicilioEnvioSource != null && existingCopies.Contains(this.IdDomicilioEnvioSource))
						copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
					else
						copy.IdDomicilioEnvioSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;

					if (this.IdDomicilioProcedenciaSource != null && existingCopies.Contains(this.IdDomicilioProcedenciaSource))
						copy.IdDomicilioProcedenciaSource = existingCopies[this.IdDomicilioProcedenciaSource] as Domicilios;
					else
						copy.IdDomicilioProcedenciaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdDomicilioProcedenciaSource, existingCopies) as Domicilios;

					if (this.IdResponsableDescargaSource != null && existingCopies.Contains(this.IdResponsableDescargaSource))
						copy.IdResponsableDescargaSource = existingCopies[this.IdResponsableDescargaSource] as Empleados;
					else
						copy.IdResponsableDescargaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdResponsableDescargaSource, existingCopies) as Empleados;

					if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
						copy.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
					else
						copy.IdSysFacturaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;

					if (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
						copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
					else
						copy.IdFormaPagoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;

					if (this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
						copy.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
					else
						copy.IdSysConductorSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;

					if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
						copy.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Importacion;
					else
						copy.IdSysImportacionSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Importacion;

					if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
						copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
					else
						copy.IdIncidenciaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;

					if (this.IdIncotermSource != null && existingCopies.Contains(this.IdIncotermSource))
						copy.IdIncotermSource = existingCopies[this.IdIncotermSource] as Incoterm;
					else
						copy.IdIncotermSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdIncotermSource, existingCopies) as Incoterm;

					if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
						copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
					else
						copy.IdMonedaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;

					if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
						copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
					else
						copy.IdMonedaComisionSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;

					if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
						copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
					else
						copy.IdPaisSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;

					if (this.IdPaisEnvioSource != null && existingCopies.Contains(this.IdPaisEnvioSource))
						copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
					else
						copy.IdPaisEnvioSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;

					if (this.IdPaisProcedenciaSource != null && existingCopies.Contains(this.IdPaisProcedenciaSource))
						copy.IdPaisProcedenciaSource = existingCopies[this.IdPaisProcedenciaSource] as Paises;
					else
						copy.IdPaisProcedenciaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdPaisProcedenciaSource, existingCopies) as Paises;

					if (this.IdPaisProcedencia2Source != null && existingCopies.Contains(this.IdPaisProcedencia2Source))
						copy.IdPaisProcedencia2Source = existingCopies[this.IdPaisProcedencia2Source] as Paises;
					else
						copy.IdPaisProcedencia2Source = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdPaisProcedencia2Source, existingCopies) as Paises;

					if (this.IdSysPedidoSource != null && existingCopies.Contains(this.IdSysPedidoSource))
						copy.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as PedidosCompra;
					else
						copy.IdSysPedidoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSysPedidoSource, existingCopies) as PedidosCompra;

					if (this.IdPlanSource != null && existingCopies.Contains(this.IdPlanSource))
						copy.IdPlanSource = existingCopies[this.IdPlanSource] as Plan;
					else
						copy.IdPlanSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdPlanSource, existingCopies) as Plan;

					if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
						copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
					else
						copy.IdProveedorSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;

					if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
						copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
					else
						copy.IdProyectoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;

					if (this.IdRepresentanteSource != null && existingCopies.Contains(this.IdRepresentanteSource))
						copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
					else
						copy.IdRepresentanteSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;

					if (this.IdSerieAlbaranCompraSource != null && existingCopies.Contains(this.IdSerieAlbaranCompraSource))
						copy.IdSerieAlbaranCompraSource = existingCopies[this.IdSerieAlbaranCompraSource] as Series;
					else
						copy.IdSerieAlbaranCompraSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdSerieAlbaranCompraSource, existingCopies) as Series;

					if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
						copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
					else
						copy.IdTarifaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;

					if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
						copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
					else
						copy.TipoComisionSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;

					if (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
						copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
					else
						copy.IdTipoTransaccionSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;

					if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
						copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
					else
						copy.IdTipoTratamientoSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;

					if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
						copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
					else
						copy.IdTransportistaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;

					if (this.IdUsuarioSolicitaSource != null && existingCopies.Contains(this.IdUsuarioSolicitaSource))
						copy.IdUsuarioSolicitaSource = existingCopies[this.IdUsuarioSolicitaSource] as Usuarios;
					else
						copy.IdUsuarioSolicitaSource = Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.IdUsuarioSolicitaSource, existingCopies) as Usuarios;

					// Collections are copied after the single references, using the same map. A
					// child that points back to a record copied above then gets that existing
					// copy.
					copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
					copy.AlbaranCompraCollection = (TList<AlbaranCompra>)Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
					copy.LineaAlbaranCompraInspeccionCollection = (TList<LineaAlbaranCompraInspeccion>)Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.LineaAlbaranCompraInspeccionCollection, existingCopies);
					copy.RelacionCompraVentaCollection = (TList<RelacionCompraVenta>)Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.RelacionCompraVentaCollection, existingCopies);
					copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>)Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
					// The entity state is copied as well. The copy is then treated by the data
					// layer the same way as the source: added, changed or unchanged.
					copy.ParteOTMCollection = (TList<ParteOTM>)Obvobex.Altrix.Model.AlbaranCompraBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);			copy.EntityState = this.EntityState;

					return copy;
				}				
				#region Data Properties

				/// <summary>
				/// Contains the current entity state, which lets us know what state the entity is in, so we can determine
				/// what to call on the database layer. This is in here for retrieval purposes, because the layer below the entity
				/// shouldn't need to have an idea of the state at all.
				/// </summary>
				/// <value>The entity state.</value>
				[Browsable(false), XmlIgnore()]
				public EntityState EntityState
				{
					// This is plain storage with no validation, so any state value is accepted.
					get
					{
						return currentEntityState;
					}
					set
					{
						currentEntityState = value;
					}
				}
				/// <summary>The current entity state. </summary>
				private EntityState currentEntityState = EntityState.Added;
				/// <summary>The EjercicioAlbaranColumn column.</summary>
					public int EjercicioAlbaran = 0;
				/// <summary>The IdAlbaranColumn column.</summary>
					public string IdAlbaran = string.Empty;
				/// <summary>The EjercicioContratoColumn column.</summary>
					public int? EjercicioContrato = null;
				/// <summary>The IdContratoColumn column.</summary>
					public string IdContrato = null;
				/// <summary>The EjercicioPedidoColumn column.</summary>
					public int? EjercicioPedido = null;
				/// <summary>The IdPedidoColumn column.</summary>
					public string IdPedido = null;
				/// <summary>The EjercicioFacturaColumn column.</summary>
					public int? EjercicioFactura = null;
				/// <summary>The IdFacturaColumn column.</summary>
					public string IdFactura = null;
				/// <summary>The FechaAlbaranColumn column.</summary>
					public DateTime FechaAlbaran = System.DateTime.MinValue;
				/// <summary>The EstadoAlbaranCompraColumn column.</summary>
					public int EstadoAlbaranCompra = 0;
				/// <summary>The IdProveedorColumn column.</summary>
					public string IdProveedor = string.Empty;
				/// <summary>The IdAlbaranDelProveedorColumn column.</summary>
					public string IdAlbaranDelProveedor = null;
				/// <summary>The NumLineasColumn column.</summary>
					public int NumLineas = 0;
				/// <summary>The ObservacionesAlbaranColumn column.</summary>
					public string ObservacionesAlbaran = null;
				/// <summary>The BaseImponibleColumn column.</summary>
					public decimal BaseImponible = 0m;
				/// <summary>The ImporteTotalColumn column.</summary>
					public decimal ImporteTotal = 0m;
				/// <summary>The ImporteIVAColumn column.</summary>
					public decimal ImporteIVA = 0m;
				/// <summary>The ImporteDtoProntoPagoColumn column.</summary>
					public decimal ImporteDtoProntoPago = 0m;
				/// <summary>The IdMonedaColumn column.</summary>
					public string IdMoneda = string.Empty;
				/// <summary>The TratamientoIVAColumn column.</summary>
					public int TratamientoIVA = 0;
				/// <summary>The DtoProntoPagoColumn column.</summary>
					public decimal DtoProntoPago = 0.0m;
				/// <summary>The DireccionColumn column.</summary>
					public string Direccion = null;
				/// <summary>The CodigoPostalColumn column.</summary>
					public string CodigoPostal = null;
				/// <summary>The ProvinciaColumn column.</summary>
					public string Provincia = null;
				/// <summary>The MunicipioColumn column.</summary>
					public string Municipio = null;
				/// <summary>The IdPaisColumn column.</summary>
					public string IdPais = null;
				/// <summary>The IdFormaPagoColumn column.</summary>
					public string IdFormaPago = null;
				/// <summary>The FormaPagoColumn column.</summary>
					public string FormaPago = null;
				/// <summary>The NumeroPagosColumn column.</summary>
					public int? NumeroPagos = null;
				/// <summary>The DiasPrimerPagoColumn column.</summary>
					public int? DiasPrimerPago = null;
				/// <summary>The DiasSiguientesPagosColumn column.</summary>
					public int? DiasSiguientesPagos = null;
				/// <summary>The DiaPago1Column column.</summary>
					public int? DiaPago1 = null;
				/// <summary>The DiaPago2Column column.</summary>
					public int? DiaPago2 = null;
				/// <summary>The InicioNoPagoColumn column.</summary>
					public DateTime? InicioNoPago = null;
				/// <summary>The FinNoPagoColumn column.</summary>
					public DateTime? FinNoPago = null;
				/// <summary>The TipoPortesColumn column.</summary>
					public string TipoPortes = null;
				/// <summary>The IdIncotermColumn column.</summary>
					public string IdIncoterm = null;
				/// <summary>The MunicipioIncotermColumn column.</summary>
					public string MunicipioIncoterm = null;
				/// <summary>The VencimientoNaturalColumn column.</summary>
					public bool VencimientoNatural = false;
				/// <summary>The ObservacionesFacturaColumn column.</summary>
					public string ObservacionesFactura = null;
				/// <summary>The IdTransportistaColumn column.</summary>
					public string IdTransportista = null;
				/// <summary>The ImporteTransporteColumn column.</summary>
					public decimal ImporteTransporte = 0m;
				/// <summary>The IdBancoColumn column.</summary>
					public string IdBanco = null;
				/// <summary>The IdOficinaBancoColumn column.</summary>
					public string IdOficinaBanco = null;
				/// <summary>The DCColumn column.</summary>
					public string DC = null;
				/// <summary>The CCCColumn column.</summary>
					public string CCC = null;
				/// <summary>The IBANColumn column.</summary>
					public string IBAN = null;
				/// <summary>The TipoExpedicionColumn column.</summary>
					public string TipoExpedicion = null;
				/// <summary>The FechaHoraDescargaColumn column.</summary>
					public DateTime? FechaHoraDescarga = null;
				/// <summary>The ObservacionesExpedicionColumn column.</summary>
					public string ObservacionesExpedicion = null;
				/// <summary>The MatriculaVehiculoColumn column.</summary>
					public string MatriculaVehiculo = null;
				/// <summary>The HoraLlegadaVehiculoColumn column.</summary>
					public DateTime? HoraLlegadaVehiculo = null;
				/// <summary>The HoraSalidaVehiculoColumn column.</summary>
					public DateTime? HoraSalidaVehiculo = null;
				/// <summary>The FactorCambioDivisasColumn column.</summary>
					public decimal FactorCambioDivisas = 0.0m;
				/// <summary>The MantenerCambioDivisaColumn column.</summary>
					public bool MantenerCambioDivisa = false;
				/// <summary>The DireccionEnvioColumn column.</summary>
					public string DireccionEnvio = null;
				/// <summary>The CodigoPostalEnvioColumn column.</summary>
					public string CodigoPostalEnvio = null;
				/// <summary>The ProvinciaEnvioColumn column.</summary>
					public string ProvinciaEnvio = null;
				/// <summary>The MunicipioEnvioColumn column.</summary>
					public string MunicipioEnvio = null;
				/// <summary>The IdPaisEnvioColumn column.</summary>
					public string IdPaisEnvio = null;
				/// <summary>The IdCheckListColumn column.</summary>
					public long? IdCheckList = null;
				/// <summary>The IdDomicilioEnvioColumn column.</summary>
					public int? IdDomicilioEnvio = null;
				/// <summary>The IdResponsableDescargaColumn column.</summary>
					public string IdResponsableDescarga = null;
				/// <summary>The DtoComprasColumn column.</summary>
					public decimal DtoCompras = 0.0m;
				/// <summary>The ImporteDtoComprasLineaColumn column.</summary>
					public decimal ImporteDtoComprasLinea = 0m;
				/// <summary>The ImporteDtoComprasColumn column.</summary>
					public decimal ImporteDtoCompras = 0m;
				/// <summary>The IdDepartamentoColumn column.</summary>
					public string IdDepartamento = null;
				/// <summary>The IdUsuarioSolicitaColumn column.</summary>
					public string IdUsuarioSolicita = null;
				/// <summary>The IdProyectoColumn column.</summary>
					public string IdProyecto = null;
				/// <summary>The BloqueadoColumn column.</summary>
					public bool Bloqueado = false;
				/// <summary>The IdSysContratoColumn column.</summary>
					public long? IdSysContrato = null;
				/// <summary>The IdSysPedidoColumn column.</summary>
					public long? IdSysPedido = null;
				/// <summary>The IdSysFacturaColumn column.</summary>
					public long? IdSysFactura = null;
				/// <summary>The IdRepresentanteColumn column.</summary>
					public string IdRepresentante = null;
				/// <summary>The TipoComisionColumn column.</summary>
					public int TipoComision = 0;
				/// <summary>The ImporteComisionColumn column.</summary>
					public decimal ImporteComision = 0m;
				/// <summary>The FactorComisionColumn column.</summary>
					public decimal FactorComision = 0m;
				/// <summary>The IdSysImportacionColumn column.</summary>
					public long? IdSysImportacion = null;
				/// <summary>The IdIncidenciaColumn column.</summary>
					public long? IdIncidencia = null;
				/// <summary>The BaseImponibleEuroColumn column.</summary>
					public decimal BaseImponibleEuro = 0m;
				/// <summary>The ImporteTotalEuroColumn column.</summary>
					public decimal ImporteTotalEuro = 0m;
				/// <summary>The ImporteIVAEuroColumn column.</summary>
					public decimal ImporteIVAEuro = 0m;
				/// <summary>The MuelleDescargaColumn column.</summary>
					public string MuelleDescarga = null;
				/// <summary>The GastosTransporteColumn column.</summary>
					public decimal GastosTransporte = 0m;
				/// <summary>The GastosSegurosColumn column.</summary>
					public decimal GastosSeguros = 0m;
				/// <summary>The GastosFletesColumn column.</summary>
					public decimal GastosFletes = 0m;
				/// <summary>The PorcentajeGastosSegurosColumn column.</summary>
					public decimal PorcentajeGastosSeguros = 0.0m;
				/// <summary>The GastosArancelesColumn column.</summary>
					public decimal GastosAranceles = 0m;
				/// <summary>The PorcentajeGastosArancelesColumn column.</summary>
					public decimal PorcentajeGastosAranceles = 0.0m;
				/// <summary>The SujetoArancelesColumn column.</summary>
					public bool SujetoAranceles = false;
				/// <summary>The IdPaisProcedenciaColumn column.</summary>
					public string IdPaisProcedencia = null;
				/// <summary>The IdTipoTratamientoColumn column.</summary>
					public int? IdTipoTratamiento = null;
				/// <summary>The IdMonedaComisionColumn column.</summary>
					public string IdMonedaComision = null;
				/// <summary>The IdTipoTransaccionColumn column.</summary>
					public int? IdTipoTransaccion = null;
				/// <summary>The SujetoRPAImportColumn column.</summary>
					public int SujetoRPAImport = 0;
				/// <summary>The SeguroTransporteColumn column.</summary>
					public bool SeguroTransporte = false;
				/// <summary>The IdSysAlbaranTransporteColumn column.</summary>
					public long? IdSysAlbaranTransporte = null;
				/// <summary>The IdPlanColumn column.</summary>
					public int? IdPlan = null;
				/// <summary>The IdTarifaColumn column.</summary>
					public long? IdTarifa = null;
				/// <summary>The BaseRetencionColumn column.</summary>
					public decimal BaseRetencion = 0m;
				/// <summary>The BaseRetencionEuroColumn column.</summary>
					public decimal BaseRetencionEuro = 0m;
				/// <summary>The IdSerieAlbaranCompraColumn column.</summary>
					public string IdSerieAlbaranCompra = string.Empty;
				/// <summary>The IdSysStampColumn column.</summary>
					public byte[] IdSysStamp = new byte[0];
				/// <summary>The ConductorColumn column.</summary>
					public string Conductor = null;
				/// <summary>The IdSysFacturaOriginalColumn column.</summary>
					public long? IdSysFacturaOriginal = null;
				/// <summary>The TipoRectificativaColumn column.</summary>
					public int TipoRectificativa = 0;
				/// <summary>The IdDomicilioProcedenciaColumn column.</summary>
					public int? IdDomicilioProcedencia = null;
				/// <summary>The DireccionProcedenciaColumn column.</summary>
					public string DireccionProcedencia = null;
				/// <summary>The CodigoPostalProcedenciaColumn column.</summary>
					public string CodigoPostalProcedencia = null;
				/// <summary>The ProvinciaProcedenciaColumn column.</summary>
					public string ProvinciaProcedencia = null;
				/// <summary>The MunicipioProcedenciaColumn column.</summary>
					public string MunicipioProcedencia = null;
				/// <summary>The IdPaisProcedencia2Column column.</summary>
					public string IdPaisProcedencia2 = null;
				/// <summary>The GastosVariosColumn column.</summary>
					public decimal GastosVarios = 0m;
				/// <summary>The CodigoPrecintoContainerColumn column.</summary>
					public string CodigoPrecintoContainer = null;
				/// <summary>The ProcedenciaColumn column.</summary>
					public string Procedencia = null;
				/// <summary>The IdSysConductorColumn column.</summary>
					public long? IdSysConductor = null;
				/// <summary>The MatriculaRemolqueColumn column.</summary>
					public string MatriculaRemolque = null;
				/// <summary>The CIFDNIColumn column.</summary>
					public string CIFDNI = null;
				/// <summary>The TransportistaColumn column.</summary>
					public string Transportista = null;
				/// <summary>The ValidarCentroProductivoColumn column.</summary>
					public bool? ValidarCentroProductivo = null;
				/// <summary>The ImporteRetencionColumn column.</summary>
					public decimal? ImporteRetencion = null;
				/// <summary>The ImporteRetencionEuroColumn column.</summary>
					public decimal? ImporteRetencionEuro = null;
				/// <summary>The IdSysCentroProductivoColumn column.</summary>
					public int? IdSysCentroProductivo = null;
				/// <summary>
				/// These backing fields hold the related records behind the foreign key columns.
				/// Each stays null until something assigns it, and Clone copies each one through
				/// the shared map.
				/// </summary>
				private AlbaranCompra _idSysAlbaranTransporteSource = null;
				private Bancos _idBancoSource = null;
				private CentrosProductivos _idSysCentroProductivoSource = null;
				private CheckList _idCheckListSource = null;
				private ContratosCompra _idSysContratoSource = null;
				private Departamentos _idDepartamentoSource = null;
				private Domicilios _idDomicilioEnvioSource = null;
				private Domicilios _idDomicilioProcedenciaSource = null;
				private Empleados _idResponsableDescargaSource = null;
				private FacturaCompra _idSysFacturaSource = null;
				private FormaPagos _idFormaPagoSource = null;
				private GPConductor _idSysConductorSource = null;
				private Importacion _idSysImportacionSource = null;
				private Incidencia _idIncidenciaSource = null;
				private Incoterm _idIncotermSource = null;
				private Monedas _idMonedaSource = null;
				private Monedas _idMonedaComisionSource = null;
				private Paises _idPaisSource = null;
				private Paises _idPaisEnvioSource = null;
				private Paises _idPaisProcedenciaSource = null;
				private Paises _idPaisProcedencia2Source = null;
				private PedidosCompra _idSysPedidoSource = null;
				private Plan _idPlanSource = null;
				private Proveedor _idProveedorSource = null;
				private Proyecto _idProyectoSource = null;
				private Representantes _idRepresentanteSource = null;
				private Series _idSerieAlbaranCompraSource = null;
				private Tarifa _idTarifaSource = null;
				private TipoComision _tipoComisionSource = null;
				private TipoTransaccion _idTipoTransaccionSource = null;
				private TipoTratamiento _idTipoTratamientoSource = null;
				private Transportistas _idTransportistaSource = null;
				private Usuarios _idUsuarioSolicitaSource = null;

				#endregion
			}
			#endregion

			/// <summary>
			/// Represents the method that handles the cancellation of a new item being added.
			/// </summary>
			public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		}
		#endregion

		#region AlbaranCompraComparer
		/// <summary>
		/// An <see cref="IComparer{T}"/> to enable ordering an entity list by a particular field.
		/// </summary>
		public class AlbaranCompraComparer : System.Collections.Generic.IComparer<AlbaranCompra>
		{		
			/// <summary>
			/// When the parameterless constructor is used, this field keeps the enum's first (lowest)
			/// defined member. Compare then orders by that column.
			/// </summary>
			AlbaranCompraColumn whichComparison;
			
			/// <summary>
			/// A standard constructor, which performs no ordering.
			/// </summary>
			/// <remarks>Currently, it is unused.</remarks>
			public AlbaranCompraComparer()
			{
				whichComparison = (AlbaranCompraColumn)Enum.GetValues(typeof(AlbaranCompraColumn)).GetValue(0);
			}

			/// <summary>
			/// Constructs a comparer based on the passed in column.
			/// </summary>
			/// <param name="column">The column to compare items by.</param>
			public AlbaranCompraComparer(AlbaranCompraColumn column)
			{
				// The column is stored by value. Later changes go only through WhichComparison.
				whichComparison = column;
			}

			/// <summary>
			/// Determines whether the specified <see cref="AlbaranCompra"/> instances are considered equal.
			/// </summary>
			/// <param name="a">The first <see cref="AlbaranCompra"/> instance.</param>
			/// <param name="b">The second <see cref="AlbaranCompra"/> instance.</param>
			/// <returns>
			/// 	<c>true</c> if the specified instances are equal; otherwise, <c>false</c>.
			/// </returns>
			public bool Equals(AlbaranCompra a, AlbaranCompra b)
			{
				// Two notes count as equal when the selected column compares equal. They can be
				// different notes with different keys.
				return this.Compare(a, b) == 0;
			}

			/// <summary>
			/// Gets the hash code for the specified <see cref="AlbaranCompra"/> instance.
			/// </summary>
			/// <param name="entity">The <see cref="AlbaranCompra"/> instance.</param>
			/// <returns>The instance's hash code.</returns>
			public int GetHashCode(AlbaranCompra entity)
			{
				// The hash comes from the entity itself and does not depend on WhichComparison.
				return entity.GetHashCode();
			}

			/// <summary>
			/// Compares two <see cref="AlbaranCompra"/> instances by the selected column.
			/// </summary>
			/// <param name="a">The first <see cref="AlbaranCompra"/> instance.</param>
			/// <param name="b">The second <see cref="AlbaranCompra"/> instance.</param>
			/// <returns>A value indicating the relative order of the instances.</returns>
			public int Compare(AlbaranCompra a, AlbaranCompra b)
			{
				// The comparer is built from the column's enum name, so each enum member must
				// match a property name on the entity. A new comparer is created on every call.
				EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
				return epc.Compare(a, b);
			}
			
			/// <summary>
			/// Gets or sets which comparison to use when performing a compare.
			/// </summary>
			public AlbaranCompraColumn WhichComparison
			{
				get { return whichComparison; }
				// Changing this affects every later Compare call, including those during a sort
				// that is already running.
				set { whichComparison = value; }
			}
		}
		#endregion

		#region AlbaranCompraEventArgs
		/// <summary>
		/// This class is used for events thrown by the <see cref="AlbaranCompra"/>.
		/// </summary>
		public class AlbaranCompraEventArgs : System.EventArgs
		{
			/// <summary>
			/// With the one-argument constructor, value stays null. A handler cannot tell that case
			/// from a column whose new value is null.
			/// </summary>
			private AlbaranCompraColumn column;
			private object value;

			/// <summary>
			/// A simple constructor for initializing the object.
			/// </summary>
			/// <param name="column">The column that was changed.</param>
			public AlbaranCompraEventArgs(AlbaranCompraColumn column)
			{
				this.column = column;
			}
			
			/// <summary>
			/// A simple constructor for initializing the object.
			/// </summary>
			/// <param name="column">The column that was changed.</param>
			/// <param name="value">The current value of the column being changed.</param>
			public AlbaranCompraEventArgs(AlbaranCompraColumn column, object value)
			{
				this.column = column;
				// The value is stored as given, without conversion or copying.
				this.value = value;
			}
			
			
			/// <summary>
			/// The column that was changed.
			/// </summary>
			public AlbaranCompraColumn Column
			{
				get
				{
					return this.column;
				}
			}
			
			/// <summary>
			/// The current value of the column being changed.
			/// </summary>
			public object Value
			{
				get
				{
					return this.value;
				}
			}
		}
		#endregion

	#region AlbaranCompraKey class	
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="AlbaranCompraBase"/> class.
	///	</summary>
	/// <remarks>
	/// The <see cref="AlbaranCompraKey"/> is a special class that allows easy tracking
	/// of the unique identifier values for <see cref="AlbaranCompraBase"/> entities. There
	/// are many cases where a unique key is needed on an entity without sending the entire entity itself,
	/// and this responds to that need.
	/// </remarks>
	/// <seealso cref="EntityKeyBase"/>
	[Serializable, CLSCompliant(true)]
	public class AlbaranCompraKey : EntityKeyBase
	{
		AlbaranCompraBase _entity;
		long _idSysAlbaran;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranCompraKey"/> class.
		/// </summary>
		public AlbaranCompraKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranCompraKey"/> class.
		/// </summary>
		public AlbaranCompraKey(AlbaranCompraBase entity)
		{
			// Entity is set before IdSysAlbaran, so the setter below writes the id back into that
			// same entity.
			this.Entity = entity;
			// With a null entity the key keeps its default id of 0.
			if(entity != null)
			{
				IdSysAlbaran = entity.IdSysAlbaran;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranCompraKey"/> class.
		/// </summary>
		/// <param name="_idSysAlbaran">Id sys albaran.</param>
		public AlbaranCompraKey(long _idSysAlbaran)
		{
			// This constructor has no entity, so the id is stored only in the key.
			this.IdSysAlbaran = _idSysAlbaran;
		}
		
		/// <summary>
		/// The Entity.
		/// </summary>
		public AlbaranCompraBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}

		/// <summary>
		/// IdSysAlbaran.
		/// </summary>
		public long IdSysAlbaran
		{
			get { return _idSysAlbaran; }
			set
			{
				// The id is written through to the attached entity, so the key and its entity
				// always hold the same IdSysAlbaran.
				if(this.Entity != null)
					this.Entity.IdSysAlbaran = value;
				_idSysAlbaran = value;
			}
		}
	
		/// <summary>
		/// Loads the values of this Key from the specified IDictionary.
		/// </summary>
		/// <param name="values">The IDictionary to load values from.</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if(values == null)
			{
				return;
			}
			// A missing entry and a null entry both set the id to 0. Any other value is converted
			// to long, and because the setter is used, the attached entity is updated too.
			IdSysAlbaran = values["IdSysAlbaran"] == null ? (long)0 : (long)EntityUtil.ChangeType(values["IdSysAlbaran"], typeof(long));
		}

		/// <summary>
		/// Converts the values of this Key to a IDictionary representation and returns it.
		/// </summary>
		/// <returns>An IDictionary representation of this Key.</returns>
		public override IDictionary ToDictionary() 
		{
			// A new Hashtable is built on each call, so callers may change it freely.
			IDictionary values = new Hashtable();
			// The key name matches the one Load reads, so ToDictionary followed by Load gives back
			// the same id.
			values.Add("IdSysAlbaran", IdSysAlbaran);
			return values;
		}
		
		/// <summary>
		/// Gets the Key as a string.
		/// </summary>
		/// <returns>A string representation of this Key.</returns>
		public override string ToString()
		{
			// For an id of 15 this gives "IdSysAlbaran: 15" followed by a line break.
			return String.Format("IdSysAlbaran: {0}{1}", IdSysAlbaran, Environment.NewLine);
		}
	}
	#endregion
}

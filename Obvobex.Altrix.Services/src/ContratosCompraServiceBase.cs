using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the service layer class for <see cref="ContratosCompra"/> entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ContratosCompraServiceBase : ServiceBase<ContratosCompra, ContratosCompraKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
	
		#region Convenience factory/accessor methods

		/// <summary>
		/// Optional convenience factory method that creates a new instance of ContratosCompra
		/// </summary>
		public static ContratosCompra CreateContratosCompra(int _ejercicioContrato, string _idContrato, long _idSysContrato, System.DateTime _fechaContrato, string _idProveedor, string _idContratoDelProveedor, bool _bloqueado, System.Nullable<System.DateTime> _fechaInicioContrato, System.Nullable<System.DateTime> _fechaFinContrato, System.Nullable<int> _acuerdoEntrega, System.Nullable<int> _numLineas, string _textoIntroductorioContrato, string _textoCierreContrato, string _observacionesContrato, string _idMoneda, int _estadoContrato, decimal _baseImponible, decimal _importeIVA, decimal _importeTotal, decimal _importeDtoProntoPago, decimal _dtoProntoPago, int _tratamientoIVA, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, bool _vencimientoNatural, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _idTransportista, System.Nullable<long> _idContacto, System.Nullable<bool> _entregaUnica, decimal _factorCambioDivisas, bool _mantenerCambioDivisa, int _contarPago, int _numPedidos, int _numAlbaranes, int _origenContrato, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, string _tipoExpedicion, System.Nullable<int> _idDomicilioEnvio, decimal _dtoCompras, decimal _importeDtoComprasLinea, decimal _importeDtoCompras, string _idDepartamento, string _idUsuarioSolicita, string _idProyecto, string _idRepresentante, int _tipoComision, decimal _importeComision, decimal _factorComision, decimal _gastosTransporte, decimal _gastosFletes, decimal _gastosSeguros, decimal _porcentajeGastosSeguros, decimal _gastosAranceles, decimal _porcentajeGastosAranceles, bool _sujetoAranceles, string _idPaisProcedencia, int _estadoEstimacion, string _idOfertaDelProveedor, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAImport, string _nombre, string _atencionDe, string _conCopia, int _documentoPara, bool _seguroTransporte, System.Nullable<int> _idPlan, System.Nullable<long> _idTarifa, System.Nullable<int> _idDomicilioProcedencia, string _direccionProcedencia, string _codigoPostalProcedencia, string _provinciaProcedencia, string _municipioProcedencia, string _idPaisProcedencia2, decimal _gastosVarios, bool _esRatio, System.Nullable<int> _tipoFijacion, System.Nullable<int> _mercado, System.Nullable<bool> _validarCentroProductivo, System.Nullable<int> _idSysCentroProductivo, bool _conformeEUDR, int _idTipoPrecio)
		{
			// The factory only assigns values on a new instance and never touches the datasource.
			// Every column is set from its own parameter, with no defaults applied.
			ContratosCompra newContratosCompra = new ContratosCompra();
			newContratosCompra.EjercicioContrato = _ejercicioContrato;
			newContratosCompra.IdContrato = _idContrato;
			newContratosCompra.IdSysContrato = _idSysContrato;
			newContratosCompra.FechaContrato = _fechaContrato;
			newContratosCompra.IdProveedor = _idProveedor;
			newContratosCompra.IdContratoDelProveedor = _idContratoDelProveedor;
			newContratosCompra.Bloqueado = _bloqueado;
			newContratosCompra.FechaInicioContrato = _fechaInicioContrato;
			newContratosCompra.FechaFinContrato = _fechaFinContrato;
			newContratosCompra.AcuerdoEntrega = _acuerdoEntrega;
			newContratosCompra.NumLineas = _numLineas;
			newContratosCompra.TextoIntroductorioContrato = _textoIntroductorioContrato;
			newContratosCompra.TextoCierreContrato = _textoCierreContrato;
			newContratosCompra.ObservacionesContrato = _observacionesContrato;
			newContratosCompra.IdMoneda = _idMoneda;
			newContratosCompra.EstadoContrato = _estadoContrato;
			newContratosCompra.BaseImponible = _baseImponible;
			newContratosCompra.ImporteIVA = _importeIVA;
			newContratosCompra.ImporteTotal = _importeTotal;
			newContratosCompra.ImporteDtoProntoPago = _importeDtoProntoPago;
			newContratosCompra.DtoProntoPago = _dtoProntoPago;
			newContratosCompra.TratamientoIVA = _tratamientoIVA;
			newContratosCompra.TipoPortes = _tipoPortes;
			newContratosCompra.IdIncoterm = _idIncoterm;
			newContratosCompra.MunicipioIncoterm = _municipioIncoterm;
			newContratosCompra.Direccion = _direccion;
			newContratosCompra.CodigoPostal = _codigoPostal;
			newContratosCompra.Municipio = _municipio;
			newContratosCompra.Provincia = _provincia;
			newContratosCompra.IdPais = _idPais;
			newContratosCompra.IdFormaPago = _idFormaPago;
			newContratosCompra.FormaPago = _formaPago;
			newContratosCompra.NumeroPagos = _numeroPagos;
			newContratosCompra.DiasPrimerPago = _diasPrimerPago;
			newContratosCompra.DiasSiguientesPagos = _diasSiguientesPagos;
			newContratosCompra.DiaPago1 = _diaPago1;
			newContratosCompra.DiaPago2 = _diaPago2;
			newContratosCompra.InicioNoPago = _inicioNoPago;
			newContratosCompra.FinNoPago = _finNoPago;
			newContratosCompra.VencimientoNatural = _vencimientoNatural;
			newContratosCompra.IdBanco = _idBanco;
			newContratosCompra.IdOficinaBanco = _idOficinaBanco;
			newContratosCompra.DC = _dC;
			newContratosCompra.CCC = _cCC;
			newContratosCompra.IBAN = _iBAN;
			newContratosCompra.IdTransportista = _idTransportista;
			newContratosCompra.IdContacto = _idContacto;
			newContratosCompra.EntregaUnica = _entregaUnica;
			newContratosCompra.FactorCambioDivisas = _factorCambioDivisas;
			newContratosCompra.MantenerCambioDivisa = _mantenerCambioDivisa;
			newContratosCompra.ContarPago = _contarPago;
			newContratosCompra.NumPedidos = _numPedidos;
			newContratosCompra.NumAlbaranes = _numAlbaranes;
			newContratosCompra.OrigenContrato = _origenContrato;
			newContratosCompra.DireccionEnvio = _direccionEnvio;
			newContratosCompra.CodigoPostalEnvio = _codigoPostalEnvio;
			newContratosCompra.ProvinciaEnvio = _provinciaEnvio;
			newContratosCompra.MunicipioEnvio = _municipioEnvio;
			newContratosCompra.IdPaisEnvio = _idPaisEnvio;
			newContratosCompra.TipoExpedicion = _tipoExpedicion;
			newContratosCompra.IdDomicilioEnvio = _idDomicilioEnvio;
			newContratosCompra.DtoCompras = _dtoCompras;
			newContratosCompra.ImporteDtoComprasLinea = _importeDtoComprasLinea;
			newContratosCompra.ImporteDtoCompras = _importeDtoCompras;
			newContratosCompra.IdDepartamento = _idDepartamento;
			newContratosCompra.IdUsuarioSolicita = _idUsuarioSolicita;
			newContratosCompra.IdProyecto = _idProyecto;
			newContratosCompra.IdRepresentante = _idRepresentante;
			newContratosCompra.TipoComision = _tipoComision;
			newContratosCompra.ImporteComision = _importeComision;
			newContratosCompra.FactorComision = _factorComision;
			newContratosCompra.GastosTransporte = _gastosTransporte;
			newContratosCompra.GastosFletes = _gastosFletes;
			newContratosCompra.GastosSeguros = _gastosSeguros;
			newContratosCompra.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			newContratosCompra.GastosAranceles = _gastosAranceles;
			newContratosCompra.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			newContratosCompra.SujetoAranceles = _sujetoAranceles;
			newContratosCompra.IdPaisProcedencia = _idPaisProcedencia;
			newContratosCompra.EstadoEstimacion = _estadoEstimacion;
			newContratosCompra.IdOfertaDelProveedor = _idOfertaDelProveedor;
			newContratosCompra.IdMonedaComision = _idMonedaComision;
			newContratosCompra.IdTipoTransaccion = _idTipoTransaccion;
			newContratosCompra.SujetoRPAImport = _sujetoRPAImport;
			newContratosCompra.Nombre = _nombre;
			newContratosCompra.AtencionDe = _atencionDe;
			newContratosCompra.ConCopia = _conCopia;
			newContratosCompra.DocumentoPara = _documentoPara;
			newContratosCompra.SeguroTransporte = _seguroTransporte;
			newContratosCompra.IdPlan = _idPlan;
			newContratosCompra.IdTarifa = _idTarifa;
			newContratosCompra.IdDomicilioProcedencia = _idDomicilioProcedencia;
			newContratosCompra.DireccionProcedencia = _direccionProcedencia;
			newContratosCompra.CodigoPostalProcedencia = _codigoPostalProcedencia;
			newContratosCompra.ProvinciaProcedencia = _provinciaProcedencia;
			newContratosCompra.MunicipioProcedencia = _municipioProcedencia;
			newContratosCompra.IdPaisProcedencia2 = _idPaisProcedencia2;
			newContratosCompra.GastosVarios = _gastosVarios;
			newContratosCompra.EsRatio = _esRatio;
			newContratosCompra.TipoFijacion = _tipoFijacion;
			newContratosCompra.Mercado = _mercado;
			newContratosCompra.ValidarCentroProductivo = _validarCentroProductivo;
			newContratosCompra.IdSysCentroProductivo = _idSysCentroProductivo;
			newContratosCompra.ConformeEUDR = _conformeEUDR;
			newContratosCompra.IdTipoPrecio = _idTipoPrecio;
			// The returned entity is not yet stored. Pass it to Insert or Save to write it.
			return newContratosCompra;
		}

		#endregion Convenience factory/accessor methods

		#region ContratosCompraServiceBase Custom Methods

		/// <summary>
		/// Returns an <see cref="ContratosCompra"/> object that reflects a row inside ContratosCompra table using a <see cref="ContratosCompraKey"/>
		/// </summary>
		/// <param name="key">The Key Class that uniquely identifies a row from ContratosCompra table.</param>
		/// <returns>An instance of the <see cref="ContratosCompra"/> reflecting a row inside ContratosCompra table.</returns>
		public override ContratosCompra Get(ContratosCompraKey key)
		{
			// Only IdSysContrato from the key is used. Other key members play no part in the
			// lookup.
			return GetByIdSysContrato(key.IdSysContrato);
		}
		#endregion

		#region ContratosCompraServiceBase Methods
	
			
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Bancos1 index.
		///	</summary>
		/// <param name="_idBanco"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdBanco(string _idBanco)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is cast to IList and wrapped in a new TList, so the method
				// always returns a TList type.
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdBanco(transactionManager, _idBanco));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy does not rethrow, returnValue stays null. Callers must handle
				// null as well as an empty list.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_CentrosProductivos index.
		///	</summary>
		/// <param name="_idSysCentroProductivo"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdSysCentroProductivo(int? _idSysCentroProductivo)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Contactos2 index.
		///	</summary>
		/// <param name="_idContacto"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdContacto(long? _idContacto)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdContacto(transactionManager, _idContacto));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Departamentos index.
		///	</summary>
		/// <param name="_idDepartamento"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdDepartamento(string _idDepartamento)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Domicilios7 index.
		///	</summary>
		/// <param name="_idDomicilioEnvio"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdDomicilioEnvio(int? _idDomicilioEnvio)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdDomicilioEnvio(transactionManager, _idDomicilioEnvio));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Domicilios2 index.
		///	</summary>
		/// <param name="_idDomicilioProcedencia"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdDomicilioProcedencia(int? _idDomicilioProcedencia)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdDomicilioProcedencia(transactionManager, _idDomicilioProcedencia));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_FormasPago index.
		///	</summary>
		/// <param name="_idFormaPago"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdFormaPago(string _idFormaPago)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Incoterms index.
		///	</summary>
		/// <param name="_idIncoterm"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdIncoterm(string _idIncoterm)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdIncoterm(transactionManager, _idIncoterm));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Monedas index.
		///	</summary>
		/// <param name="_idMoneda"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdMoneda(string _idMoneda)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Monedas2 index.
		///	</summary>
		/// <param name="_idMonedaComision"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdMonedaComision(string _idMonedaComision)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Paises index.
		///	</summary>
		/// <param name="_idPais"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdPais(string _idPais)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Paises3 index.
		///	</summary>
		/// <param name="_idPaisProcedencia"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdPaisProcedencia(string _idPaisProcedencia)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdPaisProcedencia(transactionManager, _idPaisProcedencia));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Paises2 index.
		///	</summary>
		/// <param name="_idPaisEnvio"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdPaisEnvio(string _idPaisEnvio)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdPaisEnvio(transactionManager, _idPaisEnvio));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Paises index.
		///	</summary>
		/// <param name="_idPaisProcedencia2"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdPaisProcedencia2(string _idPaisProcedencia2)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdPaisProcedencia2(transactionManager, _idPaisProcedencia2));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Planes index.
		///	</summary>
		/// <param name="_idPlan"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdPlan(int? _idPlan)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdPlan(transactionManager, _idPlan));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Proyectos index.
		///	</summary>
		/// <param name="_idProyecto"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdProyecto(string _idProyecto)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Representantes index.
		///	</summary>
		/// <param name="_idRepresentante"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdRepresentante(string _idRepresentante)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Tarifas index.
		///	</summary>
		/// <param name="_idTarifa"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdTarifa(long? _idTarifa)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_TiposComision index.
		///	</summary>
		/// <param name="_tipoComision"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByTipoComision(int _tipoComision)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByTipoComision(transactionManager, _tipoComision));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_TiposTransaccion index.
		///	</summary>
		/// <param name="_idTipoTransaccion"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdTipoTransaccion(int? _idTipoTransaccion)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdTipoTransaccion(transactionManager, _idTipoTransaccion));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Transportistas index.
		///	</summary>
		/// <param name="_idTransportista"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdTransportista(string _idTransportista)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		
		
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_ContratosCompra_Usuarios index.
		///	</summary>
		/// <param name="_idUsuarioSolicita"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdUsuarioSolicita(string _idUsuarioSolicita)
		{
			TList<ContratosCompra> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<ContratosCompra>((IList)provider.ContratosCompraProvider.GetByIdUsuarioSolicita(transactionManager, _idUsuarioSolicita));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return returnValue;
		}
		

		/// <summary>
		/// Gets the rows of the given supplier.
		/// </summary>
		/// <param name="_idProveedor"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> GetByIdProveedor(string _idProveedor)
		{
			
			
			TList<ContratosCompra> rows = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the foreign-key lookups above, the provider result is returned as is,
				// without wrapping it in a new TList.
				rows = provider.ContratosCompraProvider.GetByIdProveedor(transactionManager, _idProveedor);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return rows;
		}
		
		/// <summary>
		/// Gets the row with the given year and contract identifier.
		/// </summary>
		/// <param name="_ejercicioContrato"></param>
		/// <param name="_idContrato"></param> <remarks></remarks>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class.</returns>
		public virtual ContratosCompra GetByEjercicioContratoIdContrato(int _ejercicioContrato, string _idContrato)
		{
			
			
			ContratosCompra rows = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The year and the contract id together identify at most one row, so a single
				// entity or null is returned.
				rows = provider.ContratosCompraProvider.GetByEjercicioContratoIdContrato(transactionManager, _ejercicioContrato, _idContrato);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return rows;
		}
		
		/// <summary>
		/// Gets the row with the given system identifier.
		/// </summary>
		/// <param name="_idSysContrato"></param> <remarks></remarks>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class.</returns>
		public virtual ContratosCompra GetByIdSysContrato(long _idSysContrato)
		{
			
			
			ContratosCompra rows = null;

			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This is the primary key lookup that Get(key), GetByPrimaryKey and
				// DeepLoadByIdSysContrato all delegate to.
				rows = provider.ContratosCompraProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw;}
			}

			return rows;
		}



        #region Add
	    public System.Collections.IList Get()
        {
            // This non-generic overload exposes GetAll as an IList for callers that do not know
            // the entity type.
            return GetAll();
        }

		/// <summary>
		/// Creates a new ContratosCompra object.
		/// </summary>
		/// <returns></returns>
        public virtual object Add()
        {
            // The new instance comes from AppService and is not persisted. SaveEntity or Insert
            // must be called to store it.
            return AppService.Create<ContratosCompra>();
        }

		/// <summary>
		/// Save a ContratosCompra object.
		/// </summary>
		/// <param name="entity"></param>
        public void SaveEntity(object entity)
        {
            // The object is cast directly, so passing anything other than a ContratosCompra throws
            // InvalidCastException before any transaction starts.
            Save((ContratosCompra)entity);
        }

		/// <summary>
		/// Delete a ContratosCompra object.
		/// </summary>
		/// <param name="entity"></param>
        public bool DeleteEntity(object entity)
        {
            // The same cast rule applies here. The result is the boolean from Delete(entity).
            return Delete((ContratosCompra)entity);
        }

        public virtual void Cancel(object entity)
        {
            // Cancel is handed to AppService and does not touch the datasource.
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Gets a ContratosCompra object from the Key.
        /// </summary>
        /// <param name="key"></param> <remarks></remarks>
		/// <returns></returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key yields null instead of an exception, so callers can pass an unset key.
            if (key == null)
                return null;
            // Only a boxed long takes this direct path. A boxed int is not Int64, so it falls
            // through to the parse below. For example, 42 as an int becomes "42" and then 42L.
            if (key is Int64)
                return GetByIdSysContrato((Int64)key);
            Int64 value;
            // Any key whose ToString parses as a long is accepted, for example the string "42".
            // Something like "abc" or a value beyond the long range fails to parse and returns
            // null.
            if (Int64.TryParse(key.ToString(), out value))
                return GetByIdSysContrato(value);
            return null;
        }

        /// <summary>
        /// Gets All ContratosCompra objects.
        /// </summary>
        /// <param name="whereClause">String with SQL condition.</param>
        /// <param name="orderBy">String indicating how to order the data.</param>
        /// <returns></returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The whereClause text becomes the filter expression as given. The caller is
            // responsible for its SQL syntax.
            SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection();
            filterParams.FilterExpression = whereClause;
            // orderBy may be null, which is how Find(string) calls it.
            return Find((IFilterParameterCollection)filterParams, orderBy);
        }
        #endregion

        #region GetAll

        /// <summary>
        ///	Gets the entity type.
        ///	</summary>
		/// <returns>Returns the <see cref="Obvobex.Altrix.Model.ContratosCompra"/> type.</returns>
        public System.Type GetEntityType()
        {
            return typeof(ContratosCompra);
        }
        
        /// <summary>
        ///	Gets All rows from the datasource.
        ///	</summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
        public override TList<ContratosCompra> GetAll()
        {
            TList<ContratosCompra> returnValue = null;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // GetAll returns the provider's TList directly, or null if an error was swallowed.
                returnValue = provider.ContratosCompraProvider.GetAll(transactionManager);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }

            return returnValue;
        }

        /// <summary>
        ///	Gets rows from the datasource based on the whereClause delimited filter.
        /// </summary>
        /// <param name="whereClause">The whereClause delimited criteria. The search techniques include: equal, starts, ends with, like, string comparisons, ranges, nulls, and logical conditions</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> Find(string whereClause)
        {
            // Search returns IList, so the result is cast back to TList. A null result from a
            // swallowed error stays null after the cast.
            return (TList<ContratosCompra>)Search(whereClause, null);
        }

        public virtual TList<ContratosCompra> Find(IFilterParameterCollection parameters)
        {
            // The string cast picks the orderBy overload instead of this one, so the call does not
            // recurse into itself.
            return Find(parameters, (string)null);
        }

        /// <summary>
        ///	Gets rows from the datasource based on the whereClause delimited filter.
        /// </summary>
        /// <param name="parameters">Parameters to filter the result set.</param>
        /// <param name="orderBy">The parameters to sort the result set by. This parameter is used to sort the TList/AbstractList specified in the list property</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
		public virtual TList<ContratosCompra> Find(IFilterParameterCollection parameters, string orderBy)
        {
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            TList<ContratosCompra> returnValue = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The filter and sort are passed through to the provider unchanged.
                returnValue = provider.ContratosCompraProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
            return returnValue;
        }

        #endregion GetAll

		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object to insert into the datasource.</param>
		/// <returns>True if operation is successful False otherwise.</returns>
		public override bool Insert(ContratosCompra entity)
		{
			bool returnValue = false;
			bool isConsistent = false;  
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{  
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				returnValue = provider.ContratosCompraProvider.Insert(transactionManager, entity);
				// Sync runs inside the same try block and before the commit. If the sync service
				// throws, the transaction is rolled back along with the insert. With no
				// ISyncService registered, the null-conditional call is skipped and the insert
				// still commits.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// isConsistent must be the value produced by the same setup call above. It is
				// passed straight through so the commit helper can decide what to do with a
				// transaction this method did not start.
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception exc)
			{
				// Rollback runs before the exception policy is consulted, so the data is undone
				// even when the exception is then swallowed.
				HandleTransactionRollback(transactionManager);
				// When the policy returns false, the exception is swallowed and the method returns
				// false, just as a failed insert would.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}					
			
			return returnValue;
		}
		
        /// <summary>
        ///	Insert a collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects into the datasource.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects to insert.</param>
        /// <returns>Returns the given collection.</returns> <remarks></remarks>
		public virtual TList<ContratosCompra> Insert(TList<ContratosCompra> entityCollection)
		{
            bool isConsistent = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
            {
                Obvobex.Altrix.Data.SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
                // The items are copied into a List of EntityBase because Sync takes that list type
                // rather than TList. The copy holds the same entity references, so after the
                // provider call the sync sees the entities in their post-insert state.
                var entities =
	                new List<EntityBase>();
				foreach (var item in entityCollection)
	                entities.Add(item);
				// The provider call comes before Sync, so the sync service is only told about rows
				// the provider has already written in this transaction.
				provider.ContratosCompraProvider.Insert(transactionManager, entityCollection);
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isConsistent);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
            // The caller's collection is returned even if the insert failed and the exception was
            // swallowed, so the return value does not show success.
            return entityCollection;
        }

		#endregion

		#region Update Methods

	    /// <summary>
	    ///	Updates the <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object in the datasource.
	    /// </summary>
	    /// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object to update.</param>
	    /// <returns>True if operation is successful False otherwise.</returns>
	    public override bool Update(ContratosCompra entity)
		{
			// returnValue stays false on a swallowed exception, so false can mean either failure
			// or an error the policy chose not to rethrow.
			bool returnValue = false;
			bool isConsistent = false; 
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{  
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				returnValue = provider.ContratosCompraProvider.Update(transactionManager, entity);
				// Update is reported to sync inside the transaction, before the commit. A sync
				// failure rolls the update back.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}					
			
			return returnValue;
		}

        /// <summary>
        ///	Updates a collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects in the datasource.
        /// </summary>
        /// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects to update.</param>
        /// <returns>Returns the given collection.</returns> <remarks></remarks>
		public virtual TList<ContratosCompra> Update(TList<ContratosCompra> entityCollection)
		{
            bool isConsistent = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
            {
                Obvobex.Altrix.Data.SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);

                // The same EntityBase copy as in Insert. It must be built from the collection that
                // is then passed to the provider.
                var entities =
	                new List<EntityBase>();
                foreach (var item in entityCollection)
	                entities.Add(item);
                provider.ContratosCompraProvider.Update(transactionManager, entityCollection);
                // The collection sync runs after the provider update and before the commit, inside
                // the same try block.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, isConsistent);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
            // The caller's collection is returned whether or not the update succeeded.
            return entityCollection;
        }

		#endregion

		#region Save methods

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <remarks>if the specified entity is already persistent
		/// in the data source then invokes UPDATE against the db
		/// else invokes an INSERT against the db.</remarks> 
		public override ContratosCompra Save(ContratosCompra entity)
		{
			bool isConsistent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);

				provider.ContratosCompraProvider.Save(transactionManager, entity);
				// Sync is always told "Update" here, whether the provider's Save inserted or
				// updated the row.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}
			// The same entity instance is returned. Any values the provider set on it during the
			// save are visible to the caller through this reference.
			return entity;
		}


		/// <summary>
		/// Saves a collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects to save.</param>
		/// <remarks> if the specified entity is already persistent
		/// in the data source then invokes UPDATE against the db
		/// else invokes an INSERT against the db.</remarks>        
		public virtual TList<ContratosCompra> Save(TList<ContratosCompra> entityCollection)
		{
			bool isConsistent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);

                var entities =
	                new List<EntityBase>();
                foreach (var item in entityCollection)
	                entities.Add(item);
                provider.ContratosCompraProvider.Save(transactionManager, entityCollection);
                // The whole collection is reported to sync as "Update", whatever each item's state
                // was before the save.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isConsistent); 
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes the specified ContratosCompra.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns a boolean value.</returns>
		public override bool Delete(ContratosCompra entity)
		{
			// Delete returns false on a swallowed exception as well as when the provider deletes
			// nothing.
			bool returnValue = false;
			bool isConsistent = false; 
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{  
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				
				returnValue = provider.ContratosCompraProvider.Delete(transactionManager, entity);
				// The entity is passed to sync after the provider delete, so the sync service
				// receives an object whose row no longer exists in this transaction.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Deletes the specified collection of ContratosCompra.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <returns>Returns the given collection.</returns>
        public virtual TList<ContratosCompra> Delete(TList<ContratosCompra> entityCollection)
		{
            bool isConsistent = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
            {
                Obvobex.Altrix.Data.SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
                var entities =
	                new List<EntityBase>();
				foreach (var item in entityCollection)
	                entities.Add(item);
                // All items are deleted in a single transaction. One failure rolls back the whole
                // collection.
                provider.ContratosCompraProvider.Delete(transactionManager, entityCollection);
                // The list copied before the delete is what sync receives, so it still holds
                // references to every removed entity.
                Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, isConsistent);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
            // The same collection instance is returned after the delete, whatever the outcome.
            return entityCollection;
        }

		/// <summary>
		/// Deletes the ContratosCompra identified by the key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns a boolean value.</returns>
		public bool Delete(ContratosCompraKey key)
		{
			// When the key carries no loaded entity, an empty byte array is passed as the row
			// stamp instead of null. The delete overload below therefore always receives a
			// non-null array.
			return Delete(key.IdSysContrato, key.Entity == null ? new byte[0] : key.Entity.IdSysStamp);
		}

		/// <summary>
		/// Deletes based on the _idSysContrato index.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idSysContrato, Byte[] _idSysStamp)
		{
			// The row stamp goes to the provider together with the id. An empty array is what
			// Delete(key) sends when no entity is loaded.
			bool returnValue = false;
			bool isConsistent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);
				
				// This overload works from the id and stamp only. It calls the provider and
				// commits, but never notifies the sync service, unlike the entity and collection
				// Delete methods.
				returnValue = provider.ContratosCompraProvider.Delete(transactionManager, _idSysContrato, _idSysStamp);
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}
		
		#endregion



        #region Extended Methods
        /// <summary>
        /// 	Gets the contracts linked to the given purchase order.
        /// </summary>
        /// <param name="idSysPedido"></param>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
        public virtual TList<ContratosCompra> GetByIdSysPedido(System.Nullable<long> idSysPedido)
        {
	        bool isConsistent = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
            TList<ContratosCompra> returnValue = null;
            try
            {
                // HasTransaction is read before ValidateOrCreateTransaction, because that call may
                // create a transaction. Reading it afterwards would always see one.
                isConsistent = ConnectionScope.Current.HasTransaction;
                // noTranByDefault is passed for this read-only lookup. No commit follows, since
                // nothing is written.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                provider = ConnectionScope.Current.DataProvider;
                returnValue = provider.ContratosCompraProvider.GetByIdSysPedido(transactionManager, idSysPedido);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
            return returnValue;
        }

        /// <summary>
        /// 	Updates the order data of the contract.
        /// </summary>
        /// <param name="idSysContrato"></param>
        public virtual void UpdateOrderContractData(System.Nullable<long> idSysContrato)
        {
            bool isConsistent = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
            try
            {
                isConsistent = ConnectionScope.Current.HasTransaction;
                // This call has no noTranByDefault argument, unlike the lookups, because this
                // method writes and then commits.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                provider = ConnectionScope.Current.DataProvider;
                // The provider refreshes order data for the given contract id. A null id is passed
                // on unchanged.
                provider.ContratosCompraProvider.UpdateOrderContractData(transactionManager, idSysContrato);
                // Commit comes only after the provider call returns. If it throws, the catch block
                // rolls back instead.
                HandleTransactionCommit(transactionManager, isConsistent);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
        }

        /// <summary>
        /// 	Gets the contracts linked to the given delivery note.
        /// </summary>
        /// <param name="idSysAlbaran"></param>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
        public virtual TList<ContratosCompra> GetByIdSysAlbaran(System.Nullable<long> idSysAlbaran)
        {
	        bool isConsistent = false;
	        Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider;
	        TList<ContratosCompra> returnValue = null;
	        try
	        {
		        isConsistent = ConnectionScope.Current.HasTransaction;
		        // This is the same read-only transaction setup as GetByIdSysPedido, with no commit
		        // afterwards.
		        transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		        provider = ConnectionScope.Current.DataProvider;
		        returnValue = provider.ContratosCompraProvider.GetByIdSysAlbaran(transactionManager, idSysAlbaran);
	        }
	        catch (Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
	        }
            return returnValue;
        }

        /// <summary>
        /// 	Gets the contracts linked to the given invoice.
        /// </summary>
        /// <param name="idSysFactura"></param>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
        public virtual TList<ContratosCompra> GetByIdSysFactura(System.Nullable<long> idSysFactura)
        {
	        bool isConsistent = false;
	        Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider;
	        TList<ContratosCompra> returnValue = null;
	        try
	        {
		        isConsistent = ConnectionScope.Current.HasTransaction;
		        // This is the same read-only setup as the other linked-document lookups.
		        transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		        provider = ConnectionScope.Current.DataProvider;
		        returnValue = provider.ContratosCompraProvider.GetByIdSysFactura(transactionManager, idSysFactura);
	        }
	        catch (Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
	        }
            return returnValue;
        }

        /// <summary>
        /// 	Gets the rows of the given supplier and deep loads them.
        /// </summary>
        /// <param name="_idProveedor"></param>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class that contains the results.</returns>
        public virtual TList<ContratosCompra> DeepLoadByIdProveedor(string _idProveedor, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
	        bool isConsistent =
		        ConnectionScope.Current.HasTransaction;
	        // The lookup and the deep load each set up their own transaction handling, so they are
	        // separate provider calls.
	        TList<ContratosCompra> returnValue = GetByIdProveedor(_idProveedor);
	        // The lookup returns null when the exception policy swallows an error. This check
	        // keeps DeepLoad from being called on null.
	        if(returnValue != null)
		        DeepLoad(returnValue, deep, deepLoadType, childTypes);
            return returnValue;
        }

        /// <summary>
        /// 	Gets a row from the datasource by year and contract identifier and deep loads it.
        /// </summary>
        /// <param name="_ejercicioContrato"></param>
        /// <param name="_idContrato"></param>
        /// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class.</returns>
        public virtual ContratosCompra DeepLoadByEjercicioContratoIdContrato(int _ejercicioContrato, string _idContrato, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
	        bool isConsistent =
		        ConnectionScope.Current.HasTransaction;
	        ContratosCompra returnValue = GetByEjercicioContratoIdContrato(_ejercicioContrato, _idContrato);
	         // A null result means either no row matches the year and contract id, or an error was
	         // swallowed. Either way, no deep load is attempted.
	         if(returnValue != null)
		         DeepLoad(returnValue, deep, deepLoadType, childTypes);
             return returnValue;
        }

        /// <summary>
        /// 	Gets a row from the datasource based on it's primary key and deep loads it.
        /// </summary>
        /// <param name="_idSysContrato"></param>
        /// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> class.</returns>
        public virtual ContratosCompra DeepLoadByIdSysContrato(long _idSysContrato, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
	        bool isConsistent =
		        ConnectionScope.Current.HasTransaction;
	        ContratosCompra returnValue = GetByIdSysContrato(_idSysContrato);
	        // The deep load runs only when the system id matched a row.
	        if(returnValue != null)
		        DeepLoad(returnValue, deep, deepLoadType, childTypes);
            return returnValue;
        }

        /// <summary>
        /// 	Deep Loads the <see cref="IDeepLoadable"/> object.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void DeepLoad(ContratosCompra entity)
        {
	        // The defaults here are no recursion (deep false), IncludeChildren, and an empty type
	        // list.
	        this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="IDeepLoadable"/> object.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void DeepLoad(ContratosCompra entity, bool deep)
        {
	        // Only the recursion flag is taken from the caller. The load type is always
	        // IncludeChildren with no child types.
	        this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Loads the <see cref="IDeepLoadable"/> object.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void DeepLoad(ContratosCompra entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
	        Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider;
	        try
	        {
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		        // Reads and deep loads never commit. Rollback is only attempted when an exception
		        // occurs.
		        provider.ContratosCompraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
	        }
	        catch (Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
	        }
        }

        /// <summary>
        /// 	Deep Load the collection.
        /// </summary>
        /// <param name="entityCollection"></param>
        public virtual void DeepLoad(TList<ContratosCompra> entityCollection)
        {
	        // The collection defaults are the same as in the single-entity overload.
	        this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
        /// <summary>
        /// 	Deep Load the collection.
        /// </summary>
        /// <param name="entityCollection"></param>
        public virtual void DeepLoad(TList<ContratosCompra> entityCollection, bool deep)
        {
	        this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
        /// <summary>
        /// 	Deep Load the collection.
        /// </summary>
        /// <param name="entityCollection"></param>
        /// <param name="childTypes"></param>
        public override void DeepLoad(TList<ContratosCompra> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
	        Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider;
	        try
	        {
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		        provider.ContratosCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);			
	        }
	        catch (Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
		        if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
	        }
        }


        /// <summary>
        /// 	Deep Save the <see cref="IDeepSaveable"/> object.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool DeepSave(ContratosCompra entity)
        {
	        // The default deep save is IncludeChildren with an empty child type list.
	        return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }
		
        /// <summary>
        /// 	Deep Save the <see cref="IDeepSaveable"/> object.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool DeepSave(ContratosCompra entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
	        bool returnValue = false;
	        bool isConsistent = false; 
	        Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider;
	        try
	        {
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);

		        // The deep save goes through the provider only. No sync notification is sent here,
		        // unlike Save.
		        returnValue = provider.ContratosCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
		        HandleTransactionCommit(transactionManager, isConsistent);
	        }
	        catch (Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
	        }
            return returnValue;
        }

        /// <summary>
        /// 	Deep Save the collection.
        /// </summary>
        /// <param name="entityCollection"></param>		
        /// <returns></returns>
        public virtual bool DeepSave(TList<ContratosCompra> entityCollection)
        {
	        // The collection is saved with IncludeChildren and no child type list.
	        return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// 	Deep Save the collection.
        /// </summary>
        /// <param name="entityCollection"></param>		
        /// <param name="childTypes"></param>
        /// <returns></returns>
        public override bool DeepSave(TList<ContratosCompra> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
	       
	        bool returnValue = false;
	        bool isConsistent = false; 
	        Obvobex.Altrix.Data.TransactionManager transactionManager = null;
	        Obvobex.Altrix.Data.SqlNetTiersProvider provider;
	        try
	        {
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConsistent, out provider);

		        // The whole collection is saved in a single transaction, and the commit follows
		        // only when the provider returns.
		        returnValue = provider.ContratosCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
		        HandleTransactionCommit(transactionManager, isConsistent);
	        }
	        catch (Exception exc)
	        {
		        HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
	        }
            return returnValue;
        }

        /// <summary>
        /// 	Full deletes the Contratos dependences.
        /// </summary>
        /// <param name="idSysContrato"></param>
        public virtual void FullDelete(System.Nullable<long> idSysContrato)
        {
            bool isConsistent = false;
            Obvobex.Altrix.Data.TransactionManager transactionManager = null;
            Obvobex.Altrix.Data.SqlNetTiersProvider provider;
            try
            {
                isConsistent = ConnectionScope.Current.HasTransaction;
                // FullDelete writes, so it uses the transaction-creating overload and commits. It
                // does not notify the sync service.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
                provider = ConnectionScope.Current.DataProvider;
                provider.ContratosCompraProvider.FullDelete(transactionManager, idSysContrato);
                HandleTransactionCommit(transactionManager, isConsistent);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
            }
        }
		
		/// <summary>Updates the delivery data of the contract.</summary>
		/// <param name="idSysContrato">ContratosCompra identifier</param>
		public virtual void UpdateDeliveryContractData(System.Nullable<long> idSysContrato)
		{
			bool isConsistent = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				isConsistent = ConnectionScope.Current.HasTransaction;
				// The delivery data refresh uses the same write pattern as
				// UpdateOrderContractData: create or join a transaction, call the provider, then
				// commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				provider = ConnectionScope.Current.DataProvider;
				provider.ContratosCompraProvider.UpdateDeliveryContractData(transactionManager, idSysContrato);
				HandleTransactionCommit(transactionManager, isConsistent);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) { throw; }
			}
		}
		#endregion

		#endregion ContratosCompraServiceBase Methods
	}
}

namespace Obvobex.Altrix.Services
{
	#region using directives

	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;

	#endregion

	/// <summary>
	/// This class is the base class for any <see cref="ProveedorService"/> implementation.
	/// </summary>
	
	
	[CLSCompliant(true)]
	[DataObject]
	public class ProveedorServiceBase : ServiceBase<Proveedor, ProveedorKey>, IEntityServiceModel
	{	
		#region Custom Methods

		/// <summary>
		/// Creates a new <see cref="Proveedor"/> instance and sets the default values.
		/// </summary>
		/// <returns>A new <see cref="Proveedor"/> instance.</returns>
		public static Proveedor CreateProveedor(string _idProveedor, string _razonSocial, string _cIFDNI, long _idSysEmpresa, string _empresa, string _actividad, bool _homologado, string _idDepartamento, string _idClasificacionProveedor, string _idClienteDelProveedor, string _idIdioma, string _idSector, string _observacionesProveedor, int _tratamientoIVA, bool _bloqueado, decimal? _dtoProntoPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, bool _mantenerCambioDivisa, string _idFormaPago, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _idTransportista, string _iBAN, string _idIncoterm, string _tipoPortes, string _municipioIncoterm, bool _vencimientoNatural, long? _cuentaContable, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idRegion, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idMoneda, string _tipoExpedicion, string _formaPago, string _idGrupoEmpresarial, int? _contarPago, string _extensionTelefono, string _refProveedor, int? _tiempoEntregaPedido, bool _esFabricante, int? _idDomicilioEnvio, int? _idDomicilioFactura, decimal _importeTransporte, decimal? _dtoCompras, string _idRepresentante, int _tipoComision, decimal _factorComision, decimal _porcentajeRetencion, string _idMonedaComision, int? _idTipoTransaccion, int? _idContinente, long? _idTarifa, bool _esTrader, int? _idDomicilioProcedencia, DateTime? _fechaHomologacion, bool _homologadoEUDR, DateTime? _fechaHomologacionEUDR)
		{
			// This only copies the given values. No validation runs here, and no rows are touched
			// until the entity is inserted or saved.
			Proveedor _newProveedorBase = new Proveedor();
			_newProveedorBase.IdProveedor = _idProveedor;
			_newProveedorBase.RazonSocial = _razonSocial;
			_newProveedorBase.CIFDNI = _cIFDNI;
			_newProveedorBase.IdSysEmpresa = _idSysEmpresa;
			_newProveedorBase.Empresa = _empresa;
			_newProveedorBase.Actividad = _actividad;
			_newProveedorBase.Homologado = _homologado;
			_newProveedorBase.IdDepartamento = _idDepartamento;
			_newProveedorBase.IdClasificacionProveedor = _idClasificacionProveedor;
			_newProveedorBase.IdClienteDelProveedor = _idClienteDelProveedor;
			_newProveedorBase.IdIdioma = _idIdioma;
			_newProveedorBase.IdSector = _idSector;
			_newProveedorBase.ObservacionesProveedor = _observacionesProveedor;
			_newProveedorBase.TratamientoIVA = _tratamientoIVA;
			_newProveedorBase.Bloqueado = _bloqueado;
			_newProveedorBase.DtoProntoPago = _dtoProntoPago;
			_newProveedorBase.NumeroPagos = _numeroPagos;
			_newProveedorBase.DiasPrimerPago = _diasPrimerPago;
			_newProveedorBase.DiasSiguientesPagos = _diasSiguientesPagos;
			_newProveedorBase.DiaPago1 = _diaPago1;
			_newProveedorBase.DiaPago2 = _diaPago2;
			_newProveedorBase.InicioNoPago = _inicioNoPago;
			_newProveedorBase.FinNoPago = _finNoPago;
			_newProveedorBase.MantenerCambioDivisa = _mantenerCambioDivisa;
			_newProveedorBase.IdFormaPago = _idFormaPago;
			_newProveedorBase.IdBanco = _idBanco;
			_newProveedorBase.IdOficinaBanco = _idOficinaBanco;
			_newProveedorBase.DC = _dC;
			_newProveedorBase.CCC = _cCC;
			_newProveedorBase.IdTransportista = _idTransportista;
			_newProveedorBase.IBAN = _iBAN;
			_newProveedorBase.IdIncoterm = _idIncoterm;
			_newProveedorBase.TipoPortes = _tipoPortes;
			_newProveedorBase.MunicipioIncoterm = _municipioIncoterm;
			_newProveedorBase.VencimientoNatural = _vencimientoNatural;
			_newProveedorBase.CuentaContable = _cuentaContable;
			_newProveedorBase.Telefono = _telefono;
			_newProveedorBase.Telefono2 = _telefono2;
			_newProveedorBase.FAX = _fAX;
			_newProveedorBase.EMail = _eMail;
			_newProveedorBase.Web = _web;
			_newProveedorBase.IdRegion = _idRegion;
			_newProveedorBase.Direccion = _direccion;
			_newProveedorBase.CodigoPostal = _codigoPostal;
			_newProveedorBase.Municipio = _municipio;
			_newProveedorBase.Provincia = _provincia;
			_newProveedorBase.IdPais = _idPais;
			_newProveedorBase.IdMoneda = _idMoneda;
			_newProveedorBase.TipoExpedicion = _tipoExpedicion;
			_newProveedorBase.FormaPago = _formaPago;
			_newProveedorBase.IdGrupoEmpresarial = _idGrupoEmpresarial;
			_newProveedorBase.ContarPago = _contarPago;
			_newProveedorBase.ExtensionTelefono = _extensionTelefono;
			_newProveedorBase.RefProveedor = _refProveedor;
			_newProveedorBase.TiempoEntregaPedido = _tiempoEntregaPedido;
			_newProveedorBase.EsFabricante = _esFabricante;
			_newProveedorBase.IdDomicilioEnvio = _idDomicilioEnvio;
			_newProveedorBase.IdDomicilioFactura = _idDomicilioFactura;
			_newProveedorBase.ImporteTransporte = _importeTransporte;
			_newProveedorBase.DtoCompras = _dtoCompras;
			_newProveedorBase.IdRepresentante = _idRepresentante;
			_newProveedorBase.TipoComision = _tipoComision;
			_newProveedorBase.FactorComision = _factorComision;
			_newProveedorBase.PorcentajeRetencion = _porcentajeRetencion;
			_newProveedorBase.IdMonedaComision = _idMonedaComision;
			_newProveedorBase.IdTipoTransaccion = _idTipoTransaccion;
			_newProveedorBase.IdContinente = _idContinente;
			_newProveedorBase.IdTarifa = _idTarifa;
			_newProveedorBase.EsTrader = _esTrader;
			_newProveedorBase.IdDomicilioProcedencia = _idDomicilioProcedencia;
			_newProveedorBase.FechaHomologacion = _fechaHomologacion;
			_newProveedorBase.HomologadoEUDR = _homologadoEUDR;
			_newProveedorBase.FechaHomologacionEUDR = _fechaHomologacionEUDR;
				
            return _newProveedorBase;
        }

		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdBanco(string _idBanco)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdBanco(_transactionManager, _idBanco));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdClasificacionProveedor(string _idClasificacionProveedor)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdClasificacionProveedor(_transactionManager, _idClasificacionProveedor));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdContinente(int? _idContinente)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdContinente(_transactionManager, _idContinente));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdDepartamento(string _idDepartamento)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdDepartamento(_transactionManager, _idDepartamento));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdDomicilioFactura(int? _idDomicilioFactura)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdDomicilioFactura(_transactionManager, _idDomicilioFactura));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdDomicilioEnvio(int? _idDomicilioEnvio)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdDomicilioEnvio(_transactionManager, _idDomicilioEnvio));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdDomicilioProcedencia(int? _idDomicilioProcedencia)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdDomicilioProcedencia(_transactionManager, _idDomicilioProcedencia));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdFormaPago(string _idFormaPago)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdFormaPago(_transactionManager, _idFormaPago));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdGrupoEmpresarial(string _idGrupoEmpresarial)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdGrupoEmpresarial(_transactionManager, _idGrupoEmpresarial));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdIdioma(string _idIdioma)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdIdioma(_transactionManager, _idIdioma));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdIncoterm(string _idIncoterm)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdIncoterm(_transactionManager, _idIncoterm));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdMoneda(string _idMoneda)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdMoneda(_transactionManager, _idMoneda));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdMonedaComision(string _idMonedaComision)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdMonedaComision(_transactionManager, _idMonedaComision));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdPais(string _idPais)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdPais(_transactionManager, _idPais));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdRegion(string _idRegion)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdRegion(_transactionManager, _idRegion));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdRepresentante(string _idRepresentante)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdRepresentante(_transactionManager, _idRepresentante));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdSector(string _idSector)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdSector(_transactionManager, _idSector));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdTarifa(long? _idTarifa)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdTarifa(_transactionManager, _idTarifa));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByTipoComision(int _tipoComision)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByTipoComision(_transactionManager, _tipoComision));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdTipoTransaccion(int? _idTipoTransaccion)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdTipoTransaccion(_transactionManager, _idTipoTransaccion));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
		
							
		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <returns>An IList&lt; Proveedor &gt; instance.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual TList<Proveedor> GetByIdTransportista(string _idTransportista)
		{
			TList<Proveedor> _tmpProveedor = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmpProveedor = new TList<Proveedor>(_dataProvider.ProveedorProvider.GetByIdTransportista(_transactionManager, _idTransportista));
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmpProveedor;
		}
				
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">A <see cref="ProveedorKey"/> instance that represents the primary key of the record to retrieve.</param>
		/// <returns>An instance of <see cref="Proveedor"/>.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public override Proveedor Get(ProveedorKey key)
		{
			// A null key throws NullReferenceException here, unlike GetByPrimaryKey, which returns
			// null for a null key.
			return GetByIdProveedor(key.IdProveedor);
		} 
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <returns>An instance of <see cref="Proveedor"/>.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual Proveedor GetByIdProveedor(string _idProveedor)
		{
			Proveedor _tmp = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmp = _dataProvider.ProveedorProvider.GetByIdProveedor(_transactionManager, _idProveedor);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// The value is null both when no row matches and when an exception was swallowed by
			// the policy.
			return _tmp;
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <returns>An instance of <see cref="Proveedor"/>.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual Proveedor GetByIdSysEmpresa(long _idSysEmpresa)
		{
			Proveedor _tmp = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmp = _dataProvider.ProveedorProvider.GetByIdSysEmpresa(_transactionManager, _idSysEmpresa);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// GetByIdSysEmpresa returns a single row, so the provider is expected to treat
			// IdSysEmpresa as unique.
			return _tmp;
		}

		#endregion
		#region "IEntityServiceModel Members"

	/// <summary>
	/// Retrieves a list with all present records.
	/// </summary>
	/// <returns>A System.Collections.IList instance.</returns>
	public System.Collections.IList Get()
	{
		return GetAll();
	}

	/// <summary>
	/// Creates a new <see cref="Proveedor"/> entity instance.
	/// </summary>
	/// <returns>A new instance of the <see cref="Proveedor"/> class.</returns>
	public virtual object Add()
	{
		// The entity is built by AppService rather than through CreateProveedor, so any defaults
		// come from there.
		return AppService.Create<Proveedor>();
	}

	/// <summary>
	/// Saves the specified entity to the database.
	/// </summary>
	/// <param name="entity">The <see cref="Proveedor"/> instance to save.</param>
	public void SaveEntity(object entity)
	{
		// Passing a non-Proveedor object throws InvalidCastException.
		this.Save((Proveedor) entity);
	}

	/// <summary>
	/// Deletes the specified entity from the database.
	/// </summary>
	/// <param name="entity">The <see cref="Proveedor"/> instance to delete.</param>
	public bool DeleteEntity(object entity)
	{
		return this.Delete((Proveedor) entity);
	}
	
	/// <summary>
	/// Cancels the specified entity.
	/// </summary>
	/// <param name="entity">The <see cref="Proveedor"/> instance to cancel.</param>
	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}

	/// <summary>
	/// Gets a row from the DataSource based on its primary key.
	/// </summary>
	/// <returns>An instance of <see cref="Proveedor"/>.</returns>
	public object GetByPrimaryKey(object key)
	{
		// A null key gives null without touching the database. Any key that is not a string throws
		// InvalidCastException from the cast on the next line.
		if ( key == null)
		{
			return null;
		}
		return GetByIdProveedor((System.String)key);
	}

	/// <summary>
	/// Finds <see cref="Proveedor"/> instances that match the specified where clause.
	/// </summary>
	/// <param name="whereClause">A valid SQL 'WHERE' clause (without the 'WHERE' keyword).</param>
	/// <param name="orderBy">An optional 'ORDER BY' clause.</param>
	/// <returns>A System.Collections.IList list of entity instances that matches the given where clause.</returns>
	public System.Collections.IList Search(string whereClause, string orderBy)
	{
		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		// The filter text is passed through as it stands, so whereClause must already be a valid
		// condition for the provider.
		parameters.FilterExpression = whereClause;

		return this.Find(parameters, orderBy);
	}
	
	/// <summary>
	/// Gets the Type of the entity.
	/// </summary>
	/// <returns>A System.Type instance.</returns>
	public System.Type GetEntityType()
	{
		return typeof(Proveedor);
	}
	
		#endregion	
		
		#region Find By Methods
		
		/// <summary>
		///    Gets all rows from the DataSource.
		/// </summary>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public override TList<Proveedor> GetAll()
		{
			TList<Proveedor> _tmp = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmp = _dataProvider.ProveedorProvider.GetAll(_transactionManager);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmp;
		}


		/// <summary>
		///		Returns all rows from the data source.
		/// </summary>
		/// <param name="whereClause">
		///		The where clause to execute when performing the query.
		/// </param>
		/// <returns>
		///		A <see cref="TList&lt; Proveedor &gt;"/> class containing a collection of <see cref="Proveedor"/> instance containing the rows in the datasource.
		/// </returns>
		public virtual TList<Proveedor> Find(string whereClause)
		{
			// The 'as' cast gives null if Find returns another list type. It also gives null when
			// the query failed and the exception was swallowed.
			return Search(whereClause, null) as TList<Proveedor>;
		}



		/// <summary>
		///		Returns all rows from the data source.
		/// </summary>
		/// <param name="whereClause">
		///		The where clause to execute when performing the query.
		/// </param>
		/// <returns>
		///		A <see cref="TList&lt; Proveedor &gt;"/> class containing a collection of <see cref="Proveedor"/> instance containing the rows in the datasource.
		/// </returns>
		public virtual TList<Proveedor> Find(IFilterParameterCollection parameters)
		{
			// The 'null as string' cast picks the (parameters, orderBy) overload over any other
			// overload with the same number of arguments.
			return Find(parameters, null as string);
		}

		/// <summary>
		///		Returns all rows from the datasource.
		/// </summary>
		/// <returns>
		///		A <see cref="TList&lt; Proveedor &gt;"/> class containing a collection of <see cref="Proveedor"/> instance containing the rows in the datasource.
		/// </returns>
		public virtual TList<Proveedor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<Proveedor> _tmp = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_tmp = _dataProvider.ProveedorProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmp;
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Proveedor"/> instance into the database.
		/// </summary>
		/// <param name="entity">
		///		The entity to insert.
		/// </param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public override bool Insert(Proveedor entity)
		{
			bool returnResult = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				returnResult = _dataProvider.ProveedorProvider.Insert(_transactionManager, entity);
				// The sync notification runs before the commit, so it fires even if the commit
				// later fails and the transaction rolls back. A throw from Sync also jumps to the
				// catch block and rolls back the insert that just succeeded.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
				
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// This stays false if the policy swallowed an exception, so false can mean either a
			// provider failure or "not inserted".
			return returnResult;
		}		
		
		/// <summary>
		///		Inserts an entity collection of type <see cref="Proveedor"/> to the database.
		/// </summary>
		/// <param name="entityCollection">
		///		An "insert-only" <see cref="TList&lt; Proveedor &gt;"/> instance to insert to the data source.
		///		Updates, Deletes and Selects will be ignored. 
		///		</param>
		/// <returns>The original collection of <see cref="Proveedor"/> instance.</returns>
		/// <remarks>
		///	Note: The method uses the more efficient "bulk insert" capabilities available to many data sources. 
		/// The collection's member instances are same afterwards.
		/// The nested member instances, if any are not served. They are left as they are.
		/// <para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual TList<Proveedor> Insert(TList<Proveedor> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
                // The entities are copied into a List<EntityBase> before the provider call,
                // because the sync service takes that type rather than TList<Proveedor>. Sync then
                // gets every item of the input, including any the provider skipped.
                var entityBaseCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseCollection.Add(entity);
				}
				// The provider's result is thrown away and the input collection is returned, so
				// callers cannot tell from the return value how many rows were written.
				_dataProvider.ProveedorProvider.Insert(_transactionManager, entityCollection);
				// Sync runs inside the transaction, before the commit. If it throws, the whole
				// batch is rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Insert");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// The input collection is always returned, even after a rollback, so callers must not
			// take the return value as proof of success.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
	    /// <summary>
		///		Updates an existing row in the datasource with the values from a 'Proveedor' entity.
		/// </summary>
	    /// <remarks>
		///		The row to update is associated with the value in the 
		///		<see cref="ProveedorBase.IdProveedor"/> property.		
		/// </remarks>
		/// <param name="entity">The 'Proveedor' entity to update.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public override bool Update(Proveedor entity)
		{
			bool returnResult = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				returnResult = _dataProvider.ProveedorProvider.Update(_transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// This stays false after a swallowed exception, as well as when the provider reports
			// no row updated.
			return returnResult;
		}
			
		/// <summary>
		///		Updates a list of <see cref="Proveedor"/> instances.
		/// </summary>
		/// <param name="entities">A list of <see cref="Proveedor"/> instances to update.</param>
		/// <returns>The original list of <see cref="Proveedor"/> instances.</returns>
		/// <remarks>
		///		Only rows having corresponding primary keys within the datasource will be updated. Rows within the datasource that do 
		///		not have corresponding entries in the list will not be updated.
		///		The method utilizes a transactions to perform this updation.
		/// </remarks>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual TList<Proveedor> Update(TList<Proveedor> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
                var entityBaseCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseCollection.Add(entity);
				}
				// Same as the bulk insert: sync is told about every input entity, not only the
				// rows that were actually updated.
				_dataProvider.ProveedorProvider.Update(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Update");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return entityCollection;
		}		

		#endregion
		
		#region Save Methods
		
		/// <summary>
		///		Saves the specified entity within the data source.
		/// </summary>
		/// <param name="entity">The <see cref="Proveedor"/> instance to save.</param>
		public override Proveedor Save(Proveedor entity)
		{    
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				_dataProvider.ProveedorProvider.Save(_transactionManager, entity);
				// Save reports "Update" to the sync service even when the provider inserts or
				// deletes rows, so sync consumers cannot tell those cases apart by the action
				// string.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// The entity is returned even if the save rolled back, so the return value does not
			// signal success.
			return entity;
		}
		
		/// <summary>
		///		Saves a list of <see cref="Proveedor"/> instances.
		/// </summary>
		/// <param name="entities">A list of <see cref="Proveedor"/> instances to save within the data source.</param>
		/// <returns>Collection of saved <see cref="Proveedor"/> instances.</returns>
		/// <remarks>
		///		When an instance in the list does not have a correspondingly matching primary key within the data source,
		///		a row in the data source will be created.  When a row in the datasource exists with a corresponding instance
		///		and primary key in the list, the row will be updated in the datasource.  All other rows in the datasource that 
		///		do not have correspondingly matching primary key values in the list's instances will be deleted from
		///		the datasource.
		///		
		///		For example: Say the data source table "Employees" has a current snapshot of data like the following:
		///		EmployeeId		LastName	FirstName	Age
		///		1				Smith		John		34
		///		2				Hayes		Jennifer	22
		///		5				Jones		Frank		29
		///		
		///		Now a TList&lt; EmployeeEntity &gt; containing two <see cref="Proveedor"/> instances has
		///		been passed into this method.  The values of the <see cref="Proveedor"/> instances are:
		///		EmployeeEntity [Key: 1,Smith,Joe,37]
		///		EmployeeEntity [Key: 3,Uffer,Jill,25]		
		///    
		///		When this method completes, the date source table will be refreshed to look like:
		///		EmployeeId		LastName	FirstName	Age
		///		1				Smith		Joe			37  <-- Matched primary key 1, updated with values from list item 1
		///		3				Uffer		Jan			39  <-- New primary key value 3, added values from list item 2
		///		
		///		Notice EmployeeId #5 & #2 no longer exist in the datasource.  They were removed because primary key values
		///		5 and 2 were not found in the list.	
		///		The method utilizes a transactions to perform this updation.
		///		
		/// </remarks>	
		public virtual TList<Proveedor> Save(TList<Proveedor> entityCollection)
		{	
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
                var entityBaseCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseCollection.Add(entity);
				}
				_dataProvider.ProveedorProvider.Save(_transactionManager, entityCollection);
				// Every entity in the collection is reported as "Update", whatever the provider
				// actually did with it during the save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Update");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///		Deletes an entity from the database.
		/// </summary>
		/// <param name="entity">The <see cref="Proveedor"/> instance to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public override bool Delete(Proveedor entity)
		{
			bool returnResult = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				returnResult = _dataProvider.ProveedorProvider.Delete(_transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// This stays false if the provider deleted nothing or if an exception was swallowed.
			return returnResult;
		}
		
		/// <summary>
		///		Deletes a list of <see cref="Proveedor"/> instances from the database.
		/// </summary>
		/// <param name="entities">A list of <see cref="Proveedor"/> instances to save within the data source.</param>
		/// <returns>Collection of saved <see cref="Proveedor"/> instances.</returns>
		/// <remarks>
		///		The method utilizes a transactions to perform this deletion.
		/// </remarks>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual TList<Proveedor> Delete(TList<Proveedor> entityCollection)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
                var entityBaseCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityBaseCollection.Add(entity);
				}
				// Every entity passed in is reported as deleted to the sync service, before the
				// commit.
				_dataProvider.ProveedorProvider.Delete(_transactionManager, entityCollection);
				// The sync notification comes before the commit, so a failed commit still leaves
				// the deletion already reported.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Delete");
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return entityCollection;
		}
		
	    /// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">
		///		The unique identifier of the row to delete.
		/// </param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public bool Delete(ProveedorKey key)
		{
			// When the key carries no entity, an empty byte array is passed as the stamp instead
			// of null. Whether a delete with that stamp matches a row depends on the provider's
			// concurrency check.
			return Delete(key.IdProveedor, (key.Entity != null ? key.Entity.IdSysStamp : new Byte[0]));
		}


		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual bool Delete(String _idProveedor, Byte[] _idSysStamp)
		{
			bool returnResult = false;
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				// Unlike Delete(Proveedor) and Delete(TList), this overload never calls the sync
				// service, so callers that delete by key or id cause no "Delete" sync
				// notification.
				returnResult = _dataProvider.ProveedorProvider.Delete(_transactionManager, _idProveedor, _idSysStamp);
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			// The stamp is handed to the provider as the concurrency value for the delete. A false
			// result may mean the row was missing or the stamp did not match.
			return returnResult;
		}
			
		#endregion Delete Methods

		#region Custom Methods
		
				
		/// <summary>
		/// Gets rows from the datasource based on the ITEMS key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Proveedor objects.</returns>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual TList<Proveedor> GetByItem(string idArticulo)
		{
			bool _intransaction = false;
			TransactionManager _transactionManager = null;
			TList<Proveedor> _tmp = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				// This method builds its transaction from ConnectionScope directly instead of
				// calling HandleTransactionAndProviderSetup. The _intransaction flag is read here
				// but never used, because nothing is committed on a read.
				_intransaction = ConnectionScope.Current.HasTransaction;
				// noTranByDefault decides whether a new transaction is opened when none is active
				// on the current scope.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				_tmp = _dataProvider.ProveedorProvider.GetByItem(_transactionManager, idArticulo);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return _tmp;
		}		
		#endregion Custom Methods
		#region Deep Load Methods
				
		#region DeepLoadByIdProveedor
		
		/// <summary>
		/// Deep Loads by IdProveedor
		/// </summary>
		/// <param name="deep">If True, loads collection properties to that entity.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type array of child properties to loaded.</param>
		public virtual Proveedor DeepLoadByIdProveedor(System.String _idProveedor, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The _intransaction flag is read but never used. The lookup and the deep load each
			// set up their own transaction handling.
			bool _intransaction = ConnectionScope.Current.HasTransaction;
			Proveedor entity = GetByIdProveedor(_idProveedor);
			if (entity != null)
			{
				// Deep load runs only when the lookup found a row, so a missing id returns null
				// without an exception.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
        /// <summary>
		/// Deep Loads by IdProveedor
		/// </summary>
		/// <param name="deep">If True, loads collection properties to that entity.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type array of child properties to loaded.</param>
		public virtual Proveedor DeepLoadByIdSysEmpresa(long _idSysEmpresa, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _intransaction = ConnectionScope.Current.HasTransaction;
			Proveedor entity = GetByIdSysEmpresa(_idSysEmpresa);
			if (entity != null)
			{
				// Like DeepLoadByIdProveedor, a missing row returns null and skips the deep load.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Proveedor"/> object.
		/// </summary>
		/// <param name="entity">
		///	The <see cref="Proveedor"/> object to load.
		/// </param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual void DeepLoad(Proveedor entity)
		{
			// The defaults give a shallow load: deep is false and there are no child types to
			// include.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Proveedor"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		/// <param name="entity">The <see cref="Proveedor"/> instance to load.</param>
		/// <param name="deep">If true, all of the child properties are also loaded.</param>
		public virtual void DeepLoad(Proveedor entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Proveedor"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		/// <param name="entity">The <see cref="Proveedor"/> instance to load.</param>
		/// <param name="deep">If true, all of the child properties are also loaded.</param>
		/// <param name="deepLoadType">Whether we are adding or excluding objects of type "childTypes".</param>
		/// <param name="childTypes">Type Array of Property object's to include or exclude from load.</param>
		public virtual void DeepLoad(Proveedor entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_dataProvider.ProveedorProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
		}
		
						
		/// <summary>
		/// Deep Loads the <see cref="Proveedor"/> collection.
		/// </summary>
		/// <param name="entities">
		///	The collection of <see cref="Proveedor"/> objects to load.
		/// </param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual void DeepLoad(TList<Proveedor> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Proveedor"/> collection with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		public virtual void DeepLoad(TList<Proveedor> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="Proveedor"/> collection based on the loading
		/// parameters.  Only loads the Property collections N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entities">
		///	The collection of <see cref="Proveedor"/> objects to load.
		/// </param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks>
		/// <param name="deep"> 
		/// If true, all of the Child propertiess for [_blank] are also loaded
		/// </param>
		/// <param name="deepLoadType">
		/// The Enum to indicate if we are including or excluding this list of type
		/// </param>
		/// <param name="childTypes">
		///	Array containing all the object types to include or exclude from the deep load
		/// </param>
		public override void DeepLoad(TList<Proveedor> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_dataProvider.ProveedorProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
		}

		#endregion
		
		#endregion

		#region DeepSave Methods

				
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Proveedor"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Proveedor"/> instance to save.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public override bool DeepSave(Proveedor entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Proveedor"/> instance with criteria 
		/// based of the child Property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Proveedor"/> instance</param>
		/// <param name="deepSaveType">Flag to indicate whether to save all children or exclude some children from the deep save operation.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public override bool DeepSave(Proveedor entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _intransaction = false;
			bool returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				// Deep saves never notify the sync service, unlike Save, so graph saves made here
				// are not synced.
				returnResult = _dataProvider.ProveedorProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);		
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return returnResult;
		}
				
		/// <summary>
		/// Deep Save the <see cref="Proveedor"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Proveedor"/> collection to deep save.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public virtual bool DeepSave(TList<Proveedor> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="Proveedor"/> instance with criteria 
		/// based of the child Property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Proveedor"/> collection to deep save.</param>
		/// <param name="deepSaveType">Flag to indicate whether to save all children or exclude some children from the deep save operation.</param>
		/// <remarks>
		///	<para>
		/// The following table lists the possible exceptions that can be thrown across the various .NET 
		/// architectural layers.
		/// </para>
		/// 
///<list type="table">
///		<listheader>
///			<term>Condition</term>
///			<description>Exception Thrown</description>
///		</listheader>
///		<item>
///			<term>None.</term>
///			<description></description>
///		</item>
///</list>
		/// </remarks> 
		public override bool DeepSave(TList<Proveedor> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _intransaction = false;
			bool returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _intransaction, out _dataProvider);
				// Nothing is sent to the sync service for collection deep saves either.
				returnResult = _dataProvider.ProveedorProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(_transactionManager, _intransaction);
			}
			catch(Exception _ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) {throw;}
			}
			return returnResult;
		}
		#endregion			
	} // End Class
	
} // End NameSpace

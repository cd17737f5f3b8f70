#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using Obvobex.Altrix.Data; // Used only for DeepLoad methods
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;

using System.ComponentModel; 

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation for <see cref="Clientes"/> entities.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class ClientesServiceBase : ServiceBase<Clientes, ClientesKey>, IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="ClientesServiceBase"/> instance.
		///</summary>
		public ClientesServiceBase()
		{
		}
		
		public static Clientes CreateClientes(string _idCliente, long _idSysEmpresa, string _razonSocial, string _cIFDNI, string _empresa, string _actividad, string _idIdioma, string _idSector, string _observacionesCliente, int _tratamientoIVA, bool _bloqueado, decimal _dtoProntoPago, int _copiasAlbaran, int _copiasFactura, string _periodicidadFacturas, bool _agruparAlbaranes, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, bool _mantenerCambioDivisa, string _idFormaPago, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _idRepresentante, string _idRepresentante2, string _idTransportista, string _iBAN, string _idIncoterm, string _tipoPortes, string _municipioIncoterm, bool _vencimientoNatural, System.Nullable<long> _cuentaContable, decimal _limiteCESCESolicitado, decimal _limiteCESCEConcedido, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idRegion, string _idClasificacionCliente, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _direccionFactura, string _codigoPostalFactura, string _municipioFactura, string _provinciaFactura, string _idPaisFactura, string _idMoneda, bool _albaranValorado, string _idCuentaBancaria, string _tipoExpedicion, string _formaPago, string _idGrupoEmpresarial, int _contarPago, string _razonSocialFactura, string _extensionTelefono, string _refCliente, decimal _factorComision, int _tipoComision, System.Nullable<int> _idContinente, System.Nullable<int> _idDomicilioEnvio, string _idAtradius, bool _sujetoAtradius, bool _ocultarEnPlanning, bool _destinatariosEnPlanning, bool _criticoPago, string _reclamacionPara, string _reclamacionCopia, bool _sujetoRPA, System.Nullable<int> _idDomicilioConsignado, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, System.Nullable<decimal> _dtoVentas, System.Nullable<decimal> _limiteCreditoInterno, System.Nullable<long> _idTarifa, int _tipoAgrupacionAlbaran, bool _validarTickets, System.Nullable<decimal> _limiteCreditoInternoVM, decimal _limiteCESCESolicitadoVM, decimal _limiteCESCEConcedidoVM, System.Nullable<int> _idTipoPlanificacion)
		{
			Clientes entity = new Clientes();
			entity.IdCliente = _idCliente;
			entity.IdSysEmpresa = _idSysEmpresa;
			entity.RazonSocial = _razonSocial;
			entity.CIFDNI = _cIFDNI;
			entity.Empresa = _empresa;
			entity.Actividad = _actividad;
			entity.IdIdioma = _idIdioma;
			entity.IdSector = _idSector;
			entity.ObservacionesCliente = _observacionesCliente;
			entity.TratamientoIVA = _tratamientoIVA;
			entity.Bloqueado = _bloqueado;
			entity.DtoProntoPago = _dtoProntoPago;
			entity.CopiasAlbaran = _copiasAlbaran;
			entity.CopiasFactura = _copiasFactura;
			entity.PeriodicidadFacturas = _periodicidadFacturas;
			entity.AgruparAlbaranes = _agruparAlbaranes;
			entity.NumeroPagos = _numeroPagos;
			entity.DiasPrimerPago = _diasPrimerPago;
			entity.DiasSiguientesPagos = _diasSiguientesPagos;
			entity.DiaPago1 = _diaPago1;
			entity.DiaPago2 = _diaPago2;
			entity.InicioNoPago = _inicioNoPago;
			entity.FinNoPago = _finNoPago;
			entity.MantenerCambioDivisa = _mantenerCambioDivisa;
			entity.IdFormaPago = _idFormaPago;
			entity.IdBanco = _idBanco;
			entity.IdOficinaBanco = _idOficinaBanco;
			entity.DC = _dC;
			entity.CCC = _cCC;
			entity.IdRepresentante = _idRepresentante;
			entity.IdRepresentante2 = _idRepresentante2;
			entity.IdTransportista = _idTransportista;
			entity.IBAN = _iBAN;
			entity.IdIncoterm = _idIncoterm;
			entity.TipoPortes = _tipoPortes;
			entity.MunicipioIncoterm = _municipioIncoterm;
			entity.VencimientoNatural = _vencimientoNatural;
			entity.CuentaContable = _cuentaContable;
			entity.LimiteCESCESolicitado = _limiteCESCESolicitado;
			entity.LimiteCESCEConcedido = _limiteCESCEConcedido;
			entity.Telefono = _telefono;
			entity.Telefono2 = _telefono2;
			entity.FAX = _fAX;
			entity.EMail = _eMail;
			entity.Web = _web;
			entity.IdRegion = _idRegion;
			entity.IdClasificacionCliente = _idClasificacionCliente;
			entity.Direccion = _direccion;
			entity.CodigoPostal = _codigoPostal;
			entity.Municipio = _municipio;
			entity.Provincia = _provincia;
			entity.IdPais = _idPais;
			entity.DireccionFactura = _direccionFactura;
			entity.CodigoPostalFactura = _codigoPostalFactura;
			entity.MunicipioFactura = _municipioFactura;
			entity.ProvinciaFactura = _provinciaFactura;
			entity.IdPaisFactura = _idPaisFactura;
			entity.IdMoneda = _idMoneda;
			entity.AlbaranValorado = _albaranValorado;
			entity.IdCuentaBancaria = _idCuentaBancaria;
			entity.TipoExpedicion = _tipoExpedicion;
			entity.FormaPago = _formaPago;
			entity.IdGrupoEmpresarial = _idGrupoEmpresarial;
			entity.ContarPago = _contarPago;
			entity.RazonSocialFactura = _razonSocialFactura;
			entity.ExtensionTelefono = _extensionTelefono;
			entity.RefCliente = _refCliente;
			entity.FactorComision = _factorComision;
			entity.TipoComision = _tipoComision;
			entity.IdContinente = _idContinente;
			entity.IdDomicilioEnvio = _idDomicilioEnvio;
			entity.IdAtradius = _idAtradius;
			entity.SujetoAtradius = _sujetoAtradius;
			entity.OcultarEnPlanning = _ocultarEnPlanning;
			entity.DestinatariosEnPlanning = _destinatariosEnPlanning;
			entity.CriticoPago = _criticoPago;
			entity.ReclamacionPara = _reclamacionPara;
			entity.ReclamacionCopia = _reclamacionCopia;
			entity.SujetoRPA = _sujetoRPA;
			entity.IdDomicilioConsignado = _idDomicilioConsignado;
			entity.IdMonedaComision = _idMonedaComision;
			entity.IdTipoTransaccion = _idTipoTransaccion;
			entity.SujetoRPAExport = _sujetoRPAExport;
			entity.DtoVentas = _dtoVentas;
			entity.LimiteCreditoInterno = _limiteCreditoInterno;
			entity.IdTarifa = _idTarifa;
			entity.TipoAgrupacionAlbaran = _tipoAgrupacionAlbaran;
			entity.ValidarTickets = _validarTickets;
			entity.LimiteCreditoInternoVM = _limiteCreditoInternoVM;
			entity.LimiteCESCESolicitadoVM = _limiteCESCESolicitadoVM;
			entity.LimiteCESCEConcedidoVM = _limiteCESCEConcedidoVM;
			entity.IdTipoPlanificacion = _idTipoPlanificacion;
			return entity;
		}

		#region Get By Index Functions
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdBanco(System.String _idBanco)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				// This overload opens no change-tracking flag. Reads only join or open a
				// transaction and never commit it here.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object.
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdBanco(_transactionManager, _idBanco));
			}
			catch (System.Exception ex)
			{
				// A failed read still rolls back, which also discards any uncommitted work in a
				// transaction shared with the caller.
				this.HandleTransactionRollback(_transactionManager);
				// When the policy swallows the exception, the method returns null rather than an
				// empty list.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdClasificacionCliente(System.String _idClasificacionCliente)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdClasificacionCliente(_transactionManager, _idClasificacionCliente));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdContinente(System.Nullable<System.Int32> _idContinente)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdContinente(_transactionManager, _idContinente));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdCuentaBancaria(_transactionManager, _idCuentaBancaria));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdDomicilioEnvio(_transactionManager, _idDomicilioEnvio));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdDomicilioConsignado(System.Nullable<System.Int32> _idDomicilioConsignado)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdDomicilioConsignado(_transactionManager, _idDomicilioConsignado));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdFormaPago(System.String _idFormaPago)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdFormaPago(_transactionManager, _idFormaPago));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdGrupoEmpresarial(System.String _idGrupoEmpresarial)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdGrupoEmpresarial(_transactionManager, _idGrupoEmpresarial));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdIdioma(System.String _idIdioma)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdIdioma(_transactionManager, _idIdioma));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdIncoterm(System.String _idIncoterm)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdIncoterm(_transactionManager, _idIncoterm));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdMoneda(System.String _idMoneda)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdMoneda(_transactionManager, _idMoneda));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdMonedaComision(_transactionManager, _idMonedaComision));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdPais(System.String _idPais)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdPais(_transactionManager, _idPais));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdPaisFactura(System.String _idPaisFactura)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdPaisFactura(_transactionManager, _idPaisFactura));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdRegion(System.String _idRegion)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdRegion(_transactionManager, _idRegion));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdRepresentante(System.String _idRepresentante)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdRepresentante(_transactionManager, _idRepresentante));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdRepresentante2(_transactionManager, _idRepresentante2));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdSector(System.String _idSector)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdSector(_transactionManager, _idSector));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdTarifa(_transactionManager, _idTarifa));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByTipoComision(System.Int32 _tipoComision)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByTipoComision(_transactionManager, _tipoComision));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdTipoTransaccion(_transactionManager, _idTipoTransaccion));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		
		/// <summary>
		///	Gets Clientes objects from the datasource by Index. 
		/// </summary>
		/// <remarks>
		/// This methods provides data binding functionalities to Clientes and limits the data retrieved
		///  to maximum <see cref="ClientesBase.MAX_ROWS_GET"/> rows. 
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdTransportista(System.String _idTransportista)
		{
			Obvobex.Altrix.Model.TList<Clientes> entities = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				entities = new TList<Clientes>(_dataProvider.ClientesProvider.GetByIdTransportista(_transactionManager, _idTransportista));
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entities;
		}
		#endregion Get By Index Functions
		#region Get By Foreign Key Functions


		/// <summary>
		///	Gets a <see cref="Clientes"/> instance from the datasource by primary key.
		/// </summary>
		/// <param name="key">A <see cref="ClientesKey"/> instance that points to the Clientes to retrieve.</param>
		/// <returns>
		///	A <see cref="Clientes"/> instance reference; otherwise a null reference 
		///	if a <see cref="ClientesKey"/> value it is not present on the datasource.
		///	</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public override Clientes Get(ClientesKey key)
		{
			// Only IdCliente is used from the key; any entity the key carries is ignored.
			return GetByIdCliente(key.IdCliente);
		}
		
		/// <summary>
		///	Gets a <see cref="Clientes"/> instance from the datasource.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>
		///	A <see cref="Clientes"/> instance reference; otherwise a null reference 
		///	if the value doesn't exist on the datasource.
		/// Returns a null <see cref="Clientes"/> reference if there is no match.
		/// </returns>
		virtual public Clientes GetByIdCliente(System.String _idCliente)
		{
			Clientes entity = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The provider returns null when no row matches.
				entity = _dataProvider.ClientesProvider.GetByIdCliente(_transactionManager, _idCliente);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		
		/// <summary>
		///	Gets a <see cref="Clientes"/> instance from the datasource.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>
		///	A <see cref="Clientes"/> instance reference; otherwise a null reference 
		///	if the value doesn't exist on the datasource.
		/// Returns a null <see cref="Clientes"/> reference if there is no match.
		/// </returns>
		virtual public Clientes GetByIdSysEmpresa(System.Int64 _idSysEmpresa)
		{
			Clientes entity = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The result is a single entity, so at most one customer is returned for a company
				// id.
				entity = _dataProvider.ClientesProvider.GetByIdSysEmpresa(_transactionManager, _idSysEmpresa);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}
		#endregion Get By Foreign Key Functions
		

		#region Find By Functions
		
		/// <summary>
		///	Gets <see cref="Clientes"/> records from the datasource.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		///	Operators,
		/// <list type="table">
			/// <listheader>
				/// <term>Operator</term>
				/// <description>Description</description>
			/// </listheader>
			/// <item>
				/// <term>Equals</term>
				/// <description>Equal</description>
			/// </item>
			/// <item>
				/// <term>NotEquals</term>
				/// <description>Not Equal</description>
			/// </item>
			/// <item>
				/// <term>GreaterThan &amp; After</term>
				/// <description>Logical greater and date after</description>
			/// </item>
			/// <item>
				/// <term>LessThan &amp; Before</term>
				/// <description>Logical less and date before</description>
			/// </item>
			/// <item>
				/// <term>GreaterThanOrEqual</term>
				/// <description>Greater than or equal</description>
			/// </item>
			/// <item>
				/// <term>LessThanOrEqual</term>
				/// <description>Less than or equal</description>
			/// </item>
			/// <item>
				/// <term>BeginsWith</term>
				/// <description>Only on string/char types. Begins in</description>
			/// </item>
			/// <item>
				/// <term>Contains</term>
				/// <description>Only on string/char types. SQL LIKE</description>
			/// </item>
		/// </list>
		///	</remarks>
		public System.Collections.IList Get()
		{
			// This returns every customer, with no filter and no paging.
			return GetAll();
		}
		
		// <summary>
		// Implementation of <see cref="ICreateable.Add"/>.
		/// <seealso cref="ICreateable.Add"/>
		// </summary>
		virtual public object Add()
		{
			// A new instance is created through AppService and is not written to the datasource
			// until it is saved.
			return AppService.Create<Clientes>();
		}

		// <summary>
		// Implementation of <see cref="ISaveEntityService.SaveEntity"/>.
		/// <seealso cref="ISaveEntityService.SaveEntity"/>
		// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Clientes, before any
			// transaction is opened.
			this.Save((Clientes) entity);
		}
		
		// <summary>
		// Implementation of <see cref="IDeleteEntityService.DeleteEntity"/>.
		/// <seealso cref="IDeleteEntityService.DeleteEntity"/>
		// </summary>
		public bool DeleteEntity(object entity)
		{
			// The cast fails the same way for non-Clientes arguments. The entity overload of
			// Delete, which syncs, is the one called.
			return this.Delete((Clientes) entity);
		}
		
		// <summary>
		// Implementation of <see cref="ICancelable.Cancel"/>.
		/// <seealso cref="ICancelable.Cancel"/>
		// </summary>
		virtual public void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region IEntities*Service
		
		// <summary>
		// Implementation of <see cref="IEntitiesProviderService.GetByPrimaryKey"/>.
		/// <seealso cref="IEntitiesProviderService.GetByPrimaryKey"/>
		// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without touching the datasource.
			if (key == null) return null;
			
			// The key must be a string id; any other type throws on the cast.
			return GetByIdCliente((System.String) key);
		}
		
		// <summary>
		// Implementation of <see cref="IEntitiesProviderService.Search"/>.
		/// <seealso cref="IEntitiesProviderService.Search"/>
		// </summary>		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression. Its text reaches the
			// provider exactly as given.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		// <summary>
		// Implementation of <see cref="IEntitiesProviderService.GetEntityType"/>.
		/// <seealso cref="IEntitiesProviderService.GetEntityType"/>
		// </summary>
		public Type GetEntityType()
		{
			return typeof(Clientes);
		}
		#endregion
		#region Find By Functions
		
		/// <summary>
		///	Gets <see cref="Clientes"/> records from the datasource.
		/// </summary>
		/// <returns><see cref="Clientes"/> records</returns>
		/// <remarks>
		/// ClientesFinderBase is a string parser and similar to SQL WHERE syntax. The SQL syntax is case-insensitive.
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Clientes> GetAll()
		{
			Obvobex.Altrix.Model.TList<Clientes> _entity = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_entity = _dataProvider.ClientesProvider.GetAll(_transactionManager);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entity;
		}
		
		/// <summary>
		///	Gets <see cref="Clientes"/> records from the datasource providing a string parser.
		/// </summary>
		/// <param name="whereClause">String parser</param>
		/// <remarks>
		/// ClientesFinderBase is a string parser and similar to SQL WHERE syntax. The SQL syntax is case-insensitive.
		/// </remarks>
		/// <returns><see cref="Clientes"/> records</returns>
		virtual public Obvobex.Altrix.Model.TList<Clientes> Find(string whereClause)
		{
			// A null orderBy leaves ordering to the provider. The as cast yields null if Search
			// returns nothing.
			return Search(whereClause, null) as TList<Clientes>;
		}
		
		/// <summary>
		///	Gets <see cref="Clientes"/> records from the datasource by using a Parameterized collection
		///	providing more strict filtering.
		/// </summary>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> instance.</param>
		/// <returns><see cref="Clientes"/> records</returns>
		/// <remarks>
		/// Operators,
		/// <list type="table">
			/// <listheader>
				/// <term>Operator</term>
				/// <description>Description</description>
			/// </listheader>
			/// <item>
				/// <term>Equals</term>
				/// <description>Equal</description>
			/// </item>
			/// <item>
				/// <term>NotEquals</term>
				/// <description>Not Equal</description>
			/// </item>
			/// <item>
				/// <term>GreaterThan &amp; After</term>
				/// <description>Logical greater and date after</description>
			/// </item>
			/// <item>
				/// <term>LessThan &amp; Before</term>
				/// <description>Logical less and date before</description>
			/// </item>
			/// <item>
				/// <term>GreaterThanOrEqual</term>
				/// <description>Greater than or equal</description>
			/// </item>
			/// <item>
				/// <term>LessThanOrEqual</term>
				/// <description>Less than or equal</description>
			/// </item>
			/// <item>
				/// <term>BeginsWith</term>
				/// <description>Only on string/char types. Begins in</description>
			/// </item>
			/// <item>
				/// <term>Contains</term>
				/// <description>Only on string/char types. SQL LIKE</description>
			/// </item>
		/// </list>
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The cast to string selects the overload that takes a sort expression rather than any
			// other two-argument Find.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///	Gets <see cref="Clientes"/> records from the datasource by using a Parameterized collection
		///	providing more strict filtering.
		/// </summary>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">String that specifies sort expression.</param>
		/// <returns><see cref="Clientes"/> records</returns>
		/// <remarks>
		/// Operators,
		/// <list type="table">
			/// <listheader>
				/// <term>Operator</term>
				/// <description>Description</description>
			/// </listheader>
			/// <item>
				/// <term>Equals</term>
				/// <description>Equal</description>
			/// </item>
			/// <item>
				/// <term>NotEquals</term>
				/// <description>Not Equal</description>
			/// </item>
			/// <item>
				/// <term>GreaterThan &amp; After</term>
				/// <description>Logical greater and date after</description>
			/// </item>
			/// <item>
				/// <term>LessThan &amp; Before</term>
				/// <description>Logical less and date before</description>
			/// </item>
			/// <item>
				/// <term>GreaterThanOrEqual</term>
				/// <description>Greater than or equal</description>
			/// </item>
			/// <item>
				/// <term>LessThanOrEqual</term>
				/// <description>Less than or equal</description>
			/// </item>
			/// <item>
				/// <term>BeginsWith</term>
				/// <description>Only on string/char types. Begins in</description>
			/// </item>
			/// <item>
				/// <term>Contains</term>
				/// <description>Only on string/char types. SQL LIKE</description>
			/// </item>
		/// </list>
		/// </remarks>
		virtual public Obvobex.Altrix.Model.TList<Clientes> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Model.TList<Clientes> _entity = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// A null orderBy means no sort expression is applied.
				_entity = _dataProvider.ClientesProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entity;
		}
		#endregion Find By Functions
		

		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Clientes"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The  instance.</param>
		/// <returns>true if the instance is inserted; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public override bool Insert(Clientes entity)
		{
			bool returnResult = false;
			
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The result reflects only the provider insert; the later Sync and commit do not
				// change it.
				returnResult = _dataProvider.ClientesProvider.Insert(_transactionManager, entity);

				// The sync service is told about the insert before the commit, while the
				// transaction is still open. If Sync throws, the catch block rolls the insert
				// back, so the datasource never keeps a row that was not reported. The
				// null-conditional call skips syncing entirely when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// acceptChanges comes from the setup call and is passed through, so the commit
				// step can tell whether this method opened the transaction or joined one that
				// already existed.
				base.HandleTransactionCommit(_transactionManager, acceptChanges);
			}
			catch (System.Exception ex)
			{
				// Any failure, in the provider call, the sync call or the commit, rolls back the
				// transaction before the exception policy is consulted.
				this.HandleTransactionRollback(_transactionManager);
				// HandleException decides whether the exception propagates. When it returns false,
				// the exception is swallowed and the method returns false.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}

		/// <summary>
		///	Inserts multiple <see cref="Clientes"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The  instances.</param>
		/// <returns><c>True</c> if the instances were inserted; false otherwise.</returns>
		///	<remarks>After insertion this method, the instances in the collection are in sync with the datasource.</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public virtual Obvobex.Altrix.Model.TList<Clientes> Insert(Obvobex.Altrix.Model.TList<Clientes> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);

				// The entities are copied into a separate list before the provider call, so the
				// sync call gets the same members that were passed in, whatever the provider does
				// to the collection.
				var synchUploads = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					synchUploads.Add(entity);
				}

				// All rows go through the provider in the same transaction that the later commit
				// covers.
				_dataProvider.ClientesProvider.Insert(_transactionManager, entityCollection);

				// The whole batch is reported in one Sync call, after every row has been written
				// and before the commit. A throw from Sync rolls back every row in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synchUploads, "Insert");

				base.HandleTransactionCommit(_transactionManager, acceptChanges);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance that was passed in is always returned, even when the
			// exception policy swallowed a failure. A returned collection therefore does not prove
			// the rows were written.
			return entityCollection;
		}
		#endregion
		#region Update Methods

		/// <summary>
		///	Updates an existing <see cref="Clientes"/> instance.
		/// </summary>
		/// <param name="entity">The  instance that will use to update the datasource with.</param>
		/// <returns>true if the instance is saved; false otherwise.</returns>
		///	<remarks>If the instance doesn't exists in the datasource it will transparently inserted in the datasource.</remarks>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public override bool Update(Clientes entity)
		{
			bool returnResult = false;
			
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The provider result is kept as the return value; a swallowed later failure still
				// leaves it as set here.
				returnResult = _dataProvider.ClientesProvider.Update(_transactionManager, entity);

				// Update is reported to the sync service inside the open transaction, so a sync
				// failure undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				base.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// This stays false when the provider reports no change, or when the exception policy
			// swallowed an error.
			return returnResult;
		}

		/// <summary>
		///	Updates multiple <see cref="Clientes"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The  instances.</param>
		/// <returns><c>True</c> if the instances were updated; false otherwise.</returns>
		///	<remarks>After updating in this method, the instances are once again fetched from the datasource (so you get the computed column values)</remarks>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual Obvobex.Altrix.Model.TList<Clientes> Update(Obvobex.Altrix.Model.TList<Clientes> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);

				// The snapshot list is built before the provider runs, so the sync call sees the
				// members as they were passed in.
				var synchUploads = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					synchUploads.Add(entity);
				}

				// The batch update runs inside the single transaction set up above.
				_dataProvider.ClientesProvider.Update(_transactionManager, entityCollection);

				// One Sync call covers the whole batch, between the provider write and the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synchUploads, "Update");

				base.HandleTransactionCommit(_transactionManager, acceptChanges);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		#region Save Methods

		/// <summary>
		///	Saves the <see cref="Clientes"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Clientes"/> instance.</param>
		/// <returns>Returns true if success; otherwise false</returns>
		/// <remarks>Insert or Update based on the state of the instance from the collection.</remarks>
		public override Clientes Save(Clientes entity)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The provider decides per entity whether to insert or update, based on its state.
				_dataProvider.ClientesProvider.Save(_transactionManager, entity);

				// The sync service is always told "Update" here, whichever write the provider
				// chose.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(_transactionManager, acceptChanges);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The argument instance is returned, not a fresh read. Changes the provider made to it
			// are visible to the caller through this reference.
			return entity;
		}
		
		/// <summary>
		///	Saves multiple <see cref="Clientes"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection to insert.</param>
		/// <returns>Returns true if success; otherwise false</returns>
		/// <remarks>Insert or Update based on the state of the instances in the collection.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Clientes> Save(Obvobex.Altrix.Model.TList<Clientes> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);

				// The members are captured before the provider call, so the sync list does not
				// depend on how the provider treats the collection.
				var synchUploads = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					synchUploads.Add(entity);
				}

				// The provider applies an insert or an update to each member, all in one
				// transaction.
				_dataProvider.ClientesProvider.Save(_transactionManager, entityCollection);

				// The batch is reported as "Update" regardless of whether individual rows were
				// inserted or updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synchUploads, "Update");

				base.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		#region Delete Methods
		
		/// <summary>
		///	Deletes a <see cref="Clientes"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Clientes"/> instance.</param>
		/// <returns>true if the instance is deleted; false otherwise.</returns>
		/// <remarks> This methods provides data binding functionalities to <see cref="Clientes"/> 
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public override bool Delete(Clientes entity)
		{
			bool returnResult = false;
			
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The delete goes through the provider first, and only then is it reported. If the
				// provider throws, Sync is never called.
				returnResult = _dataProvider.ClientesProvider.Delete(_transactionManager, entity);

				// The entity is reported as deleted while the transaction is still open. A throw
				// here rolls the delete back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}


		/// <summary>
		///	Deletes multiple <see cref="Clientes"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection instances to delete.</param>
		/// <returns>true if the instances are deleted; false otherwise.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public virtual Obvobex.Altrix.Model.TList<Clientes> Delete(Obvobex.Altrix.Model.TList<Clientes> entityCollection)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);

				// The entities are snapshotted before the provider delete runs, so the sync call
				// still has every member to report.
				var synchUploads = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					synchUploads.Add(entity);
				}

				// The provider deletes the batch inside one transaction.
				_dataProvider.ClientesProvider.Delete(_transactionManager, entityCollection);

				// The whole batch of deletions is reported in a single Sync call before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(synchUploads, "Delete");

				base.HandleTransactionCommit(_transactionManager, acceptChanges);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion  Delete Methods
		
		#region DataSource Methods
		/// <summary>
		///	Deletes a <see cref="Clientes"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the  instance to delete.</param>
		/// <returns>true if the instance is deleted; false otherwise.</returns>
		/// <remarks> This methods provides data binding functionalities to <see cref="Clientes"/> 
		/// </remarks>
		public bool Delete(ClientesKey key)
		{
			// When the key carries no entity, an empty byte array is passed as the stamp instead
			// of null, so the overload below always receives a non-null array.
			return Delete(key.IdCliente, key.Entity != null ? key.Entity.IdSysStamp : new Byte[0]);
		}

		/// <summary>
		///	Deletes a <see cref="Clientes"/> instance from the datasource.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>true if the instance is deleted; false otherwise.</returns>
		virtual public bool Delete(System.String _idCliente, System.Byte[] _idSysStamp)
		{
			bool returnResult = false;
			
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The stamp is passed along with the id, so whether a row is deleted depends on
				// both values as the provider evaluates them.
				returnResult = _dataProvider.ClientesProvider.Delete(_transactionManager, _idCliente, _idSysStamp);
				
				// This path makes no Sync call; it only commits.
				this.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		#endregion DataSource Methods
		#region Pagination
		#region Get By Functions

		/// <summary>
		///	Gets <see cref="Clientes"/> instances by querying a stored procedure.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a collection of <see cref="Clientes"/> instances.</returns>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdSysFormulaFromFormulaEmpresa(System.Int64 _idSysFormula)
		{
			Obvobex.Altrix.Model.TList<Clientes> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The lookup goes through a stored procedure keyed by formula id, with the same
				// read-only setup as the index lookups.
				returnValue = _dataProvider.ClientesProvider.GetByIdSysFormulaFromFormulaEmpresa(_transactionManager, _idSysFormula);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets <see cref="Clientes"/> instances by querying a stored procedure.
		/// </summary>
		/// <param name="_idGrupoComercial"></param>
		/// <returns>Returns a collection of <see cref="Clientes"/> instances.</returns>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdGrupoComercialFromGrupoComercialCliente(System.Int32 _idGrupoComercial)
		{
			Obvobex.Altrix.Model.TList<Clientes> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// This lookup is keyed by commercial group id, and null is returned when a
				// swallowed error occurs.
				returnValue = _dataProvider.ClientesProvider.GetByIdGrupoComercialFromGrupoComercialCliente(_transactionManager, _idGrupoComercial);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		///	Gets <see cref="Clientes"/> instances by querying a stored procedure.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a collection of <see cref="Clientes"/> instances.</returns>
		virtual public Obvobex.Altrix.Model.TList<Clientes> GetByIdFamiliaFromPotencialClienteFamilia(System.String _idFamilia)
		{
			Obvobex.Altrix.Model.TList<Clientes> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// This lookup is keyed by family id, with the same null-on-swallowed-error
				// behaviour.
				returnValue = _dataProvider.ClientesProvider.GetByIdFamiliaFromPotencialClienteFamilia(_transactionManager, _idFamilia);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		#endregion
		#endregion
		
		
		#region Custom Methods

		/// <param name="idCliente"></param>
		virtual public void PreparaCopias(System.String idCliente)
		{
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				// Whether a transaction already existed is read before ValidateOrCreateTransaction
				// runs. Reading it afterwards would always report a transaction, and the commit
				// step could no longer tell that this method created it.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				// This call creates a transaction when none is current, so the provider work below
				// always runs inside one.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				_dataProvider = ConnectionScope.Current.DataProvider;

				// The provider call runs inside the transaction created or joined above.
				_dataProvider.ClientesProvider.PreparaCopias(_transactionManager, idCliente);
				// The commit step receives the pre-existing-transaction flag read at the top of
				// the method.
				base.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <param name="idCliente"></param>
		/// <param name="hasta"></param>
		/// <param name="addPedido"></param>
		/// <param name="addEstimacion"></param>
		/// <param name="idNegocio"></param>
		virtual public System.Data.DataSet GetRisk(System.String idCliente, System.Nullable<System.DateTime> hasta, System.Nullable<System.Boolean> addPedido, System.Nullable<System.Boolean> addEstimacion, System.String idNegocio)
		{
			bool acceptChanges = false;
			System.Data.DataSet returnValue = null;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				// The flag is read before the transaction call, for the same reason as in
				// PreparaCopias.
				acceptChanges = ConnectionScope.Current.HasTransaction;
				// noTranByDefault is passed in, so whether a transaction is created here follows
				// that shared setting rather than always creating one.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(ServiceBaseCore<Clientes, ClientesKey>.noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;

				// The DataSet is returned without a commit step. A transaction opened here is left
				// to the connection scope.
				returnValue = _dataProvider.ClientesProvider.GetRisk(_transactionManager, idCliente, hasta, addPedido, addEstimacion, idNegocio);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This is null when the exception policy swallowed a failure.
			return returnValue;
		}
		#endregion
		#region Deep Load With SqlDeepLoad

		#region DeepLoad By Functions
		
		/// <summary>
		/// Deep Loads the <see cref="Clientes"/> object.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="deep">Recursively load all the <see cref="System.String" /> to the last level loaded.
		/// <para></para>If 'deep' is false, only properties of the immediate <see cref="Type"/> will be loaded.</param>
		/// <param name="deepLoadType">Specifies the method to use for deep loading.</param>
		/// <param name="childTypes">
		/// <list type="">
			/// <term>Type[] childTypes</term>
			/// <description> Optional list of types (<see cref="Type"/>) specifying which child members to load. If ommitted (i.e. null), all child property types will be loaded.</description>
		/// </list>
		/// </param>
		/// <returns><see cref="Clientes"/></returns>
		virtual public Obvobex.Altrix.Model.Clientes DeepLoadByIdCliente(System.String _idCliente, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// acceptChanges is read here but not used by the rest of this method.
			bool acceptChanges = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own setup and rollback handling. Only a found entity is deep
			// loaded.
			Clientes entity = GetByIdCliente(_idCliente);
			// When no customer matches, the method returns null without calling DeepLoad.
			if ( entity != null )
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Clientes"/> object.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="deep">Recursively load all the <see cref="System.String" /> to the last level loaded.
		/// <para></para>If 'deep' is false, only properties of the immediate <see cref="Type"/> will be loaded.</param>
		/// <param name="deepLoadType">Specifies the method to use for deep loading.</param>
		/// <param name="childTypes">
		/// <list type="">
			/// <term>Type[] childTypes</term>
			/// <description> Optional list of types (<see cref="Type"/>) specifying which child members to load. If ommitted (i.e. null), all child property types will be loaded.</description>
		/// </list>
		/// </param>
		/// <returns><see cref="Clientes"/></returns>
		virtual public Obvobex.Altrix.Model.Clientes DeepLoadByIdSysEmpresa(System.Int64 _idSysEmpresa, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool acceptChanges = ConnectionScope.Current.HasTransaction;
			// This is a single-entity lookup, so at most one customer is deep loaded per company
			// id.
			Clientes entity = GetByIdSysEmpresa(_idSysEmpresa);
			// A missing match is returned as null and skips the deep load.
			if ( entity != null )
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		#endregion
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Clientes"/> object.
		/// </summary>
		/// <param name="entity">Clientes instance</param>
		public virtual void DeepLoad(Clientes entity)
		{
			// Type.EmptyTypes is passed, and an empty list of child types means every child
			// property type is loaded, one level deep.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="Clientes"/> object.
		/// </summary>
		/// <param name="entity">Clientes instance</param>
		/// <param name="deep">Recursively load all the <see cref="System.String" /> to the last level loaded.
		/// <para></para>If 'deep' is false, only properties of the immediate <see cref="Type"/> will be loaded.</param>
		public virtual void DeepLoad(Clientes entity, bool deep)
		{
			// Type.EmptyTypes is passed here too, so every child property type is loaded. The deep
			// flag only controls whether loading recurses.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Clientes"/> object.
		/// </summary>
		/// <param name="entity">Clientes instance</param>
		/// <param name="deep">Recursively load all the <see cref="System.String" /> to the last level loaded.
		/// <para></para>If 'deep' is false, only properties of the immediate <see cref="Type"/> will be loaded.</param>
		/// <param name="deepLoadType">Specifies the method to use for deep loading.</param>
		/// <param name="childTypes">
		/// <list type="">
			/// <term>Type[] childTypes</term>
			/// <description> Optional list of types (<see cref="Type"/>) specifying which child members to load. If ommitted (i.e. null), all child property types will be loaded.</description>
		/// </list>
		/// </param>
		public virtual void DeepLoad(Clientes entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				// A read-only setup is used, with no acceptChanges, because deep loading only
				// fills the entity and commits nothing.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The entity passed in is filled in place; the method returns nothing.
				_dataProvider.ClientesProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// A failure while loading children rolls back the transaction before the exception
				// policy runs.
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Clientes"/> objects.
		/// </summary>
		/// <param name="entityCollection">TList<Clientes> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Clientes> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a collection of <see cref="Clientes"/> objects.
		/// </summary>
		/// <param name="entityCollection">TList<Clientes> instance</param>
		/// <param name="deep">Recursively load all the <see cref="System.String" /> to the last level loaded.
		/// <para></para>If 'deep' is false, only properties of the immediate <see cref="Type"/> will be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Clientes> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Clientes"/> object using <see cref="Obvobex.Altrix.Model.TList<Clientes>"/> instance.
		/// </summary>
		/// <param name="entityCollection">TList<Clientes> instance</param>
		/// <param name="deep">Recursively load all the <see cref="System.String" /> to the last level loaded.
		/// <para></para>If 'deep' is false, only properties of the immediate <see cref="Type"/> will be loaded.</param>
		/// <param name="deepLoadType">Specifies the method to use for deep loading.</param>
		/// <param name="childTypes">
		/// <list type="">
		/// <term>Type[] childTypes</term>
		/// <description> Optional list of types (<see cref="Type"/>) specifying which child members to load. If ommitted (i.e. null), all child property types will be loaded.</description>
		/// </list>
		/// </param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Clientes> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				// This is the same read-only setup as the single-entity deep load.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// Every entity in the collection is filled in place.
				_dataProvider.ClientesProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Clientes object with criteria based on the MutationType property of each instance.
		/// </summary>
		/// <param name="entity"><see cref="Clientes"/> instance</param>
		public override bool DeepSave(Clientes entity)
		{
			// With IncludeChildren and an empty type list, the customer is saved together with all
			// its child collections.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Clientes object  with criteria based on the MutationType property of each instance.
		/// </summary>
		/// <param name="entity"><see cref="Clientes"/> instance</param>
		/// <param name="deepSaveType">Specifies the method to use for deep saving.
		/// <para></para>
		/// <list type="">
		/// <term>DeepSaveType.IncludeChildren</term>
		/// <description> Saves current object with it's associated children</description>
		/// <term>DeepSaveType.ExcludeChildren</term>
		/// <description> Saves only the current object without any of it's associated children</description>
		/// <term>DeepSaveType.IncludeChildren</term>
		/// <description> Saves in both fashion including and excluding children</description>
		/// </list>
		/// </param>
		/// <param name="childTypes">
		/// <list type="">
		/// <term>Type[] childTypes</term>
		/// <description> Optional list of types (<see cref="Type"/>) specifying which child members to load. If ommitted (i.e. null) or empty, all child property types will be loaded.</description>
		/// </list></param>
		public override bool DeepSave(Clientes entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				// Deep saves open or join a transaction so that the parent and its children commit
				// together.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The deep save is not reported to the sync service, unlike Insert, Update, Save
				// and Delete.
				returnResult = _dataProvider.ClientesProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				// The commit runs only after the whole graph has been written, so a failure
				// partway leaves nothing committed.
				this.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

		/// <summary>
		/// Deep Saves a <see cref="Clientes"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Clientes"/> collection</param>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Clientes> entityCollection)
		{
			// The defaults save every child type of every customer in the collection.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of <see cref="Clientes"/> objects in the collection with criteria based on the MutationType property of each instance.
		/// </summary>
		/// <param name="entityCollection">TList<Clientes> instance</param>
		/// <param name="deepSaveType">Specifies the method to use for deep saving.
		/// <para></para>
		/// <list type="">
		/// <term>DeepSaveType.IncludeChildren</term>
		/// <description> Saves current object with it's associated children</description>
		/// <term>DeepSaveType.ExcludeChildren</term>
		/// <description> Saves only the current object without any of it's associated children</description>
		/// <term>DeepSaveType.IncludeChildren</term>
		/// <description> Saves in both fashion including and excluding children</description>
		/// </list>
		/// </param>
		/// <param name="childTypes">
		/// <list type="">
		/// <term>Type[] childTypes</term>
		/// <description> Optional list of types (<see cref="Type"/>) specifying which child members to load. If ommitted (i.e. null) or empty, all child property types will be loaded.</description>
		/// </list></param>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Clientes> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool acceptChanges = false;
			Obvobex.Altrix.Data.TransactionManager _transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out _dataProvider);
				// The whole collection and its children are written in one transaction.
				returnResult = _dataProvider.ClientesProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				// The commit covers every entity in the collection at once.
				this.HandleTransactionCommit(_transactionManager, acceptChanges); 
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<Clientes, ClientesKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

		#endregion
		#endregion
	} // end class
} // end namepsace

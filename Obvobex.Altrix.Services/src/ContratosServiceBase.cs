#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	
	/// <summary>
	/// This class is the base class for any <see cref="ContratosService"/> implementation.
	/// It exposes methods that manage the life-cycle of Contratos object.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class ContratosServiceBase : ServiceBase<Contratos, ContratosKey>, IEntityServiceModel
	{
		#region Query Factory
		/// <summary>
		/// Creates a new <see cref="Contratos"/> instance and stores it in the datasource
		/// </summary>
		public static Contratos CreateContratos(int _ejercicioContrato, string _idContrato, long _idSysContrato, System.Nullable<int> _ejercicioOferta, string _idOferta, System.DateTime _fechaContrato, string _idCliente, string _idContratoDelCliente, bool _bloqueado, System.Nullable<System.DateTime> _fechaInicioContrato, System.Nullable<System.DateTime> _fechaFinContrato, int _acuerdoEntrega, int _numLineas, System.Nullable<int> _numEntregasEstimadas, string _textoIntroductorioContrato, string _textoCierreContrato, string _observacionesContrato, string _idMoneda, int _estadoContrato, decimal _baseImponible, decimal _importeIVA, decimal _importeTotal, decimal _importeDtoProntoPago, decimal _dtoProntoPago, int _tratamientoIVA, string _tipoPortes, string _idIncoterm, string _municipioIncoterm, string _idRepresentante, string _idRepresentante2, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _idFormaPago, string _formaPago, System.Nullable<int> _numeroPagos, System.Nullable<int> _diasPrimerPago, System.Nullable<int> _diasSiguientesPagos, System.Nullable<int> _diaPago1, System.Nullable<int> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, bool _vencimientoNatural, string _idClienteDestino, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, string _idTransportista, System.Nullable<long> _idContacto, string _atencionDe, string _conCopia, decimal _importeComision, int _tipoComision, decimal _factorComision, bool _entregaUnica, decimal _factorCambioDivisas, int _contarPago, int _numPedidos, int _numAlbaranes, string _tipoExpedicion, decimal _gastosFletes, decimal _gastosSeguros, decimal _importeTransporte, int _documentoPara, System.Nullable<int> _idDomicilioEnvio, string _direccionEnvio, string _codigoPostalEnvio, string _provinciaEnvio, string _municipioEnvio, string _idPaisEnvio, bool _sujetoAtradius, System.Nullable<long> _idSysOferta, string _idProyecto, decimal _gastosTransporte, decimal _porcentajeGastosSeguros, bool _seguroTransporte, bool _sujetoRPA, System.Nullable<int> _idDomicilioConsignado, int _estadoEstimacion, System.Nullable<long> _idSysSeguroDivisa, System.Nullable<decimal> _importeAsignado, string _idMonedaComision, System.Nullable<int> _idTipoTransaccion, int _sujetoRPAExport, string _nombre, System.Nullable<int> _tipoComision2, System.Nullable<decimal> _factorComision2, System.Nullable<decimal> _importeComision2, string _idMonedaComision2, System.Nullable<decimal> _porcentajePropiedad, System.Nullable<decimal> _porcentajePropiedad2, decimal _dtoVentas, decimal _importeDtoVentas, System.Nullable<int> _idSysAlmacen, System.Nullable<int> _idSysAlmacenDestino, System.Nullable<long> _idTarifa, System.Nullable<decimal> _porcentajeGastosFinanciacion, decimal _gastosFinanciacion, decimal _gastosVarios, bool _esRatio, System.Nullable<int> _tipoFijacion, System.Nullable<int> _mercado, System.Nullable<bool> _validarCentroProductivo, System.Nullable<int> _idSysCentroProductivo, System.Nullable<decimal> _cantidadMinimaPedido, int _idTipoPrecio)
		{
			// Only sets properties on a new instance; despite the summary, nothing is written to
			// the datasource until Insert or Save is called.
			Contratos _contratos = new Contratos();
			_contratos.EjercicioContrato = _ejercicioContrato;
			_contratos.IdContrato = _idContrato;
			_contratos.IdSysContrato = _idSysContrato;
			_contratos.EjercicioOferta = _ejercicioOferta;
			_contratos.IdOferta = _idOferta;
			_contratos.FechaContrato = _fechaContrato;
			_contratos.IdCliente = _idCliente;
			_contratos.IdContratoDelCliente = _idContratoDelCliente;
			_contratos.Bloqueado = _bloqueado;
			_contratos.FechaInicioContrato = _fechaInicioContrato;
			_contratos.FechaFinContrato = _fechaFinContrato;
			_contratos.AcuerdoEntrega = _acuerdoEntrega;
			_contratos.NumLineas = _numLineas;
			_contratos.NumEntregasEstimadas = _numEntregasEstimadas;
			_contratos.TextoIntroductorioContrato = _textoIntroductorioContrato;
			_contratos.TextoCierreContrato = _textoCierreContrato;
			_contratos.ObservacionesContrato = _observacionesContrato;
			_contratos.IdMoneda = _idMoneda;
			_contratos.EstadoContrato = _estadoContrato;
			_contratos.BaseImponible = _baseImponible;
			_contratos.ImporteIVA = _importeIVA;
			_contratos.ImporteTotal = _importeTotal;
			_contratos.ImporteDtoProntoPago = _importeDtoProntoPago;
			_contratos.DtoProntoPago = _dtoProntoPago;
			_contratos.TratamientoIVA = _tratamientoIVA;
			_contratos.TipoPortes = _tipoPortes;
			_contratos.IdIncoterm = _idIncoterm;
			_contratos.MunicipioIncoterm = _municipioIncoterm;
			_contratos.IdRepresentante = _idRepresentante;
			_contratos.IdRepresentante2 = _idRepresentante2;
			_contratos.Direccion = _direccion;
			_contratos.CodigoPostal = _codigoPostal;
			_contratos.Municipio = _municipio;
			_contratos.Provincia = _provincia;
			_contratos.IdPais = _idPais;
			_contratos.IdFormaPago = _idFormaPago;
			_contratos.FormaPago = _formaPago;
			_contratos.NumeroPagos = _numeroPagos;
			_contratos.DiasPrimerPago = _diasPrimerPago;
			_contratos.DiasSiguientesPagos = _diasSiguientesPagos;
			_contratos.DiaPago1 = _diaPago1;
			_contratos.DiaPago2 = _diaPago2;
			_contratos.InicioNoPago = _inicioNoPago;
			_contratos.FinNoPago = _finNoPago;
			_contratos.VencimientoNatural = _vencimientoNatural;
			_contratos.IdClienteDestino = _idClienteDestino;
			_contratos.IdCuentaBancaria = _idCuentaBancaria;
			_contratos.IdBanco = _idBanco;
			_contratos.IdOficinaBanco = _idOficinaBanco;
			_contratos.DC = _dC;
			_contratos.CCC = _cCC;
			_contratos.IBAN = _iBAN;
			_contratos.IdTransportista = _idTransportista;
			_contratos.IdContacto = _idContacto;
			_contratos.AtencionDe = _atencionDe;
			_contratos.ConCopia = _conCopia;
			_contratos.ImporteComision = _importeComision;
			_contratos.TipoComision = _tipoComision;
			_contratos.FactorComision = _factorComision;
			_contratos.EntregaUnica = _entregaUnica;
			_contratos.FactorCambioDivisas = _factorCambioDivisas;
			_contratos.ContarPago = _contarPago;
			_contratos.NumPedidos = _numPedidos;
			_contratos.NumAlbaranes = _numAlbaranes;
			_contratos.TipoExpedicion = _tipoExpedicion;
			_contratos.GastosFletes = _gastosFletes;
			_contratos.GastosSeguros = _gastosSeguros;
			_contratos.ImporteTransporte = _importeTransporte;
			_contratos.DocumentoPara = _documentoPara;
			_contratos.IdDomicilioEnvio = _idDomicilioEnvio;
			_contratos.DireccionEnvio = _direccionEnvio;
			_contratos.CodigoPostalEnvio = _codigoPostalEnvio;
			_contratos.ProvinciaEnvio = _provinciaEnvio;
			_contratos.MunicipioEnvio = _municipioEnvio;
			_contratos.IdPaisEnvio = _idPaisEnvio;
			_contratos.SujetoAtradius = _sujetoAtradius;
			_contratos.IdSysOferta = _idSysOferta;
			_contratos.IdProyecto = _idProyecto;
			_contratos.GastosTransporte = _gastosTransporte;
			_contratos.PorcentajeGastosSeguros = _porcentajeGastosSeguros;
			_contratos.SeguroTransporte = _seguroTransporte;
			_contratos.SujetoRPA = _sujetoRPA;
			_contratos.IdDomicilioConsignado = _idDomicilioConsignado;
			_contratos.EstadoEstimacion = _estadoEstimacion;
			_contratos.IdSysSeguroDivisa = _idSysSeguroDivisa;
			_contratos.ImporteAsignado = _importeAsignado;
			_contratos.IdMonedaComision = _idMonedaComision;
			_contratos.IdTipoTransaccion = _idTipoTransaccion;
			_contratos.SujetoRPAExport = _sujetoRPAExport;
			_contratos.Nombre = _nombre;
			_contratos.TipoComision2 = _tipoComision2;
			_contratos.FactorComision2 = _factorComision2;
			_contratos.ImporteComision2 = _importeComision2;
			_contratos.IdMonedaComision2 = _idMonedaComision2;
			_contratos.PorcentajePropiedad = _porcentajePropiedad;
			_contratos.PorcentajePropiedad2 = _porcentajePropiedad2;
			_contratos.DtoVentas = _dtoVentas;
			_contratos.ImporteDtoVentas = _importeDtoVentas;
			_contratos.IdSysAlmacen = _idSysAlmacen;
			_contratos.IdSysAlmacenDestino = _idSysAlmacenDestino;
			_contratos.IdTarifa = _idTarifa;
			_contratos.PorcentajeGastosFinanciacion = _porcentajeGastosFinanciacion;
			_contratos.GastosFinanciacion = _gastosFinanciacion;
			_contratos.GastosVarios = _gastosVarios;
			_contratos.EsRatio = _esRatio;
			_contratos.TipoFijacion = _tipoFijacion;
			_contratos.Mercado = _mercado;
			_contratos.ValidarCentroProductivo = _validarCentroProductivo;
			_contratos.IdSysCentroProductivo = _idSysCentroProductivo;
			_contratos.CantidadMinimaPedido = _cantidadMinimaPedido;
			_contratos.IdTipoPrecio = _idTipoPrecio;
			// The returned instance is a new object that no transaction or datasource has seen
			// yet.
			return _contratos;
		}
		#endregion 
		
		#region Find By special Methods
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Sistemas Estadisticos through the inverse reference property 'FK_Contratos_Almacenes'.
		/// </summary>
		/// <param name="_idSysAlmacen">The 'IdSysAlmacen' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Read methods set up a transaction but never commit; only the catch path rolls
				// back.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				// When the policy returns false the exception is swallowed, and results stays
				// null, so callers must treat null as a possible failure, not only as no match.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Almacenes through the inverse reference property 'FK_Contratos_Almacenes1'.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">The 'IdSysAlmacenDestino' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Bancos through the inverse reference property 'FK_Contratos_Bancos'.
		/// </summary>
		/// <param name="_idBanco">The 'IdBanco' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdBanco(System.String _idBanco)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdBanco(transactionManager, _idBanco));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Centros Productivos through the inverse reference property 'FK_Contratos_CentrosProductivos'.
		/// </summary>
		/// <param name="_idSysCentroProductivo">The 'IdSysCentroProductivo' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Clientes through the inverse reference property 'FK_Contratos_Clientes1'.
		/// </summary>
		/// <param name="_idClienteDestino">The 'IdClienteDestino' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdClienteDestino(System.String _idClienteDestino)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdClienteDestino(transactionManager, _idClienteDestino));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Clientes Contactos through the inverse reference property 'FK_Contratos_ClientesContactos'.
		/// </summary>
		/// <param name="_idContacto">The 'IdContacto' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdContacto(transactionManager, _idContacto));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Clientes Cuentas Bancarias through the inverse reference property 'FK_Contratos_ClientesCuentasBancarias'.
		/// </summary>
		/// <param name="_idCuentaBancaria">The 'IdCuentaBancaria' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdCuentaBancaria(transactionManager, _idCuentaBancaria));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Clientes Domicilios through the inverse reference property 'FK_Contratos_ClientesDomicilios'.
		/// </summary>
		/// <param name="_idDomicilioEnvio">The 'IdDomicilioEnvio' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdDomicilioEnvio(transactionManager, _idDomicilioEnvio));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Clientes Domicilios through the inverse reference property 'FK_Contratos_DomiciliosConsignados'.
		/// </summary>
		/// <param name="_idDomicilioConsignado">The 'IdDomicilioConsignado' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdDomicilioConsignado(System.Nullable<System.Int32> _idDomicilioConsignado)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdDomicilioConsignado(transactionManager, _idDomicilioConsignado));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Formas Pago through the inverse reference property 'FK_Contratos_FormasPago'.
		/// </summary>
		/// <param name="_idFormaPago">The 'IdFormaPago' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdFormaPago(System.String _idFormaPago)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Incoterms through the inverse reference property 'FK_Contratos_Incoterms'.
		/// </summary>
		/// <param name="_idIncoterm">The 'IdIncoterm' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdIncoterm(System.String _idIncoterm)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdIncoterm(transactionManager, _idIncoterm));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Monedas through the inverse reference property 'FK_Contratos_Monedas'.
		/// </summary>
		/// <param name="_idMoneda">The 'IdMoneda' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdMoneda(System.String _idMoneda)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Monedas through the inverse reference property 'FK_Contratos_Monedas1'.
		/// </summary>
		/// <param name="_idMonedaComision">The 'IdMonedaComision' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdMonedaComision(transactionManager, _idMonedaComision));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Monedas through the inverse reference property 'FK_Contratos_Monedas2'.
		/// </summary>
		/// <param name="_idMonedaComision2">The 'IdMonedaComision2' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdMonedaComision2(System.String _idMonedaComision2)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdMonedaComision2(transactionManager, _idMonedaComision2));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Ofertas through the inverse reference property 'FK_Contratos_Ofertas'.
		/// </summary>
		/// <param name="_idSysOferta">The 'IdSysOferta' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdSysOferta(System.Nullable<System.Int64> _idSysOferta)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdSysOferta(transactionManager, _idSysOferta));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Paises through the inverse reference property 'FK_Contratos_Paises'.
		/// </summary>
		/// <param name="_idPais">The 'IdPais' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdPais(System.String _idPais)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdPais(transactionManager, _idPais));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Paises through the inverse reference property 'FK_Contratos_Paises1'.
		/// </summary>
		/// <param name="_idPaisEnvio">The 'IdPaisEnvio' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdPaisEnvio(transactionManager, _idPaisEnvio));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Proyectos through the inverse reference property 'FK_Contratos_Proyectos'.
		/// </summary>
		/// <param name="_idProyecto">The 'IdProyecto' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdProyecto(System.String _idProyecto)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Representantes through the inverse reference property 'FK_Contratos_Representantes'.
		/// </summary>
		/// <param name="_idRepresentante">The 'IdRepresentante' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdRepresentante(System.String _idRepresentante)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Representantes through the inverse reference property 'FK_Contratos_Representantes1'.
		/// </summary>
		/// <param name="_idRepresentante2">The 'IdRepresentante2' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdRepresentante2(transactionManager, _idRepresentante2));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Cobros through the inverse reference property 'FK_Contratos_SegurosDivisa'.
		/// </summary>
		/// <param name="_idSysSeguroDivisa">The 'IdSysSeguroDivisa' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdSysSeguroDivisa(System.Nullable<System.Int64> _idSysSeguroDivisa)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdSysSeguroDivisa(transactionManager, _idSysSeguroDivisa));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Tarifas through the inverse reference property 'FK_Contratos_Tarifas'.
		/// </summary>
		/// <param name="_idTarifa">The 'IdTarifa' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Tipos Comisiones through the inverse reference property 'FK_Contratos_TiposComisiones'.
		/// </summary>
		/// <param name="_tipoComision">The 'TipoComision' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByTipoComision(System.Int32 _tipoComision)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByTipoComision(transactionManager, _tipoComision));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Tipos Comisiones through the inverse reference property 'FK_Contratos_TiposComisiones2'.
		/// </summary>
		/// <param name="_tipoComision2">The 'TipoComision2' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByTipoComision2(System.Nullable<System.Int32> _tipoComision2)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByTipoComision2(transactionManager, _tipoComision2));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the TIpos Transacciones through the inverse reference property 'FK_Contratos_TiposTranssacciones'.
		/// </summary>
		/// <param name="_idTipoTransaccion">The 'IdTipoTransaccion' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdTipoTransaccion(transactionManager, _idTipoTransaccion));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		/// <summary>
		/// Returns TList of Contratos class that have are related to the Transportistas through the inverse reference property 'FK_Contratos_Transportistas'.
		/// </summary>
		/// <param name="_idTransportista">The 'IdTransportista' property value to match</param>
		/// <returns>TList<Contratos></returns>
		public virtual TList<Contratos> GetByIdTransportista(System.String _idTransportista)
		{
			TList<Contratos> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<Contratos>(provider.ContratosProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
		
		#endregion

		#region Get By Index Methods
		
		/// <summary>
		/// This method wrap the 'Get' method. This methods can be used by DataBinding.
		/// </summary>
		/// <param name="key">Contratos key.<br/></param>
		/// <returns>An instance of <see cref="Contratos"/> if found; otherwise, <c>null</c>.</returns>
		public override Contratos Get(ContratosKey key)
		{
			// Only IdSysContrato from the key is used for the lookup; any other key data is
			// ignored.
			return GetByIdSysContrato(key.IdSysContrato);
		}
			
		/// <summary>
		/// 	Gets a row from the Contratos table using the 'PK_Contratos' index.
		/// </summary>
		/// <param name="_ejercicioContrato"></param>
		/// <param name="_idContrato"></param>
		/// <returns>An instance of <see cref="Contratos"/> if found; otherwise, <c>null</c></returns>
		public virtual Contratos GetByEjercicioContratoIdContrato(int _ejercicioContrato, string _idContrato)
		{
			Contratos _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null both when no row matches the ejercicio and id pair and when a
				// swallowed exception occurred.
				_contratos = provider.ContratosProvider.GetByEjercicioContratoIdContrato(transactionManager, _ejercicioContrato, _idContrato);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Contratos index.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns><see cref="Obvobex.Altrix.Model.TList&lt;Contratos&gt;"/> instance if found; otherwise, null</returns>
		public virtual Obvobex.Altrix.Model.TList<Contratos> GetByIdCliente(System.String _idCliente)
		{
			Obvobex.Altrix.Model.TList<Contratos> _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This returns the provider's list as is, without wrapping it in a new TList as
				// the foreign key lookups do.
				_contratos = provider.ContratosProvider.GetByIdCliente(transactionManager, _idCliente);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
		}

		/// <summary>
		/// 	Gets a row from the Contratos table using the 'PK_Contratos_1' index.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <returns>An instance of <see cref="Contratos"/> if found; otherwise, <c>null</c></returns>
		public virtual Contratos GetByIdSysContrato(long _idSysContrato)
		{
			Contratos _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null both when no row has this id and when the exception policy
				// swallowed a failure.
				_contratos = provider.ContratosProvider.GetByIdSysContrato(transactionManager, _idSysContrato);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
		}
		
		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="IList"/> instance.</returns>
		public IList Get()
		{
			// The as-cast yields null when GetAll returned null after a swallowed exception.
			return GetAll() as IList;
		}
		
		/// <summary>
		/// Minimalist method definition 
		/// </summary>
		public virtual object Add()
		{
			// The new instance comes from AppService.Create and is not stored in the datasource
			// here.
			return AppService.Create<Obvobex.Altrix.Model.Contratos>();
		}
		
		/// <summary>
		/// Minimalist method definition 
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity) 
		{
			// The direct cast throws InvalidCastException for anything that is not a Contratos.
			this.Save((Obvobex.Altrix.Model.Contratos)entity);
		}
		
		/// <summary>
		/// Minimalist method definition
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			// The direct cast throws InvalidCastException for non-Contratos input; the result is
			// the single-entity Delete's return value.
			return this.Delete((Obvobex.Altrix.Model.Contratos)entity);
		}
		
		/// <summary>
		/// drops changes made to the entity entity.
		/// </summary>
		/// <param name="entity">The <see cref="Contratos"/> instance to drop changes.</param>
		public virtual void Cancel(object entity)
		{
			// The entity is passed as object straight to AppService.CancelInstance, with no type
			// check here.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Minimalist method definition
		/// </summary>
		public object GetByPrimaryKey(object key)
		{		
			// A null key returns null without touching the database.
			if (key == null) return null;
			// A boxed long is used directly, with no string conversion.
			if (key is System.Int64) 
				return GetByIdSysContrato((System.Int64)key);
				
			long val; 
			// Any other key is converted with ToString and parsed, so a boxed int 5 or the string
			// "42" is looked up as 5 or 42, and "abc" returns null.
			if (long.TryParse(key.ToString(), out val))
				return GetByIdSysContrato(val);
				
			return null;
		}
		
		/// <summary>
		/// Minimalist method definition
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The whereClause text becomes the filter expression unchanged and is not split into
			// typed parameters here.
			var whereConstraints = new SqlFilterParameterCollection();
			whereConstraints.FilterExpression = whereClause;
			// orderBy may be null, which Find(string) relies on.
			return Find(whereConstraints, orderBy) as System.Collections.IList;
		}
		
		/// <summary>
		/// <see cref="System.Type" /> of the Domain Model managed by the service
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Contratos);
		}
		
		/// <summary>
		/// Gets a record from the Contratos table.
		/// </summary>
		/// <returns><see cref="TList&lt;Contratos&gt;"/> instance if found; otherwise, <c>null</c></returns>
		/// <remarks>Load all rows. May exhaust resources.<br/></remarks>
		public override Obvobex.Altrix.Model.TList<Contratos> GetAll()
		{
			Obvobex.Altrix.Model.TList<Contratos> _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// All rows are loaded into memory in one call.
				_contratos = provider.ContratosProvider.GetAll(transactionManager);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
		}

		/// <summary>
		/// Gets rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <param name="whereClause">Contains the text with the WHERE clause to match records.</param>
		/// <returns>A <see cref="TList&lt;Contratos&gt;"/> instance if found; otherwise, <c>null</c>.</returns>
		public virtual TList<Contratos> Find(string whereClause)
		{
			// Search returns the TList from Find through the IList interface, so the cast back
			// yields the same list or null.
			return Search(whereClause, null) as TList<Contratos>;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on a set of query conditions.
		/// </summary>
		/// <param name="parameters">Query conditions.</param>
		/// <returns>A <see cref="TList&lt;Contratos&gt;"/> instance if found; otherwise, <c>null</c>.</returns>
		public virtual TList<Contratos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on a set of query conditions and return them in the desired order.
		/// </summary>
		/// <param name="parameters">Query conditions.</param>
		/// <param name="orderBy">Contains the text with the ORDER BY clause to sort out records.</param>
		/// <returns>A <see cref="TList&lt;Contratos&gt;"/> instance if found; otherwise, <c>null</c>.</returns>
		public virtual TList<Contratos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Contratos> _contratos = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy is passed through to the provider as is.
				_contratos = provider.ContratosProvider.Find(transactionManager, parameters, orderBy);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;			
		}

		/// <summary>
		/// Inserts a <see cref="Contratos"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Contratos"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Contratos entity)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			try
			{ 
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
	
				returnResult = provider.ContratosProvider.Insert(transactionManager, entity); 
				
                // The sync service is notified before the commit and inside the try block, so an
                // exception thrown by Sync reaches the catch, rolls back the insert and is then
                // handled like a database failure.
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // When no ISyncService is registered the null-conditional call skips notification,
                // and the insert still commits.
                syncService?.Sync(entity, "Insert");
				// The commit runs only after both the provider call and the sync notification
				// return without throwing; hasCustomTransaction is the flag that the setup call
				// returned.
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				// When the exception policy returns false the exception is swallowed, and the
				// caller gets returnResult as it stood at the failure, which is false if the
				// provider call threw.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

            return returnResult;
		}
		
		/// <summary>
		/// Inserts a Contratos collection into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Contratos"/> entities to insert or save.</param>
		public virtual TList<Contratos> Insert(TList<Contratos> entityCollection)
		{
			bool hasCustomTransaction = false;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				
                // This list holds the same entity references as entityCollection, in the same
                // order, typed as EntityBase so it can be passed to the collection overload of
                // Sync.
                var entityBaseCollection = new List<Model.EntityBase>();
                // The foreach cast to EntityBase throws InvalidCastException for any item that
                // does not derive from EntityBase, and that exception goes through the rollback
                // path below.
                foreach (EntityBase b in entityCollection) entityBaseCollection.Add(b);
				
                // The provider's result is not used; the method returns the collection it was
                // given.
                provider.ContratosProvider.Insert(transactionManager, entityCollection);
				
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The whole batch is reported in one Sync call after all rows are written, so a
                // failure in Sync rolls back every row in the batch.
                syncService?.Sync(entityBaseCollection, "Insert");
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// On a swallowed exception this still returns the caller's collection, so a non-null
			// result does not mean the rows were stored.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates an existing row in the Contratos table.
		/// </summary>
		/// <param name="entity">Summary<br/>Id Sys Contrato<br/>Timestamp<br/>Id Sys Contrato</param>
		public override bool Update(Contratos entity) 
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			try
			{	
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				// returnResult holds whatever the provider's Update returns, and it is reported to
				// the sync service regardless of that value.
				returnResult = provider.ContratosProvider.Update(transactionManager, entity);
				
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // The notification is sent with the "Update" operation name and, as in Insert, is
                // inside the transaction and before the commit.
                syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return returnResult;
		}
		
		/// <summary>
		/// 	Updates rows in the Contratos table.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Contratos"/> entities to update.</param>
		public virtual TList<Contratos> Update(TList<Contratos> entityCollection)
		{
			bool hasCustomTransaction = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{																			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
                // The EntityBase copy is built before the provider update and is then passed to
                // the single batch Sync call.
                var entityBaseCollection = new List<Model.EntityBase>();
                foreach (EntityBase b in entityCollection) entityBaseCollection.Add(b);
                provider.ContratosProvider.Update(transactionManager, entityCollection);
				
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(entityBaseCollection, "Update");
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{	
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned even when the exception policy swallowed a failure.
			return entityCollection;
		}
		
		/// <summary>
		/// Saves a Contratos instance.
		/// </summary>
		/// <param name="entity">The <see cref="Contratos"/> instance.</param>
		public override Contratos Save(Contratos entity)
		{
            bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				
                // The provider's Save decides between insert and update, while the sync
                // notification below always uses the operation name "Update".
                provider.ContratosProvider.Save(transactionManager, entity);
				
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // Sync runs before the commit, so a sync failure rolls back the save.
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch (Exception ex)
			{
                // roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same instance that was passed in is returned, including when a failure was
			// swallowed.
			return entity;                        
		}

        /// <summary>
		/// Saves a Contratos table.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Contratos"/> instance.</param>
		public virtual TList<Contratos> Save(TList<Contratos> entityCollection)
		{
            bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				
                // The EntityBase copy is built before the provider call and is reported as one
                // batch under "Update".
                var entityBaseCollection = new List<Model.EntityBase>();
                foreach (EntityBase b in entityCollection) entityBaseCollection.Add(b);
                provider.ContratosProvider.Save(transactionManager, entityCollection);
				
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                syncService?.Sync(entityBaseCollection, "Update");
                HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch (Exception ex)
			{
                // roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;                        
		}
  		
		#region Custom Delete Methods

		/// <summary>
		/// Deletes a row from the Contratos table.
		/// </summary>
		/// <param name="entity">The <see cref="Contratos"/> instance.</param>
		public override bool Delete(Contratos entity) 
		{
            bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				// Sync is called with "Delete" whether or not the provider reports that a row was
				// removed.
				returnResult = provider.ContratosProvider.Delete(transactionManager, entity);
				
                var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                // As with the other writes, a failure in Sync rolls back the delete.
                syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return returnResult;
		}
		
		/// <summary>
		/// Delete data from the Contratos table.
		/// </summary>
		public virtual TList<Contratos> Delete(TList<Contratos> entityCollection)
		{
							 
			bool hasCustomTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
     			
				{
                    // The EntityBase list is filled before the provider delete runs, so Sync
                    // receives every entity that was passed in.
                    var entityBaseCollection = new List<Model.EntityBase>();
                    foreach (EntityBase b in entityCollection) entityBaseCollection.Add(b);
                    // All deletes and the Sync call share one transaction, so they commit or roll
                    // back together.
                    provider.ContratosProvider.Delete(transactionManager, entityCollection);

                    var syncService = AltrixApp.Services.Get<Core.Services.ISyncService>();
                    syncService?.Sync(entityBaseCollection, "Delete");
                }
				
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the Contratos table.
		/// </summary>
		/// <param name="key">ContratosKey key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ContratosKey key)
		{
			// When the key carries no entity, an empty byte array is passed as the stamp instead
			// of null.
			return Delete(key.IdSysContrato, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		/// 	Deletes rows from the Contratos table using the 'PK_Contratos' index.
		/// </summary>
		/// <param name="_idSysContrato">Id Sys Contrato</param>
		/// <param name="_idSysStamp">Id Sys Contrato</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idSysContrato, byte[] _idSysStamp)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			try
			{ 
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);		
	
				// This overload passes the id and stamp straight to the provider and calls no sync
				// service, unlike Delete(Contratos) and Delete(TList<Contratos>).
				returnResult = provider.ContratosProvider.Delete(transactionManager, _idSysContrato, _idSysStamp);
				
				// The commit runs only when the provider delete returns without throwing.
				HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return returnResult;
		}

		#endregion Custom Delete Methods
		
		#region GetByIdSysPedido
						
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Contratos_IdSysPedido index.
		/// </summary>
		/// <param name="idSysPedido"></param>
		/// <returns><see cref="Obvobex.Altrix.Model.TList&lt;Contratos&gt;"/> class.</returns>
        public virtual Obvobex.Altrix.Model.TList<Contratos> GetByIdSysPedido(System.Nullable<System.Int64> idSysPedido)
        {
			bool areWeInTransaction = false;
			Obvobex.Altrix.Model.TList<Contratos> _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// This flag is read before ValidateOrCreateTransaction runs, so it records whether
				// a transaction already existed.
				areWeInTransaction = ConnectionScope.Current.HasTransaction;
				// noTranByDefault is passed so this read can run without creating a transaction;
				// the method never commits.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				
				_contratos = provider.ContratosProvider.GetByIdSysPedido(transactionManager, idSysPedido);
			}	
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
        }
		#endregion
		
		#region UpdateOrderContractData
		
		/// <summary>
		/// 	Updates the order data of a contract.
		/// </summary>
		/// <param name="idSysContrato"></param>
		/// <param name="cantidadPendientePedir"></param>
        public virtual void UpdateOrderContractData(System.Nullable<System.Int64> idSysContrato, ref System.Nullable<System.Decimal> cantidadPendientePedir)
        {
			bool areWeInTransaction = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				areWeInTransaction = ConnectionScope.Current.HasTransaction;
				// This call passes no noTranByDefault argument, unlike the read methods, and the
				// update is committed below.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				provider = ConnectionScope.Current.DataProvider;
				// cantidadPendientePedir is passed by ref, so the caller's variable receives
				// whatever value the provider writes back.
				provider.ContratosProvider.UpdateOrderContractData(transactionManager, idSysContrato, ref cantidadPendientePedir);
				// The commit flag is whether a transaction already existed before this call, not a
				// value returned from setup.
				HandleTransactionCommit(transactionManager, areWeInTransaction);
			}	
			catch(Exception ex)
			{
				// On failure the rollback runs, and cantidadPendientePedir keeps whatever value it
				// held when the exception was thrown.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
        }
		#endregion
		
		#region GetByIdSysAlbaran
						
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Contratos_IdSysAlbaran index.
		/// </summary>
		/// <param name="idSysAlbaran"></param>
		/// <returns><see cref="Obvobex.Altrix.Model.TList&lt;Contratos&gt;"/> class.</returns>
        public virtual Obvobex.Altrix.Model.TList<Contratos> GetByIdSysAlbaran(System.Nullable<System.Int64> idSysAlbaran)
        {
			bool areWeInTransaction = false;
			Obvobex.Altrix.Model.TList<Contratos> _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				areWeInTransaction = ConnectionScope.Current.HasTransaction;
				// Like GetByIdSysPedido, this read runs under noTranByDefault and is never
				// committed.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				
				_contratos = provider.ContratosProvider.GetByIdSysAlbaran(transactionManager, idSysAlbaran);
			}	
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
        }
		#endregion
		
		#region GetByIdSysFactura
						
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Contratos_IdSysFactura index.
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <returns><see cref="Obvobex.Altrix.Model.TList&lt;Contratos&gt;"/> class.</returns>
        public virtual Obvobex.Altrix.Model.TList<Contratos> GetByIdSysFactura(System.Nullable<System.Int64> idSysFactura)
        {
			bool areWeInTransaction = false;
			Obvobex.Altrix.Model.TList<Contratos> _contratos = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				areWeInTransaction = ConnectionScope.Current.HasTransaction;
				// Like GetByIdSysPedido, this read runs under noTranByDefault and is never
				// committed.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				provider = ConnectionScope.Current.DataProvider;
				
				_contratos = provider.ContratosProvider.GetByIdSysFactura(transactionManager, idSysFactura);
			}	
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _contratos;
        }
		#endregion
		
		#region FullDelete
		
		/// <summary>
		/// 	Deletes a contract with all its related data.
		/// </summary>
		/// <param name="ejercicioContrato"></param>
		/// <param name="idContrato"></param>
        public virtual void FullDelete(System.Nullable<System.Int32> ejercicioContrato, System.String idContrato)
        {
			bool areWeInTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				areWeInTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				provider = ConnectionScope.Current.DataProvider;
				// The removal of the contract and its related data happens in the provider within
				// this single transaction.
				provider.ContratosProvider.FullDelete(transactionManager, ejercicioContrato, idContrato);
				// The commit flag records whether a transaction existed before this call.
				HandleTransactionCommit(transactionManager, areWeInTransaction);
			}	
			catch(Exception ex)
			{
				// A failure rolls back the whole delete, so either all related data is removed or
				// none of it is.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
        }
		#endregion
		
		#region UpdateDeliveryContractData
		/// <summary>
		/// 	Updates the delivery data of a contract.
		/// </summary>
		/// <param name="idSysContrato"></param>
        public virtual void UpdateDeliveryContractData(System.Nullable<System.Int64> idSysContrato)
        {
			bool areWeInTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				areWeInTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				provider = ConnectionScope.Current.DataProvider;
				// The delivery data is recalculated in the provider and committed only if that
				// call does not throw.
				provider.ContratosProvider.UpdateDeliveryContractData(transactionManager, idSysContrato);
				HandleTransactionCommit(transactionManager, areWeInTransaction);
			}	
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
        }
		#endregion
		
		#endregion region Find By special Methods
		
		#region Custom Deep Load Methods
		/// <summary>
		/// 	Gets a row from the Contratos table using the 'PK_Contratos' index.
		/// </summary>
		/// <param name="_ejercicioContrato"></param>
		/// <param name="_idContrato"></param>
		/// <param name="deep">Gets or sets a <c>Boolean</c> type to specify if subitems are loaded.<br/></param>
		/// <param name="deepLoadType">Gets or sets a <see cref="DeepLoadType"/> type to specify how subitems are loaded.<br/></param>
		/// <param name="childTypes">The list of types for objects that are to be deep loaded.</param>
		/// <returns>An <see cref="Contratos"/> class.if found; otherwise, <c>null</c></returns>
		public virtual Contratos DeepLoadByEjercicioContratoIdContrato(int _ejercicioContrato, string _idContrato, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    #region Get Root Entity
		    Contratos _contratos = null;
			bool areWeInTransaction = ConnectionScope.Current.HasTransaction; 
			// The root entity is fetched through the service method, so a swallowed fetch error
			// looks the same as not found and skips the deep load.
			_contratos = this.GetByEjercicioContratoIdContrato(_ejercicioContrato, _idContrato);
			#endregion
			// DeepLoad runs only when a row was found, so no children are loaded for a missing
			// contract.
			if (_contratos != null)
				this.DeepLoad(_contratos, deep, deepLoadType, childTypes);
			
			return _contratos;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Contratos index.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="deep">Gets or sets a <c>Boolean</c> type to specify if subitems are loaded.<br/></param>
		/// <param name="deepLoadType">Gets or sets a <see cref="DeepLoadType"/> type to specify how subitems are loaded.<br/></param>
		/// <param name="childTypes">The list of types for objects that are to be deep loaded.</param>
		/// <returns>A <see cref="TList&lt;Contratos&gt;"/> class.if found; otherwise, <c>null</c></returns>
		public virtual TList<Contratos> DeepLoadByIdCliente(string _idCliente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    #region Get Root Entity
			bool areWeInTransaction = ConnectionScope.Current.HasTransaction; 
			// A null list from GetByIdCliente skips DeepLoad and is returned as null.
			TList<Contratos> _list = this.GetByIdCliente(_idCliente);
			#endregion
			if (_list != null)
				this.DeepLoad(_list, deep, deepLoadType, childTypes);
			
			return _list;
		}
		
		/// <summary>
		/// 	Gets a row from the Contratos table using the 'PK_Contratos_1' index.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <param name="deep">Gets or sets a <c>Boolean</c> type to specify if subitems are loaded.<br/></param>
		/// <param name="deepLoadType">Gets or sets a <see cref="DeepLoadType"/> type to specify how subitems are loaded.<br/></param>
		/// <param name="childTypes">The list of types for objects that are to be deep loaded.</param>
		/// <returns>An <see cref="Contratos"/> class.if found; otherwise, <c>null</c></returns>
		public virtual Contratos DeepLoadByIdSysContrato(long _idSysContrato, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    #region Get Root Entity
		    Contratos _contratos = null;
			bool areWeInTransaction = ConnectionScope.Current.HasTransaction; 
			// The entity is fetched first; the deep load below runs only if it is not null.
			_contratos = this.GetByIdSysContrato(_idSysContrato);
			#endregion
			if (_contratos != null)
				this.DeepLoad(_contratos, deep, deepLoadType, childTypes);
			
			return _contratos;
		}

		/// <summary>
		/// Deep Load the entity based on the default values
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(Contratos entity)
		{
			// Defaults: deep is false, TypeFilter is used, and no child types are selected.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity based on the default values
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(Contratos entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the entity.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		public virtual void DeepLoad(Contratos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The deep load is never committed; an error rolls back and may be swallowed,
				// leaving the entity partly loaded.
				provider.ContratosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Load the entity based on the default values
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(TList<Contratos> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the entity based on the default values
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<Contratos> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the entity collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
		public override void DeepLoad(TList<Contratos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// One provider call loads the children for the whole collection under a single
				// transaction.
				provider.ContratosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}	
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save a <see cref="Contratos"/> Object.
		/// </summary>
		/// <param name="entity">The <see cref="Contratos"/> instance.</param>
		/// <remarks>
		/// You should not have to call this method. Just make changes to the object and then call the Save method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Contratos entity)
		{
			// Defaults to IncludeChildren with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save a <see cref="Contratos"/> Object.
		/// </summary>
		/// <param name="entity">The <see cref="Contratos"/> instance.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> values that specifies whether to save child items referenced
		/// by the entity being saved based on its primary key to another row in the database, and to update the child items accordingly.</param>
		/// <param name="childTypes">An array of user-selected dependent types that influences which of the child items are updated/saved to the database.</param>
		/// <remarks>
		/// You should not have to call this method. Just make changes to the object and then call the Save method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Contratos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				// The deep save calls no sync service, unlike Insert, Update, Save and Delete.
				returnResult = provider.ContratosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The deep save is committed only if the provider call returns without throwing.
				this.HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return returnResult;
		}

		/// <summary>
		/// Deep Save a <see cref="Contratos"/> Collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Contratos"/> instance to save.</param>
		/// <remarks>
		/// You should not have to call this method. Just make changes to the object and then call the Save method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<Contratos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save a <see cref="Contratos"/> Collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Contratos"/> instance to save.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> values that specifies whether to save child items referenced
		/// by the entity being saved based on its primary key to another row in the database, and to update the child items accordingly.</param>
		/// <param name="childTypes">An array of user-selected dependent types that influences which of the child items are updated/saved to the database.</param>
		/// <remarks>
		/// You should not have to call this method. Just make changes to the object and then call the Save method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<Contratos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool hasCustomTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasCustomTransaction, out provider);
				// The whole collection and its children are saved in one transaction and rolled
				// back together on failure.
				returnResult = provider.ContratosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(transactionManager, hasCustomTransaction);
			}
			catch(Exception ex)
			{
				// roll back transaction
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
            return returnResult;
		}
		#endregion
	}
}

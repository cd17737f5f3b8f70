using System; 
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the service layer implementation for entity Transportes,
	/// which represents a service for the table [Obvobex_Altrix].[dbo].[Transporte].
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class TransporteServiceBase : ServiceBase<Transporte, TransporteKey>, IEntityServiceModel
	{
		#region Create entity methods

		/// <summary>
		/// Creates a new Transporte instance.
		/// </summary>
		/// <param name="_idTransporte">Stores the value for column Id Transporte</param>
		/// <param name="_fechaOrden">Stores the value for column Fecha Orden</param>
		/// <param name="_idTransportista">Stores the value for column Id Transportista</param>
		/// <param name="_fechaHoraCarga">Stores the value for column FechaHoraCarga</param>
		/// <param name="_fechaHoraCargaEstimada">Stores the value for column FechaHoraCargaEstimada</param>
		/// <param name="_fechaHoraDescarga">Stores the value for column FechaHoraDescarga</param>
		/// <param name="_fechaHoraDescargaEstimada">Stores the value for column FechaHoraDescargaEstimada</param>
		/// <param name="_idAlbaran">Stores the value for column IdAlbaran</param>
		/// <param name="_matriculaVehiculo">Stores the value for column Matricula Vehiculo</param>
		/// <param name="_direccion">Stores the value for column Direccion</param>
		/// <param name="_codigoPostal">Stores the value for column Codigo Postal</param>
		/// <param name="_municipio">Stores the value for column Municipio</param>
		/// <param name="_provincia">Stores the value for column Provincia</param>
		/// <param name="_idPais">Stores the value for column Id Pais</param>
		/// <param name="_direccionEnvio">Stores the value for column Direccion Envio</param>
		/// <param name="_codigoPostalEnvio">Stores the value for column Codigo Postal Envio</param>
		/// <param name="_municipioEnvio">Stores the value for column Municipio Envio</param>
		/// <param name="_provinciaEnvio">Stores the value for column Provincia Envio</param>
		/// <param name="_idPaisEnvio">Stores the value for column Id Pais Envio</param>
		/// <param name="_estadoTransporte">Stores the value for column Estado Transporte</param>
		/// <param name="_observacionesExpedicion">Stores the value for column Observaciones Expedicion</param>
		/// <param name="_estibadoresOrigen">Stores the value for column Estibadores Origen</param>
		/// <param name="_estibadoresDestino">Stores the value for column Estibadores Destino</param>
		/// <param name="_idResponsableCarga">Stores the value for column Id Responsable Carga</param>
		/// <param name="_idResponsableDescarga">Stores the value for column Id Responsable Descarga</param>
		/// <param name="_idDomicilioOrigen">Stores the value for column ID Domicilio Origen</param>
		/// <param name="_idDomicilioDestino">Stores the value for column ID Domicilio Destino</param>
		/// <param name="_idSysDUA">Stores the value for column ID Sys DUA</param>
		/// <param name="_idSysContenedor">Stores the value for column ID Sys Contenedor</param>
		/// <param name="_tipoExpedicion">Stores the value for column Tipo Expedicion</param>
		/// <param name="_observacionesCarga">Stores the value for column Observaciones Carga</param>
		/// <param name="_observacionesDescarga">Stores the value for column Observaciones Descarga</param>
		/// <param name="_muelleCarga">Stores the value for column Muelle Carga</param>
		/// <param name="_muelleDescarga">Stores the value for column Muelle Descarga</param>
		/// <param name="_idSysImportacion">Stores the value for column Id Sys Importacion</param>
		/// <param name="_horaLlegadaVehiculo">Stores the value for column Hora Llegada Vehiculo</param>
		/// <param name="_idUsuarioSolicita">Stores the value for column Id Usuario Solicita</param>
		/// <param name="_idSysAlmacen">Stores the value for column ID Sys Almacen</param>
		/// <param name="_idSysAlmacenDestino">Stores the value for column ID Sys Almacen Destino</param>
		/// <param name="_conductor">Stores the value for column Conductor</param>
		/// <returns>Returns a new Transporte instance.</returns>
		public static Transporte CreateTransporte(string _idTransporte, DateTime _fechaOrden, string _idTransportista, DateTime? _fechaHoraCarga, DateTime? _fechaHoraCargaEstimada, DateTime? _fechaHoraDescarga, DateTime? _fechaHoraDescargaEstimada, string _idAlbaran, string _matriculaVehiculo, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _direccionEnvio, string _codigoPostalEnvio, string _municipioEnvio, string _provinciaEnvio, string _idPaisEnvio, int? _estadoTransporte, string _observacionesExpedicion, System.Int32 _estibadoresOrigen, System.Int32 _estibadoresDestino, string _idResponsableCarga, string _idResponsableDescarga, int? _idDomicilioOrigen, int? _idDomicilioDestino, long? _idSysDUA, long? _idSysContenedor, string _tipoExpedicion, string _observacionesCarga, string _observacionesDescarga, string _muelleCarga, string _muelleDescarga, long? _idSysImportacion, DateTime? _horaLlegadaVehiculo, string _idUsuarioSolicita, int? _idSysAlmacen, int? _idSysAlmacenDestino, string _conductor)
		{
			// Only builds the object in memory. Nothing is validated or saved, and nullable
			// arguments are stored as given.
			Transporte item = new Transporte();
			item.IdTransporte = _idTransporte;
			item.FechaOrden = _fechaOrden;
			item.IdTransportista = _idTransportista;
			item.FechaHoraCarga = _fechaHoraCarga;
			item.FechaHoraCargaEstimada = _fechaHoraCargaEstimada;
			item.FechaHoraDescarga = _fechaHoraDescarga;
			item.FechaHoraDescargaEstimada = _fechaHoraDescargaEstimada;
			item.IdAlbaran = _idAlbaran;
			item.MatriculaVehiculo = _matriculaVehiculo;
			item.Direccion = _direccion;
			item.CodigoPostal = _codigoPostal;
			item.Municipio = _municipio;
			item.Provincia = _provincia;
			item.IdPais = _idPais;
			item.DireccionEnvio = _direccionEnvio;
			item.CodigoPostalEnvio = _codigoPostalEnvio;
			item.MunicipioEnvio = _municipioEnvio;
			item.ProvinciaEnvio = _provinciaEnvio;
			item.IdPaisEnvio = _idPaisEnvio;
			item.EstadoTransporte = _estadoTransporte;
			item.ObservacionesExpedicion = _observacionesExpedicion;
			item.EstibadoresOrigen = _estibadoresOrigen;
			item.EstibadoresDestino = _estibadoresDestino;
			item.IdResponsableCarga = _idResponsableCarga;
			item.IdResponsableDescarga = _idResponsableDescarga;
			item.IdDomicilioOrigen = _idDomicilioOrigen;
			item.IdDomicilioDestino = _idDomicilioDestino;
			item.IdSysDUA = _idSysDUA;
			item.IdSysContenedor = _idSysContenedor;
			item.TipoExpedicion = _tipoExpedicion;
			item.ObservacionesCarga = _observacionesCarga;
			item.ObservacionesDescarga = _observacionesDescarga;
			item.MuelleCarga = _muelleCarga;
			item.MuelleDescarga = _muelleDescarga;
			item.IdSysImportacion = _idSysImportacion;
			item.HoraLlegadaVehiculo = _horaLlegadaVehiculo;
			item.IdUsuarioSolicita = _idUsuarioSolicita;
			item.IdSysAlmacen = _idSysAlmacen;
			item.IdSysAlmacenDestino = _idSysAlmacenDestino;
			item.Conductor = _conductor;
			return item;
		}

		#endregion Create entity methods
		#region Service wrapper filter methods

		/// <summary>
		/// Gets rows from the datasource based on the IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen">Stores the column <c>ID Sys Almacen</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Stays null unless the provider call succeeds, which is how a swallowed failure
			// reaches the caller.
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception errorInfo)
			{
				// The rollback runs before the policy decides whether to rethrow. When the policy
				// swallows the error, this method returns null rather than an empty list, so
				// callers must check for null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdSysAlmacenDestino index.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">Stores the column <c>ID Sys Almacen Destino</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdSysContenedor index.
		/// </summary>
		/// <param name="_idSysContenedor">Stores the column <c>ID Sys Contenedor</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdSysContenedor(System.Nullable<System.Int64> _idSysContenedor)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdSysContenedor(transactionManager, _idSysContenedor));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdDomicilioOrigen index.
		/// </summary>
		/// <param name="_idDomicilioOrigen">Stores the column <c>ID Domicilio Origen</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdDomicilioOrigen(System.Nullable<System.Int32> _idDomicilioOrigen)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdDomicilioOrigen(transactionManager, _idDomicilioOrigen));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdDomicilioDestino index.
		/// </summary>
		/// <param name="_idDomicilioDestino">Stores the column <c>ID Domicilio Destino</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdDomicilioDestino(System.Nullable<System.Int32> _idDomicilioDestino)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdDomicilioDestino(transactionManager, _idDomicilioDestino));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdSysDUA index.
		/// </summary>
		/// <param name="_idSysDUA">Stores the column <c>ID Sys DUA</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdSysDUA(System.Nullable<System.Int64> _idSysDUA)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdSysDUA(transactionManager, _idSysDUA));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdResponsableCarga index.
		/// </summary>
		/// <param name="_idResponsableCarga">Stores the column <c>Id Responsable Carga</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdResponsableCarga(System.String _idResponsableCarga)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdResponsableCarga(transactionManager, _idResponsableCarga));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdResponsableDescarga index.
		/// </summary>
		/// <param name="_idResponsableDescarga">Stores the column <c>Id Responsable Descarga</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdResponsableDescarga(System.String _idResponsableDescarga)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdResponsableDescarga(transactionManager, _idResponsableDescarga));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdSysImportacion index.
		/// </summary>
		/// <param name="_idSysImportacion">Stores the column <c>Id Sys Importacion</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdSysImportacion(System.Nullable<System.Int64> _idSysImportacion)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdSysImportacion(transactionManager, _idSysImportacion));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdPais index.
		/// </summary>
		/// <param name="_idPais">Stores the column <c>Id Pais</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdPais(System.String _idPais)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdPaisEnvio index.
		/// </summary>
		/// <param name="_idPaisEnvio">Stores the column <c>Id Pais Envio</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdPaisEnvio(transactionManager, _idPaisEnvio));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdTransportista index.
		/// </summary>
		/// <param name="_idTransportista">Stores the column <c>Id Transportista</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdTransportista(System.String _idTransportista)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		/// <summary>
		/// Gets rows from the datasource based on the IdUsuarioSolicita index.
		/// </summary>
		/// <param name="_idUsuarioSolicita">Stores the column <c>Id Usuario Solicita</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<Transporte>(provider.TransporteProvider.GetByIdUsuarioSolicita(transactionManager, _idUsuarioSolicita));
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion Service wrapper filter methods

		#region 'Get' methods

		/// <summary>
		/// Gets an instance of type 'Transporte' from the datasource.
		/// </summary>
		/// <param name="key">A primary-key object containg value(s) matching those returned by the <see cref="Transporte.CreateKey()"/> method.</param>
		/// <returns>If found, an instance of the <see cref="Transporte"/> type; otherwise <c>null</c>.</returns>
		public override Transporte Get(TransporteKey key)
		{
			// A null key throws NullReferenceException here. GetByPrimaryKey is the entry point
			// that tolerates null.
			return GetByIdTransporte(key.IdTransporte);
		}

		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_Transporte index.
		/// </summary>
		/// <param name="_idTransporte">Stores the column <c>Id Transporte</c> to filter rows.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual Transporte GetByIdTransporte(System.String _idTransporte)
		{	
			// Null means either no row has this key or a swallowed failure; callers cannot tell
			// these apart.
			Transporte returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.TransporteProvider.GetByIdTransporte(transactionManager, _idTransporte);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				{
					if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
						throw;
				}
			}
			
			return returnValue;
		}
	
			
		#endregion 'Get' methods

		#region IEntityProvider implementation
		/// <summary>
		/// Gets a collection of type "Transporte"
        /// from the datasource for IEntityProvider.
		/// </summary>
        /// <returns>Returns a typed collection of Transporte objects.</returns>
		public System.Collections.IList Get()
		{
			return (System.Collections.IList)this.GetAll();
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="Transporte"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="Transporte"/> class.</returns>
		public virtual System.Object Add()
		{
			return AppService.Create<Transporte>();
		}

		/// <summary>
		/// Save the entity in the datasource using a transaction.
		/// </summary>
		/// <param name="entity">An instance of type <see cref="Transporte"/> to save.</param>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Transporte, before
			// any transaction is opened.
			this.Save((Transporte)entity);
		}

		/// <summary>
		/// Delete from the datasource the entity using a transaction.
		/// </summary>
		/// <param name="entity">An instance of type <see cref="Transporte"/> to delete.</param>
		public bool DeleteEntity(System.Object entity)
		{
            bool result = false;

			// The result is false if the provider reports no deletion or if a failure was
			// swallowed.
			result = this.Delete((Transporte)entity);
            
            return result;
		}

        /// <summary>
        /// Sets the status of the class to not new.
        /// </summary>
        /// <param name="entity">An instance of type <see cref="Transporte"/> to cancel.</param>
		public virtual void Cancel(System.Object entity)
		{
            AppService.CancelInstance(entity);
        }

    	/// <summary>
		/// Gets an instance of type 'Transporte'
		/// from the datasource for IEntityProvider.
		/// </summary>
		/// <param name="key">A primary-key object containg value(s) matching those returned by the <see cref="Transporte.CreateKey()"/> method.</param>
		/// <returns>If found, an instance of the <see cref="Transporte"/> type; otherwise <c>null</c>.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the datasource.
			if (key == null)
			{
				return null;
			}

			// The key must be the string id itself; any other type throws InvalidCastException,
			// not a TransporteKey.
			return this.GetByIdTransporte((string)key);
		}
	
		/// <summary>
		/// Perform search query.
		/// </summary>
		/// <param name="whereClause">A filter conditions of data requested.</param>
		/// <param name="orderBy">Column(s) to order by.</param>
        /// <returns>Returns the filtered collection.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)		
        {
            SqlFilterParameterCollection param = new SqlFilterParameterCollection();
            // The where clause is passed as a raw filter expression with no parameters added, so
            // any values must already be inside the text.
            param.FilterExpression = whereClause;
            return this.Find((IFilterParameterCollection)param, orderBy);
		}

		/// <summary>
		/// Gets the <see cref="System.Type"/> underlying the service.
		/// </summary>
		/// <returns>Type of <see cref="Transporte"/>.</returns>
		public Type GetEntityType()
		{
			return typeof(Transporte);
		}
		#endregion IEntityProvider implementation

		#region 'Get All' methods

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public override TList<Transporte> GetAll()
		{
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.TransporteProvider.GetAll(transactionManager);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Find a range of Transporte values based on a parameterized query for the datasource.
		/// </summary>
		/// <remarks>
		/// The <see cref="SqlFilterParameter"/> class is used to represent a column-value pair to query against and the 
		/// where clause is represented in the SQL WHERE clause format without the "WHERE" keyword.
		/// </remarks>
		/// <example>
		/// In a GUI tool, a "Search" button click handler might look something like:
		/// <code>
		///   this.Collection1 = DataRepository.TransporteProvider.Find("Title LIKE @Title", param, "Title");
		///   this.Collection2 = DataRepository.TransporteProvider.Find("Title LIKE @Title AND Description LIKE @Description", param, "Title");
		/// </code> The <c>bindCollection</c> function takes the collection to bind to, a dynamic where clause 
		/// built from the user's search input and a parameter collection built from the urer's search input.
		/// <code>
		/// private void bindCollection(AbstractEntityCollection collToBindTo, string whereClause, List&lt;SqlFilterParameter&gt; param)
		/// {		
		///		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		///		parameters.AddRange(param.ToArray());
		///		collToBindTo.BindByManagedProvider("TransporteProvider", whereClause, parameters);
		///	}
		/// </code>
		/// </example>
		/// <param name="whereClause">Specifies the WHERE clause to be executed against the parameterized query.</param>
		/// <returns>Returns a typed collection of Transporte objects</returns>
		public virtual TList<Transporte> Find(string whereClause)
		{	
			// Goes through the interface Search, which returns IList. The cast relies on Find
			// returning a TList<Transporte>, or null after a swallowed failure.
			return (TList<Transporte>)((IEntityServiceModel)this).Search(whereClause, null);
		}
		
		/// <summary>
		/// Find a range of Transporte values based on a collection of query parameters, returning distinct rows.
		/// </summary>
		/// <param name="parameters">A collection of query parameters.</param>
		/// <returns>Returns entities collection.</returns>
		public virtual TList<Transporte> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Find a range of Transporte values based on a parameterized query for the datasource, returning distinct rows.
		/// </summary>
		/// <remarks>
		/// The <see cref="SqlFilterParameter"/> class is used to represent a column-value pair to query against and the 
		/// where clause is represented in the SQL WHERE clause format without the "WHERE" keyword.
		/// </remarks>
		/// <example>
		/// In a GUI tool, a "Search" button click handler might look something like:
		/// <code>
		///   this.Collection1 = DataRepository.TransporteProvider.Find("Title LIKE @Title", param, "Title");
		///   this.Collection2 = DataRepository.TransporteProvider.Find("Title LIKE @Title AND Description LIKE @Description", param, "Title");
		/// </code> The <c>bindCollection</c> function takes the collection to bind to, a dynamic where clause 
		/// built from the user's search input and a parameter collection built from the urer's search input.
		/// <code>
		/// private void bindCollection(AbstractEntityCollection collToBindTo, string whereClause, List&lt;SqlFilterParameter&gt; param)
		/// {		
		///		SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		///		parameters.AddRange(param.ToArray());
		///		collToBindTo.BindByManagedProvider("TransporteProvider", whereClause, parameters);
		///	}
		/// </code>
		/// </example>
		/// <param name="parameters">The parameter Collection to query against.</param>
		/// <param name="orderBy">A string specifying sorting options to sort by.</param>
		/// <returns>Returns a typed collection of Transporte objects.</returns>
		public virtual TList<Transporte> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null;
			TList<Transporte> returnValue = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.TransporteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
	
		#endregion 'Get All' methods

		#region 'Insert' methods

		/// <summary>
		/// Inserts a Transporte object from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Transporte"/> object with the values to set in the database.</param>
		/// <returns>Returns true if the operation succeeded; otherwise false.</returns>
		public override bool Insert(Transporte entity)
		{
			// Stays false when a failure is swallowed, so false covers both "not inserted" and
			// "error handled by policy".
			bool returnValue = false;
			
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// isTransactionStartedSetup records whether this call opened the transaction.
				// HandleTransactionCommit uses it so that a caller's outer transaction is not
				// committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				returnValue = provider.TransporteProvider.Insert(transactionManager, entity);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				{
					if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
						throw;
				}
			}
            return returnValue;
		}

		/// <summary>
		/// Inserts multiple rows into the datasource from the supplied collection of Transporte objects.
		/// </summary>
		/// <param name="entityCollection">Typed collection of type <see cref="Transporte"/> to insert.</param>
		/// <returns>Returns a collection of Transporte objects.</returns>
		public virtual TList<Transporte> Insert(TList<Transporte> entityCollection)
		{	
			bool isTransactionStartedInserts = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedInserts, out provider);

				// The sync list is filled before the provider call, so its membership is fixed to
				// the entities passed in, whatever the provider does to the collection afterwards.
				var collectionToSync = new List<EntityBase>();
				foreach (var entity in entityCollection) collectionToSync.Add(entity);
				
				provider.TransporteProvider.Insert(transactionManager, entityCollection);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(collectionToSync, "Insert");

				// The input collection is returned even when the error handler swallows an
				// exception. A returned collection therefore does not prove the rows were stored.
				HandleTransactionCommit(transactionManager, isTransactionStartedInserts);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		#endregion 'Insert' methods

		#region 'Update' methods

		/// <summary>
		/// Updates an existing row in the datasource with the supplied Transporte object.
		/// </summary>
		/// <remarks>
		/// Returns a flag indicating success.
		/// </remarks>
		/// <param name="entity">An existing row in the datasource with the supplied Transporte object.</param>
		/// <returns>Return a flag indicating success.</returns>
		public override bool Update(Transporte entity)
		{
			// False covers both a failed update and a swallowed exception.
			bool returnValue = false;
			
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				returnValue = provider.TransporteProvider.Update(transactionManager, entity);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
            return returnValue;
		}

		/// <summary>
		/// Updates multiple rows in the datasource with the supplied Transporte objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Transporte"/> objects to update.</param>
		/// <returns>Returns a collection of Transporte objects.</returns>
		public virtual TList<Transporte> Update(TList<Transporte> entityCollection)
		{
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				var collectionToSync = new List<EntityBase>();
				foreach (var entity in entityCollection) collectionToSync.Add(entity);
				
				provider.TransporteProvider.Update(transactionManager, entityCollection);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(collectionToSync, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion 'Update' methods"

		#region 'Save' methods

		/// <summary>
		/// Save an object of type Transporte to the data source, using a transaction object.
		/// </summary>
		/// <remarks>
		/// The services determines whether or not to call <see cref="Insert(Transporte)"/>
		/// or <see cref="Update(Transporte)"/>.
		/// </remarks>
		/// <param name="entity">An existing <see cref="Transporte"/> object to update, or a newly created object to add to the datasource.</param>
		/// <returns>Returns the <see cref="Transporte"/> object saved.</returns>
		public override Transporte Save(Transporte entity)
		{
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				// The provider chooses between insert and update from the entity's own state; this
				// method does not inspect it.
				provider.TransporteProvider.Save(transactionManager, entity);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
            // The entity is returned even if saving failed and the error was swallowed.
            return entity;
		}

		/// <summary>
		///	This is Entity service update methods.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;T&gt;"/> of type Transporte to update.</param>
		/// <returns>Returns a <see cref="TList&lt;T&gt;"/> of type Transporte which has been updated.</returns>
		/// <exception cref="System.Exception"></exception>
		public virtual TList<Transporte> Save(TList<Transporte> entityCollection)
		{
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				var collectionToSync = new List<EntityBase>();
				foreach(var entity in entityCollection) collectionToSync.Add(entity);
				
				provider.TransporteProvider.Save(transactionManager, entityCollection);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(collectionToSync, "Update");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion

		#region 'Delete' methods

		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <remarks>
		/// This method is overloaded, and can also take an instance of the <see cref="TransporteKey"/> class
		/// as input rather than directly passing in the unique identifier.
		/// </remarks>
		/// <param name="entity">Transporte instance to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Transporte entity)
		{
			// False covers both a row not deleted and a swallowed failure.
			bool returnValue = false;
			
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				returnValue = provider.TransporteProvider.Delete(transactionManager, entity);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
            return returnValue;
		}
	
		/// <summary>
		/// Deletes a row from the datasource based on collection of Transporte objects.
		/// </summary>
		/// <param name="entityCollection">Collection of Transporte objects.</param>
		/// <returns>Returns a collection of Transporte objects.</returns>
		public virtual TList<Transporte> Delete(TList<Transporte> entityCollection)
		{
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				
				var collectionToSync = new List<EntityBase>();
				foreach (var entity in entityCollection) collectionToSync.Add(entity);
				
				// The list is copied first, so sync still receives every entity the caller passed,
				// whatever the provider does to the collection during the delete.
				provider.TransporteProvider.Delete(transactionManager, entityCollection);
				// Call SyncService.Sync
				AltrixApp.Services.Get<ISyncService>()?.Sync(collectionToSync, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		///	Deletes a row from the datasource.
		/// Returns a flag indicating success.
		/// 
		///  Deletes based on the primary key(s) using a transaction.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransporteKey key)
		{
			// A null key throws NullReferenceException before any transaction is opened.
			return Delete(key.IdTransporte);
		}

		/// <summary>
		/// Deletes rows from the datasource, based on the primary key PK_Transporte index.
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idTransporte">Stores the column <c>Id Transporte</c> to filter rows.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public virtual bool Delete(System.String _idTransporte)
		{
			bool returnValue = false;
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				// This overload deletes by id only and makes no sync call, unlike
				// Delete(Transporte).
				returnValue = provider.TransporteProvider.Delete(transactionManager, _idTransporte);
				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				{
					if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
						throw;
				}
			}
			
			return returnValue;
		}

		#endregion 'Delete' methods

		#region Helper Functions

		/// <summary>
		/// Retrieves all rows from the same elements IMP by IdSysContenedor and IdDomicilioDestino
		/// </summary>
		/// <remarks>Return Transporte objects</remarks>
		public virtual TList<Transporte> GetAllSameIMPByIdSysContenedorIdDomicilioDestino(System.Nullable<System.Int32> idDomicilio, System.Nullable<System.Int64> idSysContenedor)
		{
			bool isTransactionStarted = false;
			TList<Transporte> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Reads the transaction state directly from ConnectionScope instead of using
				// HandleTransactionAndProviderSetup. The flag is not used afterwards and no commit
				// follows.
				isTransactionStarted = ConnectionScope.Current.HasTransaction;
				// noTranByDefault decides whether a transaction is created when none is already
				// active.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				// Filters on both the destination address and the container. Either value may be
				// null, and how null is matched is left to the provider.
				returnValue = provider.TransporteProvider.GetAllSameIMPByIdSysContenedorIdDomicilioDestino(transactionManager, idDomicilio, idSysContenedor);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
					
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Return a Row for Reception Line
		/// </summary>
		/// <remarks>Type  return DataSet</remarks>
		public virtual System.Data.DataSet GetLineaRecepcion(string idTransporte)
		{
			bool isTransactionStarted = false;
			System.Data.DataSet returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				isTransactionStarted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				// Returns a DataSet rather than entities, so callers read the columns by name.
				// Null means a failure was swallowed.
				returnValue = provider.TransporteProvider.GetLineaRecepcion(transactionManager, idTransporte);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
					
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Return a Row for Reception Line
		/// </summary>
		/// <remarks>Type  return DataSet</remarks>
		public virtual System.Data.DataSet GetLineaRecepcionByIdSysContenedor(System.Nullable<System.Int64> idSysContenedor)
		{
			bool isTransactionStarted = false;
			System.Data.DataSet returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				isTransactionStarted = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;

				// Same shape as GetLineaRecepcion, but selected by container; a null container id
				// is passed through unchanged.
				returnValue = provider.TransporteProvider.GetLineaRecepcionByIdSysContenedor(transactionManager, idSysContenedor);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
					
				if(DomainUtil.HandleException(e, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		#endregion Helper Functions

		#region Custom Methods

		/// <summary>
		/// Retrieve an object by primary key(s) and populates all first level 1:1 relationships and all first level 1:N relationships (but not the depth of those relationships).
		/// </summary>
		/// <remarks>This method calls the Get() method then passes the resulting object to the <see cref="DeepLoad(Transporte entity)"/>  method for a full recursive deep loading.</remarks>
		/// <param name="_idTransporte">PK param for the Transporte_Transporte_Actividad key</param>
		/// <param name="deep">Boolean. Retrieve an object by primary key(s) and populates all sub-type properties recursively.</param>
		/// <param name="deepLoadType">Enumeration of type <c>Obvobex.Altrix.Data.DeepLoadType</c> (IncludeChildren, Exclude Childs, Include Childs ect).</param>
		/// <returns>Returns a <see cref="Transporte"/> instance.</returns>
		public virtual Transporte DeepLoadByIdTransporte(System.String _idTransporte, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			var isTransactionStarted = ConnectionScope.Current.HasTransaction;
			// Loads the base row first; deep loading only happens when a row was found.
			var returnValue = GetByIdTransporte(_idTransporte);
			if (returnValue != null)
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}

        /// <summary>
		/// Deep Loads the specified <c> Transporte </c> instance. 
		/// </summary>
		/// <param name="entity">The <see cref="Transporte"/> instance to load.</param>
		/// <param name="deep">
		///  <para> True to recurse through the object graph instance, False to retrieve only the object properties.
		///  </para>
		/// </param>
		/// <remarks>Default Deep load type <c>DeepLoadType.IncludeChildren</c> is used.</remarks>
		public virtual void DeepLoad(Transporte entity)
		{
            // deep is false here, so only the first level of related objects is loaded.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <c> Transporte </c> instance. 
		/// </summary>
		/// <param name="entity">The <see cref="Transporte"/> instance to load.</param>
        /// <param name="deep">
		///  <para> True to recurse through the object graph instance, False to retrieve only the object properties.
		///  </para>
		/// </param>
		/// <remarks>Default Deep load type <c>DeepLoadType.IncludeChildren</c> is used.</remarks>
		public virtual void DeepLoad(Transporte entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified <c> Transporte </c> instance. 
		/// </summary>
		/// <param name="entity">The <see cref="Transporte"/> instance to load.</param>
		/// <param name="deep">
		///  <para> True to recurse through the object graph instance, False to retrieve only the object properties.
		///  </para>
		/// </param>
		/// <param name="deepLoadType">
		/// <para> Enumeration that determines the load type. Should be <c>Include</c> or <c>Exclude</c>.</para>
		/// <para> The <c>Include</c> deep save type is true by default when the deep save methods
		/// are called without the deepLoadType parameter</para>
		/// <para>The <c>Exclude</c> deep save type can be passed to exclude the child types passed in from the
		/// deep save process.</para>
		/// </param>
		/// <param name="childTypes">Array of types of the child objects to include or exclude (when deepLoadType=DeepLoadType.IncludeChildren it is the types to load and when deepLoadType=DeepLoadType.ExcludeChildren it is the types to exclude. When the array is empty or null it will either load all (when deepLoadType=DeepLoadType.IncludeChildren) or exclude all (when deepLoadType=DeepLoadType.ExcludeChildren).</param>
		public virtual void DeepLoad(Transporte entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// DeepLoad fills the passed entity in place and returns nothing. After a swallowed
				// failure, the entity is left partly loaded with no signal to the caller.
				provider.TransporteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				{
					if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					    throw;
				}
			}
		}

		/// <summary>
		/// Deep Loads the specified collection<see cref="Transporte"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Transporte"/> instances to load.</param>
		/// <remarks>Default <c>DeepLoadType</c> which is <c>DeepLoadType.IncludeChildren</c> is used.</remarks>
		public virtual void DeepLoad(TList<Transporte> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads the specified collection of <see cref="Transporte"/> instances
		/// using the <see cref="DeepLoadType" /> you specify and including the child type objects you specify
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Transporte"/> instances to load.</param>
		/// <param name="deep">
		///  <para> True to recurse through the object graph instance, False to retrieve only the object properties.
		///  </para>
		/// </param>
		/// <remarks>Default <c>DeepLoadType</c> which is <c>DeepLoadType.IncludeChildren</c> is used.</remarks>
		public virtual void DeepLoad(TList<Transporte> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specified collection of <see cref="Transporte"/> instances
		/// using the <see cref="DeepLoadType" /> you specify and including the child type objects you specify
		/// </summary>
		/// <param name="entityCollection">The <see cref="Transporte"/> instance to save.</param>
		/// <param name="deep">
		///  <para> True to recurse through the object graph instance, False to retrieve only the object properties.
		///  </para>
		/// </param>
		/// <param name="deepLoadType">
		/// <para> Enumeration that determines the load type. Should be <c>Include</c> or <c>Exclude</c>.</para>
		/// <para> The <c>Include</c> deep save type is true by default when the deep save methods
		/// are called without the deepLoadType parameter</para>
		/// <para>The <c>Exclude</c> deep save type can be passed to exclude the child types passed in from the
		/// deep save process.</para>
		/// </param>
		/// <param name="childTypes">Array of types of the child objects to include or exclude (when deepLoadType=DeepLoadType.IncludeChildren it is the types to load and when deepLoadType=DeepLoadType.ExcludeChildren it is the types to exclude. When the array is empty or null it will either load all (when deepLoadType=DeepLoadType.IncludeChildren) or exclude all (when deepLoadType=DeepLoadType.ExcludeChildren).</param>
		public override void DeepLoad(TList<Transporte> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The collection is filled in place. A swallowed failure leaves it partially
				// loaded without notice.
				provider.TransporteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				{
					if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					    throw;
				}
			}
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Transporte"/> object with criteria based on the passed
		/// deepSaveType parameter.
		/// </summary>
		/// <param name="entity">The <see cref="Transporte"/> instance to save.</param>
		/// <remarks>Default <c>DeepSaveType</c> which is <c>DeepSaveType.IncludeChildren</c> is used.</remarks>
		public override bool DeepSave(Transporte entity)
		{
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);							    
		}

		/// <summary>
		/// Deep Saves the <see cref="Transporte"/> instance using the <see cref="DeepSaveType" /> you specify
		/// and including the child type objects you specify
		/// </summary>
		/// <param name="entity">The <see cref="Transporte"/> instance to save.</param>
		/// <param name="deepSaveType">
		/// <para> Enumeration that determines the save type. Should be <c>Include</c> or <c>Exclude</c>.</para>
		/// <para> The <c>Include</c> deep save type is true by default when the deep save methods
		/// are called without the deepSaveType parameter</para>
		/// <para>The <c>Exclude</c> deep save type can be passed to exclude the child types passed in from the
		/// deep save process.</para>
		/// </param>
		/// <param name="childTypes">Array of types of the child objects to include or exclude (when deepSaveType=DeepSaveType.IncludeChildren it is the types to save and when deepSaveType=DeepSaveType.ExcludeChildren it is the types to exclude. When the array is empty or null it will either save all (when deepSaveType=DeepSaveType.IncludeChildren) or exclude all (when deepSaveType=DeepSaveType.ExcludeChildren).</param>
		public override bool DeepSave(Transporte entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);

				// The whole graph is written within one transaction, so a failure in any child
				// rolls back the parent too. No sync call is made for deep saves.
				returnValue = provider.TransporteProvider.DeepSave(
					transactionManager, 
					entity, 
					deepSaveType,
					childTypes);

				// Commits only when this call opened the transaction, as reported by
				// isTransactionStartedSetup; an outer transaction stays open for its owner.
				HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
			}
			catch (Exception errorInfo)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
					throw;
			}
            return returnValue;
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Transporte "/> collection with criteria based on the passed
		/// deepSaveType parameter.
		
		/// <para> It does not save sub child collections.</para>
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="Transporte"/> collection to save.</param>
		/// <remarks>Default parameter <c>deepSaveType</c> = <c>DeepSaveType.IncludeChildren</c></remarks>
		public virtual bool DeepSave(TList<Transporte> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Saves the <see cref="Transporte"/> collection using the <see cref="DeepSaveType" /> you specify	
		/// and including the child type objects you specify
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Transporte"/> instances to save.</param>
		/// <param name="deepSaveType">
		/// <para> Enumeration that determines the save type. Should be <c>Include</c> or <c>Exclude</c>.</para>
		/// <para> The <c>Include</c> deep save type is true by default when the deep save methods
		/// are called without the deepSaveType parameter</para>
		/// <para>The <c>Exclude</c> deep save type can be passed to exclude the child types passed in from the
		/// deep save process.</para>
		/// </param>
		/// <param name="childTypes">Array of types of the child objects to include or exclude (when deepSaveType=DeepSaveType.IncludeChildren it is the types to save and when deepSaveType=DeepSaveType.ExcludeChildren it is the types to exclude. When the array is empty or null it will either save all (when deepSaveType=DeepSaveType.IncludeChildren) or exclude all (when deepSaveType=DeepSaveType.ExcludeChildren).</param>
		public override bool DeepSave(TList<Transporte> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		    bool returnValue = false;
			
			bool isTransactionStartedSetup = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionStartedSetup, out provider);


                // The provider's result is returned as is; false after a caught exception means
                // the policy swallowed it.
                returnValue = provider.TransporteProvider.DeepSave(
                    transactionManager,
                    entityCollection,
                    deepSaveType,
                    childTypes);

                HandleTransactionCommit(transactionManager, isTransactionStartedSetup);
            }
            catch (Exception errorInfo)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(errorInfo, layerExceptionPolicy))
                    throw;
            }
			
			return returnValue;

		}

		#endregion
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		This class is the service class for the GPPesadaEntrada entity.
	///		The primary purpose of this class is to expose public methods used to access data.
	///		This class inherits from the service base class which implements standard methods,
	///		such as all basic database operations, including Insert/Update/Save/Delete.
	///	</summary>
	[DataObject]
	[System.CLSCompliant(true)]
	public class GPPesadaEntradaServiceBase : ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>, IEntityServiceModel
	{
		/// <summary>
		///		This method creates a new entity object by
		///		passing in the non-null properties
		///		specified by the parameters.
		/// </summary>
		public static GPPesadaEntrada CreateGPPesadaEntrada(long _idSysPesada, string _matriculaVehiculo, long _idSysProveedor, long _idSysArticulo, string _idLote, decimal? _pesoBruto, decimal? _pesoNeto, decimal? _tara, int _idSysSiloDestino, long? _idTarjeta, bool _pesadaCompleta, DateTime _fechaHoraEntrada, DateTime? _fechaHoraSalida, bool _rutaActivadaTarjeta, long? _idSysContrato, string _idTransportista, long? _idSysConductor, string _idAlbaranDelProveedor, string _procedencia, decimal? _pesoOrigen, long? _idSysAlbaranCompra, long? _idLineaContrato, long? _idLineaAlbaran, long? _idGPArticulo, string _matriculaRemolque, long? _idSysFormulaArticulo, string _observaciones, long? _idSysPedido, long? _idLineaPedido, bool _rechazado, string _conductor, string _cIFDNI, string _transportista)
		{
			// Builds an unsaved instance from the given values only; nothing here touches the
			// datasource, so the result must still be passed to Insert or Save to be stored. Every
			// parameter is copied straight onto the property of the same name, with no checks or
			// defaults, so nullable arguments stay null on the instance.
			GPPesadaEntrada newInstance = new GPPesadaEntrada();
			newInstance.IdSysPesada = _idSysPesada;
			newInstance.MatriculaVehiculo = _matriculaVehiculo;
			newInstance.IdSysProveedor = _idSysProveedor;
			newInstance.IdSysArticulo = _idSysArticulo;
			newInstance.IdLote = _idLote;
			newInstance.PesoBruto = _pesoBruto;
			newInstance.PesoNeto = _pesoNeto;
			newInstance.Tara = _tara;
			newInstance.IdSysSiloDestino = _idSysSiloDestino;
			newInstance.IdTarjeta = _idTarjeta;
			newInstance.PesadaCompleta = _pesadaCompleta;
			newInstance.FechaHoraEntrada = _fechaHoraEntrada;
			newInstance.FechaHoraSalida = _fechaHoraSalida;
			newInstance.RutaActivadaTarjeta = _rutaActivadaTarjeta;
			newInstance.IdSysContrato = _idSysContrato;
			newInstance.IdTransportista = _idTransportista;
			newInstance.IdSysConductor = _idSysConductor;
			newInstance.IdAlbaranDelProveedor = _idAlbaranDelProveedor;
			newInstance.Procedencia = _procedencia;
			newInstance.PesoOrigen = _pesoOrigen;
			newInstance.IdSysAlbaranCompra = _idSysAlbaranCompra;
			newInstance.IdLineaContrato = _idLineaContrato;
			newInstance.IdLineaAlbaran = _idLineaAlbaran;
			newInstance.IdGPArticulo = _idGPArticulo;
			newInstance.MatriculaRemolque = _matriculaRemolque;
			newInstance.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newInstance.Observaciones = _observaciones;
			newInstance.IdSysPedido = _idSysPedido;
			newInstance.IdLineaPedido = _idLineaPedido;
			newInstance.Rechazado = _rechazado;
			newInstance.Conductor = _conductor;
			newInstance.CIFDNI = _cIFDNI;
			newInstance.Transportista = _transportista;
			return newInstance;
		}
		
		
		
		
		
		#region Custom Methods
        #region GetByXXX methods

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysAlbaranCompra
        ///		index.
        /// </summary>
        /// <param name="_idSysAlbaranCompra">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdSysAlbaranCompra(System.Nullable<System.Int64> _idSysAlbaranCompra)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Builds a new TList from the provider's result for this nullable index value. If
                // the exception policy absorbs an error, results stays null, so callers must
                // handle null as well as an empty list.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysAlbaranCompra(transactionManager, _idSysAlbaranCompra));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                // When the policy does not rethrow, the method returns null instead of a list.
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysContrato
        ///		index.
        /// </summary>
        /// <param name="_idSysContrato">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdSysContrato(System.Nullable<System.Int64> _idSysContrato)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Builds a new TList from the provider's result. A handled exception leaves
                // results null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysContrato(transactionManager, _idSysContrato));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysFormulaArticulo
        ///		index.
        /// </summary>
        /// <param name="_idSysFormulaArticulo">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdSysFormulaArticulo(System.Nullable<System.Int64> _idSysFormulaArticulo)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Builds a new TList from the provider's result. A handled exception leaves
                // results null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysFormulaArticulo(transactionManager, _idSysFormulaArticulo));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysArticulo
        ///		foreign key.
        /// </summary>
        /// <param name="_idSysArticulo">Exact match. Required.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>           
        public virtual TList<GPPesadaEntrada> GetByIdSysArticulo(long _idSysArticulo)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // The key is a non-nullable long, so every row matched here has a supplier-article
                // value. A handled exception returns null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysConductor
        ///		index.
        /// </summary>
        /// <param name="_idSysConductor">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdSysConductor(System.Nullable<System.Int64> _idSysConductor)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // A nullable driver id is passed straight to the provider. A handled exception
                // returns null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysConductor(transactionManager, _idSysConductor));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysSiloDestino
        ///		foreign key.
        /// </summary>
        /// <param name="_idSysSiloDestino">Exact match. Required.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>           
        public virtual TList<GPPesadaEntrada> GetByIdSysSiloDestino(int _idSysSiloDestino)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // The silo id is an int, unlike the long ids used elsewhere, matching the int type
                // of IdSysSiloDestino in CreateGPPesadaEntrada. A handled exception returns null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysSiloDestino(transactionManager, _idSysSiloDestino));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdLineaAlbaran
        ///		index.
        /// </summary>
        /// <param name="_idLineaAlbaran">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdLineaAlbaran(System.Nullable<System.Int64> _idLineaAlbaran)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Builds a new TList from the provider's result. A handled exception leaves
                // results null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdLineaAlbaran(transactionManager, _idLineaAlbaran));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdLineaContrato
        ///		index.
        /// </summary>
        /// <param name="_idLineaContrato">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdLineaContrato(System.Nullable<System.Int64> _idLineaContrato)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Builds a new TList from the provider's result. A handled exception leaves
                // results null.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdLineaContrato(transactionManager, _idLineaContrato));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdSysProveedor
        ///		foreign key.
        /// </summary>
        /// <param name="_idSysProveedor">Exact match. Required.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>           
        public virtual TList<GPPesadaEntrada> GetByIdSysProveedor(long _idSysProveedor)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Required long key. A handled exception returns null instead of a list.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdSysProveedor(transactionManager, _idSysProveedor));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        ///		Gets rows from the datasource based on the IdTransportista
        ///		index.
        /// </summary>
        /// <param name="_idTransportista">Exact match. Nullable.</param>
        /// <returns>Returns a typed collection of GPPesadaEntrada objects.</returns>       
        public virtual TList<GPPesadaEntrada> GetByIdTransportista(System.String _idTransportista)
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // The carrier id is a string key, not a numeric one, and the string is passed to
                // the provider as given.
                results = new TList<GPPesadaEntrada>(provider.GPPesadaEntradaProvider.GetByIdTransportista(transactionManager, _idTransportista));
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }
        
        #endregion
        
        #region Get By Foreign Key Functions
        
        /// <summary>
		/// 	Gets a GPPesadaEntrada object from the datasource by calling GPPesadaEntradaProvider.GetByIdSysPesada(Int64) method.
		/// </summary>
		/// <param name="key">
		/// 	<see cref="GPPesadaEntrada"/>.<see cref="GPPesadaEntradaKey"/>
		/// </param>
		/// <remarks>
		/// 	This methods lets you pass an entire <see cref="GPPesadaEntradaKey"/> class.
		/// </remarks>
		public override GPPesadaEntrada Get(GPPesadaEntradaKey key)
        {
            // Only IdSysPesada is read from the key. A null key throws before any datasource call.
            return GetByIdSysPesada(key.IdSysPesada);
        }
        
        #endregion
        
        #region Convenience Get By Methods
        
        /// <summary>
		///		Gets a GPPesadaEntrada object from the datasource by passing the necessary parameters.
		/// </summary>
		/// <param name="_idSysPesada">Primary key. required.</param>
		public virtual GPPesadaEntrada GetByIdSysPesada(long _idSysPesada)
        {
            GPPesadaEntrada result = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Returns null if no row has this primary key.
                result = provider.GPPesadaEntradaProvider.GetByIdSysPesada(transactionManager, _idSysPesada);
            }
            catch(Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
				{
 					throw;
                }
            }
            
            // null means either that no row was found or that the policy absorbed an exception.
            return result;
        }
        
        #endregion
        #endregion

		#region IEntityService methods

        public System.Collections.IList Get()
        {
            // Exposes GetAll through the untyped IList interface. A null result from GetAll is
            // passed on unchanged.
            return this.GetAll();
        }

        public virtual object Add()
        {
            // The new instance comes from AppService instead of CreateGPPesadaEntrada, so no
            // properties are set from arguments here.
            return AppService.Create<GPPesadaEntrada>();
        }

        public void SaveEntity(object entity)
        {
            // A direct cast: an object that is not a GPPesadaEntrada throws InvalidCastException
            // before any transaction starts.
            this.Save((GPPesadaEntrada)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // A direct cast, as in SaveEntity, so a wrong type fails before the delete runs.
            return this.Delete((GPPesadaEntrada)entity);
        }
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key gives null, with no datasource call.
            if (key == null)
            {
                return null;
            }
            
            // Only a boxed long takes this path. A boxed int such as 42 is not Int64 and falls
            // through to the text parse below.
            if (key is System.Int64)
            {
                return this.GetByIdSysPesada((System.Int64)key);
            }
                  	    
            System.Int64 tempKey;
            // Any other key is parsed from its text form. For example, int 42 or the string "42"
            // give 42, while "abc" or "4.2" fail to parse and return null.
            if (System.Int64.TryParse(key.ToString(), out tempKey))
            {
                return this.GetByIdSysPesada(tempKey);
            }
                        
            return null;
        }

        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The whereClause text becomes the filter expression as given, and an empty orderBy or
            // null leaves ordering to the provider.
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;

            // The cast chooses the IFilterParameterCollection overload of Find, not the string
            // overload, which would call back into Search.
            return this.Find((IFilterParameterCollection)parameters, orderBy);
        }

        public System.Type GetEntityType()
        {
            return typeof(GPPesadaEntrada);
        }

        #endregion

		#region GetAll methods
		
		/// <summary>
		///	Gets All GPPesadaEntrada objects.
		/// </summary>
		/// <returns>A collection of GPPesadaEntrada objects.</returns>
		public override TList<GPPesadaEntrada> GetAll()
        {
            TList<GPPesadaEntrada> results = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // The provider's list is returned directly. A handled exception returns null.
                results = provider.GPPesadaEntradaProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
				{
 					throw;
                }
            }

            return results;
        }
		
		#endregion
		
		#region Find methods
		
		/// <summary>
		/// 	Finds rows in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE clause of the filter being used.</param>
		public virtual TList<GPPesadaEntrada> Find(string whereClause)
        {
            // The cast works because Search returns the TList built by Find. A null result stays
            // null.
            return (TList<GPPesadaEntrada>)this.Search(whereClause, null);
        }

        /// <summary>
		/// 	Finds rows in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="parameters">FilterParameterCollection to be used in sp BD.</param>
		public virtual TList<GPPesadaEntrada> Find(IFilterParameterCollection parameters)
        {
            // The string cast chooses the two-argument overload, with no sort order.
            return this.Find(parameters, (string)null);
        }

		/// <summary>
		/// 	Finds rows in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="parameters">FilterParameterCollection to be used in sp BD.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		public virtual TList<GPPesadaEntrada> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<GPPesadaEntrada> results = null;
            SqlNetTiersProvider provider;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Filter and sort are handed to the provider unchanged. A handled exception
                // returns null.
                results = provider.GPPesadaEntradaProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return results;
        }
        
        #endregion
        
        #region Insert methods
        
		/// <summary>
		///		Inserts a GPPesadaEntrada object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		///		After inserting into the datasource, the <see cref="GPPesadaEntrada"/> object.
		/// </remarks>
		/// <param name="entity">The <see cref="GPPesadaEntrada"/> object to insert.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(GPPesadaEntrada entity)
        {
            bool success = false;

			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            bool isTransaction;

            try
            {             
                // The isTransaction flag filled in here is handed unchanged to
                // HandleTransactionCommit, so the commit step gets the same answer the setup step
                // produced for this call.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                success = provider.GPPesadaEntradaProvider.Insert(transactionManager, entity);
                // The sync call runs before the commit and inside the try block. If the sync
                // service throws, the catch rolls the insert back, so a record is never committed
                // without its sync call having returned. If no ISyncService is registered, the
                // null-conditional call skips syncing and the insert still commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");

                // Commit comes last, after both the provider write and the sync call have
                // succeeded. Moving it above the sync call would let a sync failure leave an
                // already committed row behind.
                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                // Reached on any failure in setup, the write, the sync call or the commit.
                // transactionManager may still be null here if setup itself threw.
                this.HandleTransactionRollback(transactionManager);
                // The exception is rethrown only when the layer policy asks for it. Otherwise
                // execution falls through and the method returns success, which is still false
                // unless the provider write had already succeeded.
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            // A true result means the provider reported success. A false result can also mean an
            // exception was handled by the policy without being rethrown.
            return success;
        }

        /// <summary>
        ///		Inserts a collection of GPPesadaEntrada objects into the datasource using a transaction.
        /// </summary>
        /// <remarks>
        ///		After inserting into the datasource, the <see cref="GPPesadaEntrada"/> object.
        /// </remarks>
        /// <param name="entityCollection">The collection of GPPesadaEntrada objects to insert.</param>
		public virtual TList<GPPesadaEntrada> Insert(TList<GPPesadaEntrada> entityCollection)
        {
            bool isTransaction = false;

			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // This is needed to pass into the ISyncService:
                List<EntityBase> entityList = new List<EntityBase>();
                // Each item is cast to EntityBase while it is enumerated. An empty collection
                // gives an empty list, and the insert and sync calls still run.
                foreach (EntityBase entity in entityCollection) {
                    entityList.Add(entity);
                }


                provider.GPPesadaEntradaProvider.Insert(transactionManager, entityCollection);
                // One sync call covers the whole collection, after all rows are written and before
                // the commit. A sync failure therefore rolls back every row in the batch, not just
                // one.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Insert");


                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The same collection instance is returned, whether the insert succeeded or the
            // exception policy absorbed the error. The caller cannot tell from the return value
            // which of the two happened.
            return entityCollection;
        }
        
        #endregion
        
        #region Update methods
        /// <summary>
		///		Updates an existing row in the datasource with the property values in the specified GPPesadaEntrada object using a transaction.
		/// </summary>
		/// <param name="entity">
		///		The <see cref="GPPesadaEntrada"/> object to update.
		/// </param>
		/// <returns></returns>
		public override bool Update(GPPesadaEntrada entity)
        {
            bool success = false;

			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            bool isTransaction;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                success = provider.GPPesadaEntradaProvider.Update(transactionManager, entity);
                // Reported to the sync service as "Update", after the write and before the commit.
                // A sync failure rolls the update back.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return success;
        }

		/// <summary>
		///		Updates a collection of  GPPesadaEntrada objects in the datasource using a transaction.
		/// </summary>
		/// <remarks>
		///		After updating the datasource, the <see cref="GPPesadaEntrada"/> object.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="GPPesadaEntrada"/> objects to update.</param>
		public virtual TList<GPPesadaEntrada> Update(TList<GPPesadaEntrada> entityCollection)
        {
			bool isTransaction = false;

			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // This is needed to pass into the ISyncService:
                List<EntityBase> entityList = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) {
                    entityList.Add(entity);
                }


                provider.GPPesadaEntradaProvider.Update(transactionManager, entityCollection);
                // One "Update" sync call for the whole batch, made before the commit, so a failure
                // here undoes every row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");


                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            // The input collection is returned as is, including when a handled exception stopped
            // the update part way through.
            return entityCollection;
        }
        
        #endregion

		#region Save methods

        /// <summary>
		///		Saves the specified <see cref="GPPesadaEntrada"/> entity.
		/// </summary>
		/// <param name="entity">
		///		The GPPesadaEntrada object to save to the datasource.
		/// </param>
		/// <returns>The saved GPPesadaEntrada entity.</returns>
		public override GPPesadaEntrada Save(GPPesadaEntrada entity)
        {
            bool isTransaction = false;
			TransactionManager transactionManager = null;
			
            try
            {             
				SqlNetTiersProvider provider;
                // provider is declared inside the try block here; no other part of this method
                // uses it.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // The provider decides per entity how it is written. Whatever it does, the sync
                // call below always reports "Update".
                provider.GPPesadaEntradaProvider.Save(transactionManager, entity);
                // Runs before the commit, so a sync failure rolls the save back.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

			// Returns the same instance that was passed in, not a reloaded copy. Any values the
			// provider set on it during the save are visible to the caller.
			return entity;
        }

		/// <summary>
		///		Saves the specified <see cref="GPPesadaEntrada"/> entity.
		/// </summary>
		/// <param name="entity">
		///		The GPPesadaEntrada object to save to the datasource.
		/// </param>
		/// <returns></returns>
		public virtual TList<GPPesadaEntrada> Save(TList<GPPesadaEntrada> entityCollection)
        {
            bool isTransaction = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // This is needed to pass into the ISyncService:
                List<EntityBase> entityList = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection) {
                    entityList.Add(entity);
                }


                provider.GPPesadaEntradaProvider.Save(transactionManager, entityCollection);
                // A single "Update" sync call for every entity in the batch, made before the
                // commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Update");


                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

			// Returns the input collection, whether the save committed or a handled exception
			// ended it.
			return entityCollection;
        }
        
        #endregion
        
        #region Delete methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="GPPesadaEntrada"/> object to delete.</param>
		/// <returns>A bool value</returns>
		/// <remarks>Delete(GPPesadaEntrada entity)</remarks>
        public override bool Delete(GPPesadaEntrada entity)
        {
            bool success = false;
	        
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            bool isTransaction;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                success = provider.GPPesadaEntradaProvider.Delete(transactionManager, entity);
                // Reported as "Delete" with the entity object itself, after the row is removed and
                // before the commit. A sync failure restores the row through the rollback.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");

                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return success;
        }

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="GPPesadaEntrada"/> object to delete.</param>
		/// <returns>A bool value</returns>
		/// <remarks>Delete(GPPesadaEntrada entity)</remarks>
		public virtual TList<GPPesadaEntrada> Delete(TList<GPPesadaEntrada> entityCollection)
        {
	        bool isTransaction = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
			
			try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // This is needed to pass into the ISyncService:
                List<EntityBase> entityList = new List<EntityBase>();
                // The entities are copied before the delete so the sync service receives the same
                // instances the provider removed.
                foreach (EntityBase entity in entityCollection) {
                    entityList.Add(entity);
                }


                provider.GPPesadaEntradaProvider.Delete(transactionManager, entityCollection);
                // One "Delete" sync call for the whole batch, made before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityList, "Delete");


                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            // Returns the input collection. The instances stay in it after their rows are deleted.
            return entityCollection;
        }
        
      
        
        /// <summary>
		/// Deletes a record from the DataSource based on the GPPesadaEntradaKey key.
		/// </summary>
		/// <param name="key">The GPPesadaEntradaKey key.</param>
		/// <returns>A bool value</returns>
        public bool Delete(GPPesadaEntradaKey key)
        {
          // Uses only IdSysPesada from the key and calls the long overload.
          return Delete(key.IdSysPesada);
        }

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPesada">. Primary Key.</param>
		public virtual bool Delete(long _idSysPesada)
        {
	        bool success = false;
			TransactionManager transactionManager = null;
            bool isTransaction;
            SqlNetTiersProvider provider;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // Deletes by primary key value alone. The result is false unless the provider
                // reports success.
                success = provider.GPPesadaEntradaProvider.Delete(transactionManager, _idSysPesada);
                // Committed directly after the provider delete, with no call to the sync service
                // in this overload.
                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            // false either when the provider reports no success or when a handled exception was
            // absorbed by the policy.
            return success;
        }

        #endregion

		#region Deep Load methods

		#region DeepLoad By Primary Key

		/// <summary>
		///		Deep Loads a <see cref="GPPesadaEntrada"/> object from the datasource based on it's primary key.
		/// </summary>
		/// <param name="_idSysPesada">Primary Key</param>
		/// <param name="deep">Optional.  Used when you want to load entity children.</param>
		/// <param name="deepLoadType">Optional.  Used to specify how you want to deep load the entity.</param>
		/// <param name="childTypes">Optional. Used to specify which child types to deep load.</param>
		public virtual GPPesadaEntrada DeepLoadByIdSysPesada(long _idSysPesada, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			bool useTransaction = ConnectionScope.Current.HasTransaction;
			// Loads the row first. A missing key gives null, and the deep load is then skipped, so
			// the method returns null without touching child data.
			GPPesadaEntrada entity = this.GetByIdSysPesada(_idSysPesada);
            if (entity != null)
            {
                // Load properties manually
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            return entity;
        }	

		#endregion

		#region DeepLoad

		/// <summary>
		///		Deep Loads the <see cref="GPPesadaEntrada"/> object.
		/// </summary>
		/// <remarks>
		///		The default <see cref="Obvobex.Altrix.Data.DeepLoadType"/> when you invoke a save without the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> parameter
		///		is <see cref="DeepLoadType.IncludeChildren"/>.
		///		<para>
		///		This method doesn't save the entity passed through, it is strictly for deep loading the entity.
		///		You must pass a (<see cref="GPPesadaEntrada"/>) instance in unless the entity type implements the ICloneable interface.
		///		</para>
		/// </remarks>
		/// <param name="entity">(<see cref="GPPesadaEntrada"/>) instance or a type that implements ICloneable to clone and deep load.</param>
		public virtual void DeepLoad(GPPesadaEntrada entity)
        {
            // Shallow load: deep is false, IncludeChildren is used, and Type.EmptyTypes means no
            // specific child types are named.
            DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		///		Deep Loads the <see cref="GPPesadaEntrada"/> object.
		/// </summary>
		/// <remarks>
		///		The default <see cref="Obvobex.Altrix.Data.DeepLoadType"/> when you invoke a save without the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> parameter
		///		is <see cref="DeepLoadType.IncludeChildren"/>.
		///		<para>
		///		This method doesn't save the entity passed through, it is strictly for deep loading the entity.
		///		You must pass a (<see cref="GPPesadaEntrada"/>) instance in unless the entity type implements the ICloneable interface.
		///		</para>
		/// </remarks>
		/// <param name="entity">(<see cref="GPPesadaEntrada"/>) instance or a type that implements ICloneable to clone and deep load.</param>
		/// <param name="deep">Optional.  Used when you want to load entity children.</param>
		public virtual void DeepLoad(GPPesadaEntrada entity, bool deep)
        {
            // Same defaults as the one-argument overload, except that the caller chooses deep.
            DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		///		Deep Loads the <see cref="GPPesadaEntrada"/> object.
		/// </summary>
		/// <param name="entity">(<see cref="GPPesadaEntrada"/>) instance or a type that implements ICloneable to clone and deep load.</param>
		/// <param name="deep">Optional.  Used when you want to load entity children.</param>
		/// <param name="deepLoadType">Optional.  Used to specify how you want to deep load the entity.</param>
		/// <param name="childTypes">Optional. Used to specify which child types to deep load.</param>
		/// <remarks>
		///		This method doesn't save the entity passed through, it is strictly for deep loading the entity.
		///		You must pass a (<see cref="GPPesadaEntrada"/>) instance in unless the entity type implments the ICloneable interface.
		/// </remarks>
		public virtual void DeepLoad(GPPesadaEntrada entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {             
                // Uses the setup overload without the isTransaction flag, and nothing is committed
                // afterwards, since deep loading only reads.
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Fills related data into the given entity in place. The method returns nothing,
				// so the caller must keep its own reference.
				provider.GPPesadaEntradaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                // A rollback is still attempted on failure, although this path only reads.
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }
        }
        
        
		/// <summary>
		///		Deep Load Collection of <see cref="GPPesadaEntrada"/> objects.
		/// </summary>
		/// <param name="entityCollection">(<see cref="GPPesadaEntrada"/>) collection or a type that implements ICloneable to clone and deep load.</param>
		public virtual void DeepLoad(TList<GPPesadaEntrada> entityCollection)
        {
            // Shallow load of every entity in the collection, with no child types named.
            this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		///		Deep Load Collection of <see cref="GPPesadaEntrada"/> objects.
		/// </summary>
		/// <param name="entityCollection">(<see cref="GPPesadaEntrada"/>) collection or a type that implements ICloneable to clone and deep load.</param>
		/// <param name="deep">Optional.  Used when you want to load entity children.</param>
		public virtual void DeepLoad(TList<GPPesadaEntrada> entityCollection, bool deep)
        {
           this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes); 
        }

		/// <summary>
		///		Deep Load Collection of <see cref="GPPesadaEntrada"/> objects.
		/// </summary>
		/// <param name="entityCollection">(<see cref="GPPesadaEntrada"/>) collection or a type that implements ICloneable to clone and deep load.</param>
		/// <param name="deep">Optional.  Used when you want to load entity children.</param>
		/// <param name="deepLoadType">Optional.  Used to specify how you want to deep load the entity.</param>
		/// <param name="childTypes">Optional. Used to specify which child types to deep load.</param>
        public override void DeepLoad(TList<GPPesadaEntrada> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loads the whole collection in one provider call, with one transaction manager
				// shared across all entities.
				provider.GPPesadaEntradaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                   throw;
                }
            }
        }

		#endregion
		#endregion
		
		#region DeepSave Methods
	
		/// <summary>
		///		Deep Save <see cref="GPPesadaEntrada"/> object using a transaction.
		///		Saves the <see cref="GPPesadaEntrada"/> instance ((<see cref="GPPesadaEntrada"/>) instance
		///		or a type that implements ICloneable to clone and deep save),
		///		the <see cref="DeepSaveType.IncludeChildren"/> and it's children one level deep.
		/// </summary>
		/// <param name="entity">(<see cref="GPPesadaEntrada"/>) instance or a type that implements ICloneable to clone and deep save.</param>
		/// <returns>bool true if successful, false if not.</returns>
		public override bool DeepSave(GPPesadaEntrada entity)
        {
            // Defaults to IncludeChildren with no child types named.
            return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		///		Deep Save <see cref="GPPesadaEntrada"/> object using a transaction.
		///		Saves the <see cref="GPPesadaEntrada"/> instance ((<see cref="GPPesadaEntrada"/>) instance
		///		or a type that implements ICloneable to clone and deep save) and it's children
		///		one level deep depending on the type of <see cref="Obvobex.Altrix.Data.DeepSaveType"/> used.
		/// </summary>
		/// <param name="entity">(<see cref="GPPesadaEntrada"/>) instance or a type that implements ICloneable to clone and deep save.</param>
		/// <param name="deepSaveType">One of the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">Optional. Used to specify which child types to deep save.</param>
		/// <returns>bool true if successful, false if not.</returns>
		public override bool DeepSave(GPPesadaEntrada entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool success = false;

            bool isTransaction = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;
            
            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // call provider's save deep
                success = provider.GPPesadaEntradaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Committed only after the provider has saved the entity and any included
                // children, so a failure in the child writes rolls back the parent as well.
                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            // false if the provider reports failure or if a handled exception was absorbed by the
            // policy.
            return success;
        }

		/// <summary>
		///		Deep Saves a collection of <see cref="GPPesadaEntrada"/> objects.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>A <see cref="TList`1"/> object.</returns>
		/// <remarks>
		///		The default <see cref="Obvobex.Altrix.Data.DeepSaveType"/> when you invoke a save without DeepSaveType
		///		is <see cref="DeepSaveType.IncludeChildren"/>.
		///	</remarks>
		public virtual bool DeepSave(TList<GPPesadaEntrada> entityCollection)
        {
            // Defaults to IncludeChildren with no child types named.
            return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

		/// <summary>
		///		Deep Saves a <see cref="TList`GPPesadaEntrada"/> object depending on the type of 
		///		<see cref="Obvobex.Altrix.Data.DeepSaveType"/> used.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType">Enumeration values</param> 
		/// <remarks>All valid types are enumerated by the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> enumeration.</remarks>
		/// <returns>A <see cref="TList`1"/> object.</returns>
		public override bool DeepSave(TList<GPPesadaEntrada> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
        {
            bool success = false;

            bool isTransaction = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider;

            try
            {             
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

                // call provider's DeepSave
                success = provider.GPPesadaEntradaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                // One commit for the whole collection, so either every entity and child write
                // commits or the rollback undoes them all.
                this.HandleTransactionCommit(transactionManager, isTransaction);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, ServiceBase<GPPesadaEntrada, GPPesadaEntradaKey>.layerExceptionPolicy))
                {
                    throw;
                }
            }

            return success;
        }
		#endregion
} // end class
} // end namespace

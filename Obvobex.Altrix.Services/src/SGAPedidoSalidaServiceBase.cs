#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

	
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion


namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is used to expose methods for the <see cref="Obvobex.Altrix.Model.SGAPedidoSalida"/> type.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class SGAPedidoSalidaServiceBase : ServiceBase<SGAPedidoSalida, SGAPedidoSalidaKey>, IEntityServiceModel
	{				


        /// <summary>
        ///		Creates a <see cref="SGAPedidoSalida"/> instance.
        /// </summary>		
        /// <param name="_idPedidoSalida"></param>
        /// <param name="_idDocumento"></param>
        /// <param name="_tipoDocumento"></param>
        /// <param name="_idCliente"></param>
        /// <param name="_razonSocial"></param>
        /// <param name="_idPedidoDelCliente"></param>
        /// <param name="_idTransportista"></param>
        /// <param name="_matriculaVehiculo"></param>
        /// <param name="_idSysAlmacenTransito"></param>
        /// <param name="_fechaSalida"></param>
        /// <param name="_idDepartamento"></param>
        /// <param name="_idSysContenedor"></param>
        /// <param name="_codigoContainer"></param>
        /// <param name="_codigoPrecintoContainer"></param>
        /// <param name="_muelleDescarga"></param>
        /// <param name="_muelleCargaDestino"></param>
        /// <param name="_observacionesPedido"></param>
        /// <param name="_estadoPedidoSalida"></param>
        /// <param name="_idSysAlmacen"></param>
        /// <param name="_estadoSincronizacion"></param>
        /// <param name="_idSysAlmacenDestino"></param>
		/// <returns></returns>	
		public static SGAPedidoSalida CreateSGAPedidoSalida(System.Int64 _idPedidoSalida, System.String _idDocumento, System.String _tipoDocumento, System.String _idCliente, System.String _razonSocial, System.String _idPedidoDelCliente, System.String _idTransportista, System.String _matriculaVehiculo, System.Int32? _idSysAlmacenTransito, System.DateTime _fechaSalida, System.String _idDepartamento, System.Int64? _idSysContenedor, System.String _codigoContainer, System.String _codigoPrecintoContainer, System.String _muelleDescarga, System.String _muelleCargaDestino, System.String _observacionesPedido, System.Int32 _estadoPedidoSalida, System.Int32? _idSysAlmacen, System.Int32 _estadoSincronizacion, System.Int32? _idSysAlmacenDestino)
		{
			// Copies each argument straight into the new instance with no checks. Nullable
			// warehouse and container ids stay null when passed null, and nothing is written to
			// the database here.
			SGAPedidoSalida instance = new SGAPedidoSalida();
			instance.IdPedidoSalida = _idPedidoSalida;
			instance.IdDocumento = _idDocumento;
			instance.TipoDocumento = _tipoDocumento;
			instance.IdCliente = _idCliente;
			instance.RazonSocial = _razonSocial;
			instance.IdPedidoDelCliente = _idPedidoDelCliente;
			instance.IdTransportista = _idTransportista;
			instance.MatriculaVehiculo = _matriculaVehiculo;
			instance.IdSysAlmacenTransito = _idSysAlmacenTransito;
			instance.FechaSalida = _fechaSalida;
			instance.IdDepartamento = _idDepartamento;
			instance.IdSysContenedor = _idSysContenedor;
			instance.CodigoContainer = _codigoContainer;
			instance.CodigoPrecintoContainer = _codigoPrecintoContainer;
			instance.MuelleDescarga = _muelleDescarga;
			instance.MuelleCargaDestino = _muelleCargaDestino;
			instance.ObservacionesPedido = _observacionesPedido;
			instance.EstadoPedidoSalida = _estadoPedidoSalida;
			instance.IdSysAlmacen = _idSysAlmacen;
			instance.EstadoSincronizacion = _estadoSincronizacion;
			instance.IdSysAlmacenDestino = _idSysAlmacenDestino;
			return instance;
		}
		
		#region TList<T> Methods
		#region GetByIdSysAlmacen
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdSysAlmacen column.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			// Every read below follows the same pattern. Set up a transaction and provider, query,
			// and on failure roll back and let the exception policy decide whether to rethrow.
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				// The provider result is copied into a new typed list, so the caller gets its own
				// collection object.
				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception ex)
			{
				// If the policy swallows the exception, execution falls through and the method
				// returns null instead of throwing.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdSysAlmacenDestino
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdSysAlmacenDestino column.
		/// </summary>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdSysAlmacenDestino(System.Int32? _idSysAlmacenDestino)
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdSysAlmacenTransito
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdSysAlmacenTransito column.
		/// </summary>
		/// <param name="_idSysAlmacenTransito"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdSysAlmacenTransito(System.Int32? _idSysAlmacenTransito)
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdSysAlmacenTransito(transactionManager, _idSysAlmacenTransito));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdCliente
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdCliente column.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdCliente(System.String _idCliente)
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdCliente(transactionManager, _idCliente));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdSysContenedor
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdSysContenedor column.
		/// </summary>
		/// <param name="_idSysContenedor"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdSysContenedor(System.Int64? _idSysContenedor)
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdSysContenedor(transactionManager, _idSysContenedor));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdDepartamento
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdDepartamento column.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdTransportista
		
		/// <summary>
		///		Gets <see cref="SGAPedidoSalida"/> objects from the datasource by IdTransportista column.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> GetByIdTransportista(System.String _idTransportista)
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);

				returnValue = new TList<SGAPedidoSalida>(theProvider.SGAPedidoSalidaProvider.GetByIdTransportista(transactionManager, _idTransportista));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a record from the Altrix.SGAPedidoSalida table by its primary key
		/// </summary>
		/// <param name="key">key.</param>
		/// <returns><see cref="SGAPedidoSalida"/> object.</returns>
		public override SGAPedidoSalida Get(SGAPedidoSalidaKey key)
		{
			// The composite key holds only IdPedidoSalida, so this lookup is the same as the
			// single-column one.
			return GetByIdPedidoSalida(key.IdPedidoSalida);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource by its primary key.
		/// </summary>
		/// <param name="_idPedidoSalida"></param>
		/// <returns>Returns an instance of the <see cref="SGAPedidoSalida"/> class.</returns>
		public virtual SGAPedidoSalida GetByIdPedidoSalida(System.Int64 _idPedidoSalida)
		{
			SGAPedidoSalida returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);
					
				// Returns null when no row matches the id. The same null comes back when a
				// swallowed exception skips this assignment.
				returnValue = theProvider.SGAPedidoSalidaProvider.GetByIdPedidoSalida(transactionManager, _idPedidoSalida);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		#endregion
		#region IEntityServiceModel implementation
		/// <summary>
		/// Get all records
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get()
		{			
			return GetAll();
		}
		
		/// <summary>
		/// Instances the object
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{			
			// Only creates the instance through the application service. Nothing is stored until
			// Save or Insert is called.
			return AppService.Create<SGAPedidoSalida>();
		}
		
		/// <summary>
		/// Saves the entity
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an SGAPedidoSalida.
			Save((SGAPedidoSalida)entity);				
		}
		
		/// <summary>
		/// Deletes the entity
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((SGAPedidoSalida)entity);				
		}
		
		/// <summary>
		/// Cancel the current instance changes
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a rows by his primary key
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null) return null;
			
			// A boxed Int64 is used as is, without a round trip through text.
			if (key is System.Int64)
				return GetByIdPedidoSalida((System.Int64)key);

			long lKey;
			// Any other key type is converted through its text form. An Int32 42 or the string
			// "42" both resolve to id 42, while "abc" or "4.2" return null.
			if (long.TryParse(key.ToString(), out lKey))
				return GetByIdPedidoSalida(lKey);
				
			return null;
		}
		
		/// <summary>
		/// Search records
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression. Only the
			// ordering is supplied separately.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Return the type of the entyty
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(SGAPedidoSalida);
		}
		#endregion
		
		#region Custom Methods
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All records from the datasource.
		/// </summary>
		/// <returns></returns>
		public override TList<SGAPedidoSalida> GetAll()
		{
			TList<SGAPedidoSalida> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);
					
				// Unlike the column lookups, the provider list is returned directly, not copied.
				returnValue = theProvider.SGAPedidoSalidaProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
	
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Finds all records for the filter.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to filter the result set upon.</param>
		/// <returns></returns>
		public virtual TList<SGAPedidoSalida> Find(string whereClause)
		{
			// Search returns IList, so the as-cast gives null if the provider ever returns a
			// different list type.
			return Search(whereClause, null) as TList<SGAPedidoSalida>;
		}

		/// <summary>
		/// 	Finds records from the datasource that fulfil the parameters conditions.
		/// </summary>
		/// <param name="parameters">
		/// <see cref="IFilterParameterCollection"/> implemetation used to 
		/// generate the filter clause of the where expression.</param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string picks the (parameters, orderBy) overload. It also leaves the
			// order unspecified.
			return Find(parameters, null as string);
		}


		/// <summary>
		/// 	Finds rows from the datasource that fulfil the parameters conditions and sorts them using the given sort expression.
		/// </summary>
		/// <param name="parameters">
		/// <see cref="IFilterParameterCollection"/> implemetation used to 
		/// generate the filter clause of the where expression.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remote data source, formatted like a SQL ORDER BY clause. If SqlFilterParameterCollection is given you could use SqlFilterParameterCollection.OrderByClause property.</param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> objects.</returns>
		public virtual TList<SGAPedidoSalida> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<SGAPedidoSalida> returnValue = null;
			SqlNetTiersProvider theProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);
							
				returnValue = theProvider.SGAPedidoSalidaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		#endregion
		#endregion	
		
        #region Insert
		/// <summary>
		/// 	Inserts a <see cref="SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="entity">The Entity: <see cref="SGAPedidoSalida"/> instance to insert.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public override bool Insert(SGAPedidoSalida entity)
		{
			bool returnValue = false;
			bool isConnectionScopeOwner;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider theProvider;
				// isConnectionScopeOwner tells whether this call opened the scope. The commit
				// below only takes effect for the owner, so a caller's outer transaction stays
				// open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);						
				
				returnValue = theProvider.SGAPedidoSalidaProvider.Insert(transactionManager, entity);								
						
		
				// Sync runs inside the open transaction, before the commit. An exception thrown by
				// Sync rolls back the insert. When no ISyncService is registered, the ?. skips the
				// notification and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					entity, "Insert");
		
				// Must stay after Sync. If the commit came first, a failing sync could no longer
				// undo the database write.
				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				// On a swallowed exception the method returns false, so a false result can mean
				// either a provider refusal or a handled error.
				this.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}		

		/// <summary>
		/// 	Inserts a collection of <see cref="SGAPedidoSalida"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <returns>Returns a typed collection of <see cref="SGAPedidoSalida"/> detached instances.</returns>
		/// <remarks>If all rows insert, the collection is returned.</remarks>
		public virtual TList<SGAPedidoSalida> Insert(TList<SGAPedidoSalida> entityCollection)
		{
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;
			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);

				// The references are gathered before the provider call. Sync then receives every
				// entity that was in the collection at entry, even if the provider changes the
				// collection.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase org in entityCollection)
				{
					syncEntities.Add(org);
				}

				// The whole batch goes in one provider call under one transaction. A failure rolls
				// back every row, not just the failing one.
				theProvider.SGAPedidoSalidaProvider.Insert(transactionManager, entityCollection);

				// One sync call covers the whole batch, all tagged "Insert".
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					syncEntities, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The same collection is returned whether the insert succeeded or a handled error
			// rolled it back. Callers cannot tell the two apart from the return value.
			return (entityCollection);
		}

        #endregion

		#region Update

		/// <summary>
		/// 	Updates an existing <see cref="SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="entity">The Entity: <see cref="SGAPedidoSalida"/> instance to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(SGAPedidoSalida entity)
		{
			bool returnValue = false;
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider theProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);
						
				// The provider result is kept, but Sync below runs whatever it returned.
				returnValue = theProvider.SGAPedidoSalidaProvider.Update(transactionManager, entity);
		
				// As in Insert, the notification precedes the commit, so a sync failure undoes the
				// update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		}

        /// <summary>
        /// 	Persists multiple <see cref="SGAPedidoSalida"/> instances.
        /// </summary>
        /// <param name="entityCollection">The collection of entities to update.</param>
        public virtual TList<SGAPedidoSalida> Update(TList<SGAPedidoSalida> entityCollection)
		{
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider=null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);

				// Snapshot taken before the provider call, for the same reason as in the batch
				// Insert.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase org in entityCollection)
				{
					syncEntities.Add(org);
				}

				theProvider.SGAPedidoSalidaProvider.Update(transactionManager, entityCollection);
		
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					syncEntities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned unchanged on both success and handled failure.
			return entityCollection;
		}
		
		#endregion

		#region Save

		/// <summary>
		/// 	Save an <see cref="SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="entity">The Entity: <see cref="SGAPedidoSalida"/> instance to save.</param>
		/// <returns>Returns the entity.</returns>
		public override SGAPedidoSalida Save(SGAPedidoSalida entity)	
		{
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider theProvider=null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);
						
				// Save lets the provider decide between insert, update or delete from the entity's
				// state.
				theProvider.SGAPedidoSalidaProvider.Save(transactionManager, entity);
			

				// The notification is always tagged "Update" here, whatever the provider actually
				// did with the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
				
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same instance passed in is returned, including after a handled failure.
			return entity;
		}

		
		/// <summary>
		/// 	Persists multiple <see cref="SGAPedidoSalida"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to save.</param>
		public virtual TList<SGAPedidoSalida> Save(TList<SGAPedidoSalida> entityCollection)
		{
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);

				// The snapshot is taken before saving, so entities the provider may treat as
				// deletions are still included in the notification.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase org in entityCollection)
				{
					syncEntities.Add(org);
				}

				theProvider.SGAPedidoSalidaProvider.Save(transactionManager, entityCollection);

				// The whole batch is reported as "Update", regardless of each entity's state.
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					syncEntities, "Update");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return (entityCollection);
		}

		#endregion	
			
		#region Delete

		/// <summary>
		/// 	Deletes a <see cref="SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="entity">The Entity: <see cref="SGAPedidoSalida"/> instance to delete.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public override bool Delete(SGAPedidoSalida entity)
		{
			bool returnValue = false;
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider theProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);

				// The result is false when the provider deletes nothing. The sync notification
				// below is still sent in that case.
				returnValue = theProvider.SGAPedidoSalidaProvider.Delete(transactionManager, entity);

				// The notification precedes the commit, so a sync failure restores the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(
					entity, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Deletes multiple rows in the database.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="SGAPedidoSalida" /> instances</param>
		public virtual TList<SGAPedidoSalida> Delete(TList<SGAPedidoSalida> entityCollection)
		{
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider=null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);

				// The references are captured before the delete, so Sync still gets every entity
				// passed in.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase org in entityCollection)
				{
					syncEntities.Add(org);
				}

				theProvider.SGAPedidoSalidaProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(
					syncEntities, "Delete");

				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned unchanged on both success and handled failure.
			return (entityCollection);
		}
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the Altrix.SGAPedidoSalida table using its primary key and returns a boolean result.
		/// </summary>
		/// <param name="key"><see cref="SGAPedidoSalida"/> Primary Key</param>
		public bool Delete(SGAPedidoSalidaKey key)
		{
			// Delegates to the id overload, so the sync notification path above is not used for
			// deletes by key.
			return Delete(key.IdPedidoSalida);
		} 	
		
		/// <summary>
		/// 	Deletes a <see cref="SGAPedidoSalida"/> object.
		/// </summary>
		/// <param name="_idPedidoSalida"></param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idPedidoSalida)
		{
			bool returnValue = false;
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider theProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);
						
				// Deletes by id alone, with no entity instance loaded.
				returnValue = theProvider.SGAPedidoSalidaProvider.Delete(transactionManager, _idPedidoSalida);
				
				// Here the commit follows the provider call directly, with no notification step in
				// between.
				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		#endregion
	
		#endregion

        #region DeepLoad

		/// <summary>
		///		Fill's the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		///		Parameter added for the generic DeepLoad call without setting the properties.
		/// </summary>
		/// <param name="_idPedidoSalida"></param>
		/// <param name="deep">Optional boolean used for backward compatibility.</param>
		/// <param name="deepLoadType">Enumeration that determines if the load is shallow or deep (loading all chlid types).</param>		
        /// <param name="childTypes">Array of type used to specify which child types should be loaded excluded of the deepLoadType.</param>
		/// <returns>Returns the loaded object.</returns>
		public virtual SGAPedidoSalida DeepLoadByIdPedidoSalida(System.Int64 _idPedidoSalida, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
				
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// retrieve the parent binded type using the PK.
			SGAPedidoSalida entity = GetByIdPedidoSalida(_idPedidoSalida);
			
			// A missing id returns null without attempting any child load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}		

        /// <summary>
		///		Deep Loads the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		/// </summary>
		/// <param name="entity"><see cref="SGAPedidoSalida"/> instance</param>
		public virtual void DeepLoad(SGAPedidoSalida entity)
		{
			// The defaults are a shallow call flag, including children, with no extra type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		/// </summary>
		/// <param name="entity"><see cref="SGAPedidoSalida"/> instance</param>
		/// <param name="deep">Optional boolean used for backward compatibility.</param>
		public virtual void DeepLoad(SGAPedidoSalida entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		/// </summary>
		/// <param name="entity"><see cref="SGAPedidoSalida"/> instance</param>
		/// <param name="deep">Optional boolean used for backward compatibility.</param>
		/// <param name="deepLoadType">Enumeration that determines if the load is shallow or deep (loading all chlid types).</param>		
        /// <param name="childTypes">Array of type used to specify which child types should be loaded excluded of the deepLoadType.</param>
		/// <remarks>This methods loads the entity's child properties.</remarks>
		public virtual void DeepLoad(SGAPedidoSalida entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider theProvider=null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);				
						
				// Fills the related records on the passed instance in place. Nothing is written
				// back to the database.
				theProvider.SGAPedidoSalidaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Read-only work still rolls back on failure, so a transaction opened here is not
				// left dangling.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
		}

		/// <summary>
		///		Deep Loads the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		/// </summary>		
		/// <remarks><see cref="SGAPedidoSalida"/> instance</remarks>
		public virtual void DeepLoad(TList<SGAPedidoSalida> entityCollection)
		{
			// The collection overloads share the same defaults as the single-entity ones.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		/// </summary>
		/// <param name="entityCollection"><see cref="SGAPedidoSalida"/> instance</param>
		/// <param name="deep">Optional boolean used for backward compatibility.</param>
		public virtual void DeepLoad(TList<SGAPedidoSalida> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="SGAPedidoSalida"/> object with the related entities supplied.
		/// </summary>
		/// <param name="entityCollection"><see cref="SGAPedidoSalida"/> instance</param>
		/// <param name="deep">Optional boolean used for backward compatibility.</param>
		/// <param name="deepLoadType">Enumeration that determines if the load is shallow or deep (loading all chlid types).</param>		
        /// <param name="childTypes">Array of type used to specify which child types should be loaded excluded of the deepLoadType.</param>
		/// <remarks>This methods loads the entity's child properties.</remarks>
		public override void DeepLoad(TList<SGAPedidoSalida> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider theProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out theProvider);
						
				// Loads the children for every entity in the collection within one transaction.
				theProvider.SGAPedidoSalidaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SGAPedidoSalida object with related entities.
		/// </summary>
		/// <param name="entity"><see cref="SGAPedidoSalida"/> instance</param>
		/// <remarks>This method handles its own transaction. The entire object graph is persisted within a transaction,
		/// including all child types.
		/// </remarks>
		public override bool DeepSave(SGAPedidoSalida entity)
		{
			// The default saves the whole graph, including all child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="SGAPedidoSalida"/> object with related entities
		/// 	using a ADO.NET transaction.
		/// </summary>
		/// <param name="entity"><see cref="SGAPedidoSalida"/> instance</param>
		/// <param name="deepSaveType">Enumeration that determines if the save is shallow or deep (saves all child types).</param>
        /// <param name="childTypes">Array of type used to specify which child types should be saved excluded of the deepSaveType.</param>
		/// <remarks>This method handles its own transaction and rollback process. The entire object graph is persisted within
		/// a transaction using the specified save type.</remarks>
		public override bool DeepSave(SGAPedidoSalida entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider theProvider=null;
        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);
						
				// Parent and children are persisted together. If any part fails, the rollback
				// below discards the whole graph.
				returnValue = theProvider.SGAPedidoSalidaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Unlike Save, no sync notification is sent for a deep save.
				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns false when the provider reports failure or when a handled exception skipped
			// the save.
			return returnValue;
		}

		/// <summary>
		/// Deep Save the entire object graph of the SGAPedidoSalida object with related entities.
		/// </summary>
		/// <param name="entityCollection">collection containing<see cref="SGAPedidoSalida"/> instance</param>
		/// <remarks>This method handles its own transaction. The entire object graph is persisted within a transaction,
		/// including all child types.
		/// </remarks>
		public virtual bool DeepSave(TList<SGAPedidoSalida> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="SGAPedidoSalida"/> object with related entities
		/// 	using a ADO.NET transaction.
		/// </summary>
		/// <param name="entityCollection">collection containing<see cref="SGAPedidoSalida"/> instance</param>
		/// <param name="deepSaveType">Enumeration that determines if the save is shallow or deep (saves all child types).</param>
        /// <param name="childTypes">Array of type used to specify which child types should be saved excluded of the deepSaveType.</param>
		/// <remarks>This method handles its own transaction and rollback process. The entire object graph is persisted within
		/// a transaction using the specified save type.</remarks>
		public override bool DeepSave(TList<SGAPedidoSalida> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;			
	
			bool isConnectionScopeOwner = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider theProvider=null;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeOwner, out theProvider);
						
				// The whole collection's graphs share one transaction. A failure in one entity
				// rolls back all of them.
				returnValue = theProvider.SGAPedidoSalidaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionScopeOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		#endregion
		
}
}

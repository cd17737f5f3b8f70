using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// A class which holds the DefaultProvider and provides
	/// access to standard methods for the AltrixREGISTROSERVIDOR table.
	///</summary>	
	[System.CLSCompliant(true)]
	[DataObject]
	public class RegistroServidorServiceBase : ServiceBase<RegistroServidor, RegistroServidorKey>, IEntityServiceModel
	{	
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="RegistroServidorServiceBase"/> class.
		/// </summary>
		public RegistroServidorServiceBase() : base()
		{
		}
		
		#endregion Constructors

		
		

		
		#region CreateRegistroServidor
		///<summary>
		/// Creates a new <see cref="RegistroServidor"/> instance.
		///</summary>
		///<param name="_idRegistroServidor"></param>
		///<param name="_nombre"></param>
		///<param name="_descripcion"></param>
		///<param name="_cadenaConexion"></param>
		///<param name="_observaciones"></param>
		///<param name="_serverType"></param>
		///<returns> An instance of the <see cref="RegistroServidor"/> class.</returns>
		public static RegistroServidor CreateRegistroServidor(System.Int32 _idRegistroServidor,System.String _nombre,System.String _descripcion,System.String _cadenaConexion,System.String _observaciones,System.String _serverType)
		{	
			// This only builds an object in memory; nothing is written until Insert or Save is
			// called.
			RegistroServidor instance = new RegistroServidor();
			
			instance.IdRegistroServidor = _idRegistroServidor;
			instance.Nombre = _nombre;
			instance.Descripcion = _descripcion;
			instance.CadenaConexion = _cadenaConexion;
			instance.Observaciones = _observaciones;
			instance.ServerType = _serverType;
			
			return instance;
		}	
		#endregion

		#region Methods
		#region GetByPrimaryKey
		/// <summary>
		/// Gets a <see cref="RegistroServidor"/> type instance from the primary key values.
		/// </summary>
		/// <param name="key">A <see cref="RegistroServidorKey"/> instance</param>
		/// <returns>The <see cref="RegistroServidor"/> instance</returns>
		public override RegistroServidor Get(RegistroServidorKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return GetByIdRegistroServidor(key.IdRegistroServidor);
		}
		#endregion
		
		#region GetByIdRegistroServidor
		
		/// <summary>
		/// Gets <see cref="RegistroServidor"/> records from the <c>AltrixREGISTROSERVIDOR</c> table through the 'PK_IdRegistroServidor' stored procedure
		/// </summary>
		/// <returns>A <see cref="RegistroServidor"/> instance</returns>
		public virtual RegistroServidor GetByIdRegistroServidor(System.Int32 _idRegistroServidor)
		{
			RegistroServidor _entity = null;		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				// The setup call supplies the transaction manager and provider; read methods never
				// commit, and on failure they roll back whatever the setup started.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_entity = _provider.RegistroServidorProvider.GetByIdRegistroServidor(transactionManager, _idRegistroServidor);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides by layerExceptionPolicy: true rethrows the original
				// exception with its stack intact, false swallows it, so the caller gets null
				// instead of an error.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}	
			// Null means either no matching row or an exception swallowed by the policy.
			return _entity;
		}

		#endregion
		
		#region GetByNombre
		
		/// <summary>
		/// Gets <see cref="RegistroServidor"/> records from the <c>AltrixREGISTROSERVIDOR</c> table through the 'PK_NOMBRE_REGISTROSERVIDOR' stored procedure
		/// </summary>
		/// <returns>A <see cref="RegistroServidor"/> instance</returns>
		public virtual RegistroServidor GetByNombre(System.String _nombre)
		{
			RegistroServidor _entity = null;		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The lookup by name goes through the same transaction handling as the lookup by
				// id; a miss returns null.
				_entity = _provider.RegistroServidorProvider.GetByNombre(transactionManager, _nombre);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}	
			// Null means no row had that name, or a failure was swallowed.
			return _entity;
		}

		#endregion
				
		#region Get List
        /// <summary>
        /// 	Gets a list of all <see cref="RegistroServidor"/> instances.
        /// </summary>
        /// <returns>object containing the List of <see cref="RegistroServidor"/> instances</returns>
        public IList Get()            
        {     
            return GetAll();
        }
      
        #endregion
        #region Add (Copper Specific)
        /// <summary>
        /// Creates an instance of the requested class.
        /// </summary>
        /// <returns>object containing the requested instance.</returns> 
        virtual public object Add()
        {  
			// The new instance comes from AppService and is not saved until SaveEntity is called.
			return AppService.Create<RegistroServidor>();
        }
        
        #endregion
        #region Save (Copper Specific)

        /// <summary>
        /// Saves an instance of a Entity Class.
        /// </summary>
        /// <returns>object containing the saved instance.</returns> 
        public void SaveEntity(object entity)
        {
            // A non-RegistroServidor argument throws InvalidCastException; a null argument gets
            // through the cast and reaches Save.
            Save((RegistroServidor)entity);
        }
        #endregion
        #region Delete  (Copper Specific)

        /// <summary>
        /// Delete an instance of the requested class.
        /// </summary>
		public bool DeleteEntity(object entity)
		{
			// The cast fails on other types before any transaction starts.
			return Delete((RegistroServidor)entity);
		}
        #endregion
        #region Cancel  (Copper Specific)

        /// <summary>
        /// Cancels an instance of the requested class.
        /// </summary>
		public virtual void Cancel(object entity)
		{
			// Cancellation is left to AppService; no transaction is opened here.
			AppService.CancelInstance(entity);
		}
        #endregion
        #region GetByPrimaryKey(object) (Copper Specific)
        public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null) return null;
			// A boxed Int32 is used directly, avoiding a string round trip.
			if (key is System.Int32) return GetByIdRegistroServidor((System.Int32) key);
			Int32 value;
			// Other keys go through ToString and TryParse: "42" and " 42 " give 42, while "4.2",
			// "abc" or a value beyond Int32 range give null.
			if (Int32.TryParse(key.ToString(), out value))
				   return GetByIdRegistroServidor(value);
			// An unparseable key returns null, the same as a key with no matching row.
			return null;
		}
        #endregion

        #region Search  (Copper Specific)
        public IList Search(String whereClause, string orderBy)
        {
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The where clause is passed through as the filter expression text unchanged.
            parameters.FilterExpression = whereClause;
			// The cast to the interface selects the Find(IFilterParameterCollection, string)
			// overload instead of recursing into a string overload.
			return Find((IFilterParameterCollection)parameters, orderBy);
        }
		#endregion
		
        #region GetEntityType  (Copper Specific)
		public Type GetEntityType()
		{
			return typeof(RegistroServidor);
		}
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets All AltrixREGISTROSERVIDOR records. 
		///		<br>Optionally, limit the results and / or Page through the recordset.</br>	</summary>
		/// 	<returns>AltrixREGISTROSERVIDORCollection</returns>
		public override TList<RegistroServidor> GetAll()
		{
			TList<RegistroServidor> _entityList = null;		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
					
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_entityList = _provider.RegistroServidorProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}	
			// Null is returned only when an exception is swallowed, which is different from an
			// empty list.
			return _entityList;
		} 
		#endregion
		
		#region Find
		/// <summary>
		/// 	Gets records from the AltrixREGISTROSERVIDOR table through a dynamic SQL query - a extended version of <see cref="IEntityServiceModel.Search"/>.
		/// </summary>
		/// <param name="whereClause">A SQL WHERE clause. Example: <c>"FirstName = 'John'"</c>.</param> 
		/// <returns>An <see cref="T:Entities.AltrixREGISTROSERVIDORCollection"/> instance </returns>
		public virtual TList<RegistroServidor> Find(string whereClause)
		{
			// The cast back from IList holds because Search returns the TList produced by Find; an
			// empty or null result is passed through as it is.
			return (TList<RegistroServidor>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters">
		/// 	<see cref="T:Entities.AltrixREGISTROSERVIDORFilterParameterCollection"/> containing the parameters to filter by.
		/// </param> 
		/// <returns>An <see cref="T:Entities.AltrixREGISTROSERVIDORCollection"/> instance.</returns>
		public virtual TList<RegistroServidor> Find(IFilterParameterCollection parameters)
		{
			//internal Find method		
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter, and sorts the results by the given SortExpression.
		/// </summary>
		/// <param name="parameters">
		/// 	<see cref="T:Entities.AltrixREGISTROSERVIDORFilterParameterCollection"/> containing the parameters to filter by.
		/// </param> 
		/// <param name="orderBy">An expression to sort the results by.</param>
		/// <returns>An <see cref="T:Entities.AltrixREGISTROSERVIDORCollection"/> instance.</returns>
		public virtual TList<RegistroServidor> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<RegistroServidor> _entityList = null;		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_entityList = _provider.RegistroServidorProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}	
			// Null signals a swallowed failure, not an empty result.
			return _entityList;
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a RegistroServidor object into the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The RegistroServidor object to insert.</param>
		/// <remarks>After Inserting into the datasource, the TEntity object will be updated.</remarks> 
		/// <returns>A boolean indicating if the Insert succeeded or not.</returns>
		public override bool Insert(RegistroServidor entity)
		{
			bool result = false;	
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				result = _provider.RegistroServidorProvider.Insert(transactionManager, entity);

				// Sync runs inside the try and before the commit, so if it throws, the insert is
				// rolled back along with it.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// When no ISyncService is registered, the null-conditional call skips notification
				// and the insert still commits.
				syncService?.Sync(entity, "Insert");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// False is returned both when the provider reports failure and when an exception is
			// swallowed.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.AltrixREGISTROSERVIDOR object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Obvobex.AltrixREGISTROSERVIDOR object to insert.</param>
		/// <remarks>After Inserting into the datasource, the PropertyCollection will be updated.</remarks>
		/// <returns>The inserted collection.</returns>
		public virtual TList<RegistroServidor> Insert(TList<RegistroServidor> entityCollection)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);

				// The items are copied into a separate list before the provider runs, so the sync
				// call receives the same references that were present when the call began, even if
				// the collection changes during the insert.
				var entities = new System.Collections.Generic.List<EntityBase>();
				// The explicit cast in foreach throws InvalidCastException if an item is not an
				// EntityBase, which rolls back before anything is written.
				foreach (EntityBase item in entityCollection) entities.Add(item);

				_provider.RegistroServidorProvider.Insert(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported in one Sync call with "Insert", and this happens
				// before the commit, so a sync failure undoes every row.
				syncService?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, whether the insert succeeded or not.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing <see cref="RegistroServidorServiceBase"/> record on the datasource based on the primary key value.
		/// </summary>
		/// <param name="entity">A record in the AltrixREGISTROSERVIDOR table.</param>
		/// <returns>Returns true upon success, false otherwise.</returns>
        /// <remarks>After updating the datasource, the TEntity object will be updated.</remarks> 
		public override bool Update(RegistroServidor entity)
		{
			bool result = false;
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				result = _provider.RegistroServidorProvider.Update(transactionManager, entity);

				// Sync is reported before the commit; a throw from Sync rolls back the update.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates the specified entity collection. 
		/// </summary>
		/// <param name="entityCollection">Obvobex.AltrixREGISTROSERVIDOR Collection</param>
		/// <returns>Returns the updated collection.</returns>
        /// <remarks>After updating the datasource, the entityCollection will be updated.</remarks> 
		public virtual TList<RegistroServidor> Update(TList<RegistroServidor> entityCollection)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);

				// The list is taken before the provider call so the sync call sees every item that
				// was passed in.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase item in entityCollection) entities.Add(item);

				_provider.RegistroServidorProvider.Update(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// A single "Update" notification covers the whole collection; failure rolls back
				// all rows together.
				syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The caller's collection comes back even after a swallowed failure, so its contents
			// do not prove persistence.
			return entityCollection;
		}
		
		/// <summary>
		///  Saves a <see cref="RegistroServidor"/> object to the datasource.
		/// </summary>
        /// <returns>Returns the saved instance.</returns>
		public override RegistroServidor Save(RegistroServidor entity)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				// Save may insert or update in the provider, but the sync notification below is
				// always "Update".
				_provider.RegistroServidorProvider.Save(transactionManager, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// "Update" is sent even when Save created a new row, so sync consumers must treat
				// it as insert-or-update.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///  Saves a collection of <see cref="RegistroServidor"/> objects to the datasource.
		/// </summary>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<RegistroServidor> Save(TList<RegistroServidor> entityCollection)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);

				// The list is captured before Save so sync receives the items as passed in.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase item in entityCollection) entities.Add(item);

				_provider.RegistroServidorProvider.Save(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Every saved item is reported as "Update", whether the provider inserted or
				// updated it.
				syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The same instance is returned; after a swallowed error it may not match the
			// database.
			return entityCollection;
		} 
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="RegistroServidor"/> object from the AltrixREGISTROSERVIDOR table.
		/// </summary>
		/// <param name="entity"> The RegistroServidor object to delete.</param>
		/// <returns>Returns a boolean indicating if the delete operation succeded.</returns>
		public override bool Delete(RegistroServidor entity)
		{
			bool result = false;	
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				result = _provider.RegistroServidorProvider.Delete(transactionManager, entity);

				// Notification happens inside the transaction; a throw from Sync restores the
				// deleted row by rolling back.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Deletes a System.Collections.Generic.List of Obvobex.AltrixREGISTROSERVIDOR objects.
		/// </summary>
		/// <param name="entityCollection">Obvobex.AltrixREGISTROSERVIDOR Collection. </param>
        /// <returns>The deleted collection.</returns>
        /// <remarks>After deletion, the AltrixREGISTROSERVIDOR object must dereferenced, as it 
        /// is now a deleted object.</remarks>
		public virtual TList<RegistroServidor> Delete(TList<RegistroServidor> entityCollection)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);

				// The references are collected before the delete, so the sync call still receives
				// every entity that was passed in.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase item in entityCollection) entities.Add(item);

				_provider.RegistroServidorProvider.Delete(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// One "Delete" notification covers the batch and is sent before the commit.
				syncService?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// The collection is returned as it was passed in, even though its rows are deleted.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a AltrixREGISTROSERVIDOR object from the datasource based on the key value.
		/// </summary>
		/// <param name="key">A <see cref="RegistroServidorKey"/> instance</param>
        /// <returns>Returns true if operation suceeded, false otherwise.</returns>
		public bool Delete(RegistroServidorKey key)
		{
			// A null key throws NullReferenceException before the delete runs.
			return Delete(key.IdRegistroServidor);
		}
			
		/// <summary>
		/// 	Deletes a AltrixREGISTROSERVIDOR object from the datasource based on the primary key value.
		/// </summary>
		/// <param name="_idRegistroServidor"></param>
        /// <returns>Returns true if operation suceeded, false otherwise.</returns>
        /// <remarks>After deletion, the AltrixREGISTROSERVIDOR object must dereferenced, as it 
        /// is now a deleted object.</remarks>
		public virtual bool Delete(System.Int32 _idRegistroServidor)
		{
			bool result = false;	
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				// This overload deletes by id alone, with no entity instance involved.
				result = _provider.RegistroServidorProvider.Delete(transactionManager, _idRegistroServidor);
				HandleTransactionCommit(transactionManager, _checkTimestamp);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// False covers both "no row deleted" and a swallowed exception.
			return result;
		}
		#endregion



		#region DeepLoad Methods



		
		///<summary>
		///  DeepLoads a <see cref="RegistroServidor"/> object from the <c>AltrixREGISTROSERVIDOR</c> table using the <c>PK_IdRegistroServidor key</c> through the  'PK_IdRegistroServidor' stored procedure.
		///</summary>	
		///<param name="_idRegistroServidor"></param>
		///<returns>A <see cref="RegistroServidor"/> instance</returns>
		///<remarks>During deep loading, composite children are loaded.</remarks>
		public virtual RegistroServidor DeepLoadByIdRegistroServidor(System.Int32 _idRegistroServidor, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    bool isInTxn = ConnectionScope.Current.HasTransaction;

		    // The lookup opens its own transaction handling, separate from the deep load that
		    // follows.
		    RegistroServidor entity = GetByIdRegistroServidor(_idRegistroServidor);
            
		    // When nothing is found, the deep load is skipped and null is returned.
		    if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		

		
		///<summary>
		///  DeepLoads a <see cref="RegistroServidor"/> object from the <c>AltrixREGISTROSERVIDOR</c> table using the <c>PK_NOMBRE_REGISTROSERVIDOR key</c> through the  'PK_NOMBRE_REGISTROSERVIDOR' stored procedure.
		///</summary>	
		///<param name="_nombre"></param>
		///<returns>A <see cref="RegistroServidor"/> instance</returns>
		///<remarks>During deep loading, composite children are loaded.</remarks>
		public virtual RegistroServidor DeepLoadByNombre(System.String _nombre, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    bool isInTxn = ConnectionScope.Current.HasTransaction;

		    // The lookup is by name; a miss skips the deep load.
		    RegistroServidor entity = GetByNombre(_nombre);
            
		    // Child loading runs only for an entity that was found.
		    if(entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, to ensure all child collections
		/// are only populated one level deep (slower, but more complete).
		/// <para>Deep load using the DeepLoadType enumeration to explicitly walk the object hierarchy,
		/// and take into account entities that may have been filtered.</para>
		/// </remarks>
		public virtual void DeepLoad(RegistroServidor entity)
		{
			// The defaults load children one level deep, with no explicit child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, , to ensure all child collections
		/// are only populated one level deep (slower, but more complete).
		/// <para>Deep load using the DeepLoadType enumeration to explicitly walk the object hierarchy,
		/// and take into account entities that may have been filtered.</para>
		/// </remarks>
		/// <param name="entity"><see cref="RegistroServidor"/> instance</param> 
		/// <param name="deep">Indicates if the property chain deep loads are done one level deep.</param>
		public virtual void DeepLoad(RegistroServidor entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// <para>
		/// Children of <see cref="Type">childTypes</see> that are assigned to associate property that are in <see cref="IEntity"/> are deep loaded using 
		/// <see cref="DeepLoadType.IncludeChildren"/> with all other properties loaded one level deep and all TList properties being null.  
		/// <see cref="IEntity"/> associate properties that are defined in the array <see cref="System.Type"/> are entirely loaded.
		/// All deeper property(levels) of <see cref="IEntity"/> will be of the <see cref="IEntity"/> type defined in the property chain and will be deep loaded using DeepLoadType enumeration property.
		///</para>
		/// </summary>
		/// <param name="entity"><see cref="RegistroServidor"/> instance</param> 
		/// <param name="deep">
		/// Indicates if the <see cref="IEntity"/>'s property chain deep loads are done one level deep or based on the child objects defined in the type array.
		/// </param>
		/// <param name="deepLoadType">
		/// Object graph children added to be loaded in the object graph with a true property value.
		/// True <see cref="DeepLoadType.IncludeChildren"/>: Object graph child's auto defined properties are loaded and its properties equal to the values passed in <see cref="CollectionType[]"/> parameter are also loaded.
		/// False <see cref="DeepLoadType.ExcludeChildren"/>: Object graph child's auto defined properties are loaded and all the other child properties are null and not loaded.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array that is used with the <see cref="IEntityService{IEntity}.DeepLoad(IEntity entity,bool deep,DeepLoadType deepLoadType,System.Type[] childTypes)"/> method to define 
		/// children processing for both load type options.
		/// </param>
		public virtual void DeepLoad(RegistroServidor entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Deep loading never commits; it only rolls back on failure.
				_provider.RegistroServidorProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, to ensure all child collections
		/// are only populated one level deep (slower, but more complete).
		/// <para>Deep load using the DeepLoadType enumeration to explicitly walk the object hierarchy,
		/// and take into account entities that may have been filtered.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="RegistroServidor"/> collection</param> 
		public virtual void DeepLoad(TList<RegistroServidor> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, , to ensure all child collections
		/// are only populated one level deep (slower, but more complete).
		/// <para>Deep load using the DeepLoadType enumeration to explicitly walk the object hierarchy,
		/// and take into account entities that may have been filtered.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="RegistroServidor"/> collection</param> 
		/// <param name="deep">Indicates if the property chain deep loads are done one level deep.</param>
		public virtual void DeepLoad(TList<RegistroServidor> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the core collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// <para>
		/// Children of <see cref="Type">childTypes</see> that are assigned to collection properties of the core <see cref="IEntity"/> are deep loaded using 
		/// <see cref="DeepLoadType.IncludeChildren"/> with all other properties loaded one level deep.
		/// Collections defined in the array <see cref="System.Type"/> are entirely loaded.
		/// All deeper property(levels) collections will be of the <see cref="IEntity"/> type defined in the property chain and will be deep loaded using DeepLoadType enumeration property.
		///</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="RegistroServidor"/> collection</param> 
		/// <param name="deep">
		/// Indicates if the <see cref="IEntity"/>'s property chain deep loads are done one level deep or based on the child objects defined in the type array.
		/// </param>
		/// <param name="deepLoadType">
		/// Object graph children added to be loaded in the object graph with a true property value.
		/// True <see cref="DeepLoadType.IncludeChildren"/>: Object graph child's auto defined properties are loaded and its properties equal to the values passed in <see cref="CollectionType[]"/> parameter are also loaded.
		/// False <see cref="DeepLoadType.ExcludeChildren"/>: Object graph child's auto defined properties are loaded and all the other child properties are null and not loaded.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array that is used with the <see cref="IEntityService{IEntity}.DeepLoad(IEntity entity,bool deep,DeepLoadType deepLoadType,System.Type[] childTypes)"/> method to define 
		/// children processing for both load type options.
		/// </param>
		public override void DeepLoad(TList<RegistroServidor> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The whole collection is loaded under one transaction setup; a failure rolls back
				// all of it.
				_provider.RegistroServidorProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		
		
		#endregion
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Saves all objects referenced properties.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, to ensure all child collections are saved
		/// without being nested too deep (this results in a slower performance, but much more complete Save).
		/// </remarks>
		/// <param name="entity"><see cref="RegistroServidor"/> instance</param>
		public override bool DeepSave(RegistroServidor entity)
		{
			// IncludeChildren with an empty type list is the default cascade.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves all objects referenced properties N Levels Deep based on the arguments passed in to this method.
		/// List of Types that are available to save.
		/// </summary>
		/// <remarks>
		/// Use this method to save the child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, to ensure all child collections
		/// are only Saved one level deep (slower, but more complete).
		/// <para>Deep Save using the DeepSaveType enumeration to explicitly walk the object hierarchy,
		/// and take into account entities that may have been filtered.</para>
		/// </remarks>
		/// <param name="entity"><see cref="RegistroServidor"/> instance</param>
		/// <param name="deepSaveType">Enumeration to explicitly walk the object hierarchy.</param>
		/// <param name="childTypes">.NET Type Array of entity types to be included or excluded on Deep Save</param>
		public override bool DeepSave(RegistroServidor entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				// DeepSave sends no sync notification, unlike Save.
				bool result = _provider.RegistroServidorProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _checkTimestamp);
				// The return sits inside the try, so the value is returned only after a successful
				// commit.
				return result;
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// This is reached only when an exception was swallowed by the policy.
			return false;
		}


		/// <summary>
		/// Saves the objects referenced by the given collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="RegistroServidor"/> collection</param>
		public virtual bool DeepSave(TList<RegistroServidor> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Saves all objects referenced by the given collection N Levels Deep based on the arguments passed in to this method.
		/// List of Types that are available to save.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections eg. <code>ArticleCollection.ArticleCategoryIdFkArticleCategoryCollection</code>, as 
		/// well as all the many to many associations, , to ensure all child collections
		/// are only Saved one level deep (slower, but more complete).
		/// <para>Deep Save using the DeepSaveType enumeration to explicitly walk the object hierarchy,
		/// and take into account entities that may have been filtered.</para>
		/// </remarks>
		/// <param name="entityCollection"><see cref="RegistroServidor"/> collection</param>
		/// <param name="deepSaveType">Enumeration to explicitly walk the object hierarchy.</param>
		/// <param name="childTypes">.NET Type Array of entity types to be included or excluded on Deep Save</param>
		public override bool DeepSave(TList<RegistroServidor> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _checkTimestamp = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _checkTimestamp, out _provider);
				bool result = _provider.RegistroServidorProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _checkTimestamp);
				// The value is returned only once the commit has succeeded.
				return result;
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			
			// False here always means a swallowed failure, with the changes rolled back.
			return false;
		}
		#endregion	
		#endregion
	} // End class

} // End namespace

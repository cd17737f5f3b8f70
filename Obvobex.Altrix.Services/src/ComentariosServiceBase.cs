using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///		Base class that encapsulates the data manipulation methods for ComentariosQuery.
    ///		This class contains methods that can be overridden in the corresponding ComentariosService class
    ///		which inherits from this class. The inherited methods can be overridden in the ComentariosService 
    ///		class if the overriden method name is declared as new using the new keyword. All non-CRUD methods are
    ///		declared here.
    ///	</summary>
	/// <remarks>
	/// This class provides the service class which manages the calling of the concrete DB methods
	/// and performs other business logic.
	/// </remarks> 
    [CLSCompliant(true)]
    [DataObject]
    public class ComentariosServiceBase : ServiceBase<Comentarios, ComentariosKey>, IEntityServiceModel
    {
        /// <summary>
        ///	Static create method.
        /// This method is used to create an entity and populate the and return the entity created.
        /// All non-null parameters are inserted in the new entity.
        /// This does not add the entity to the datasource, rather just initializes it
        /// </summary>
		/// <param name="_idSysObject">A <see cref="long"/> instance.</param>
		/// <param name="_fechaComentario">A <see cref="DateTime"/> instance.</param>
		/// <param name="_comentario">A <see cref="string"/> instance.</param>
		/// <param name="_idUsuario">A <see cref="string"/> instance.</param>
		/// <returns>An instance of Obvobex.Altrix.Model.Comentarios.</returns>
		public static Obvobex.Altrix.Model.Comentarios CreateComentarios(System.Int64 _idSysObject, System.DateTime _fechaComentario, System.String _comentario, System.String _idUsuario)
        {
            // This only builds the object in memory. Nothing is written until Insert or Save is
            // called, and all four arguments are assigned even when null.
            Obvobex.Altrix.Model.Comentarios _comentarios = new Obvobex.Altrix.Model.Comentarios();
			_comentarios.IdSysObject = _idSysObject;
			_comentarios.FechaComentario = _fechaComentario;
			_comentarios.Comentario = _comentario;
			_comentarios.IdUsuario = _idUsuario;
            return _comentarios;
        }

		/// <summary>
		/// Gets rows from the datasource based on the IdUsuario column.
		/// </summary>
		/// <param name="_idUsuario">A <see cref="System.String"/> instance that references the IdUsuario property of a <c>Comentarios</c> object.</param>
		/// <returns>An instance of <see cref="TList&lt;Comentarios&gt;"/> class.</returns>
		public virtual TList<Comentarios> GetByIdUsuario(System.String _idUsuario)
		{
			// tm starts as null and is passed into the setup call, which returns the manager this
			// call uses.
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			TList<Comentarios> list = null;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderDelegate);
				
				// The provider result is copied into a new TList, so callers get their own list.
				list = new TList<Comentarios>(dataProviderDelegate.ComentariosProvider.GetByIdUsuario(tm, _idUsuario));
				
				// Apply Business rules or additional filtering of items to be returned if needed
			}
			catch (Exception exp)
			{
				// A rollback runs before the exception policy decides whether to rethrow; when it
				// does not, the method returns null.
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			// This is null when the lookup failed and the exception policy swallowed the error.
			return list;
		}
		
		/// <summary>
		///		Returns the Comentarios object matching the given primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>An instance of the Comentarios class.</returns>
		public override Comentarios Get(ComentariosKey key)
		{
			// Only IdComentario is taken from the key; no other key field is used.
			return GetByIdComentario(key.IdComentario);
		}
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key
		/// This method uses query based functionality to build the whereClause. This manages the SqlParameter creations and inserts
		/// </summary>
		/// <returns>An instance of Comentarios class.</returns>
		/// <remarks>
		///		You must set the IdComentario in the <see cref="Obvobex.Altrix.Model.ComentariosKey"/> object being
		///     passed in, before attempting to call this method.
		/// 	Or you can just pass in the appropriate value in the entity being passed in.
		/// </remarks> 
		public virtual Comentarios GetByIdSysObjectIdComentario(System.Int64 _idSysObject, System.Int32 _idComentario)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			Comentarios entity = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderDelegate);
				
				// Get entity from datasource via defined sproc
				entity = dataProviderDelegate.ComentariosProvider.GetByIdSysObjectIdComentario(tm, _idSysObject, _idComentario);
				
				// Apply business rules or additional filtering needed
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// This is null when no row matches or when an error was swallowed, and callers cannot
			// tell the two apart.
			return entity;
		}	
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key
		/// This method uses query based functionality to build the whereClause. This manages the SqlParameter creations and inserts
		/// </summary>
		/// <returns>An instance of Comentarios class.</returns>
		/// <remarks>
		///		You must set the IdComentario in the <see cref="Obvobex.Altrix.Model.ComentariosKey"/> object being
		///     passed in, before attempting to call this method.
		/// 	Or you can just pass in the appropriate value in the entity being passed in.
		/// </remarks> 
		public virtual Comentarios GetByIdComentario(System.Int32 _idComentario)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			Comentarios entity = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderDelegate);
				
				// Get entity from datasource via defined sproc
				entity = dataProviderDelegate.ComentariosProvider.GetByIdComentario(tm, _idComentario);
				
				// Apply business rules or additional filtering needed
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// This is null either when no row has this id or when the exception policy swallowed
			// an error.
			return entity;
		}

        #region Required for Distributed Services
        /// <summary>
        ///	Method for the IEntityServiceModel interface used in distributed services.
        ///	</summary>
		/// <returns>An instance of the Model.Comentarios class.</returns>
        public System.Collections.IList Get()
        {
            // Returns every row through GetAll, so remote callers get the whole table in one call.
            return GetAll();
        }

        /// <summary>
        ///	Method for the IEntityServiceModel interface used in distributed services.
        ///	</summary>
		/// <returns>An instance of the Model.Comentarios class.</returns>
        public virtual object Add()
        {
            // Returns a new unsaved entity; the caller must pass it to SaveEntity to persist it.
            return AppService.Create<Obvobex.Altrix.Model.Comentarios>();
        }

        /// <summary>
        ///	Method for the IEntityServiceModel interface used in distributed services.
        ///	This method just calls the Save(Obvobex.Altrix.Model.Comentarios entity) method for use by the ComentariosServiceBase class
        ///	</summary>
		/// <param name="entity">An instance of Obvobex.Altrix.Model.Comentarios</param>
        public void SaveEntity(object entity)
        {
            // A wrong type throws InvalidCastException, and that happens outside any rollback or
            // exception policy.
            Save((Comentarios)entity);
        }

        /// <summary>
        ///	Method for the IEntityServiceModel interface used in distributed services.
        ///	This method just calls the Delete(Obvobex.Altrix.Model.Comentarios entity) method for use by the ComentariosServiceBase class
        ///	</summary>
		/// <param name="entity">An instance of Obvobex.Altrix.Model.Comentarios</param>
        public bool DeleteEntity(object entity)
        {
            // As with SaveEntity, the cast happens before Delete's own error handling.
            return Delete((Comentarios)entity);
        }

        /// <summary>
        /// Cancels a particular entity by clearing all its properties.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Cancel(object entity)
        {
            // clear back to NullEntity
            AppService.CancelInstance(entity);
        }
        #endregion

        #region IEntityServiceModel Members

        /// <summary>
        /// Gets the entity by primary key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Object</returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null, the same result as a key that has no matching row.
            if (key == null)
                return null;
            // A boxed Int32 is used directly. Any other type, such as a long or a string, goes
            // through its ToString form.
            if (key is System.Int32)
            {
                return GetByIdComentario((int)key);
            }
            int intValue;
            // A value like "42" is found as id 42. A long above Int32.MaxValue or text that is not
            // a number fails TryParse and gives null.
            if (int.TryParse(key.ToString(), out intValue))
            {
                return GetByIdComentario(intValue);
            }
            return null;
        }

        /// <summary>
        /// Searches the specified query whereClause.
        /// for the moment we are passing in filter which should be a valid where clause including the entity name.
        /// </summary>
        /// <param name="whereClause">The query whereClause.</param>
        /// <param name="orderBy">The order by clause.</param>
        /// <returns>This is a new instance not a reference to a cached instance. Allows to delete items.</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // whereClause is placed as-is into FilterExpression, so it must already be a valid
            // filter. It is not parameterised here.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Gets the type of the entity.
        /// </summary>
        /// <returns>System.Type</returns>
        public Type GetEntityType()
        {
            return typeof(Comentarios);
        }
        #endregion

		
		#region GetAll

        /// <summary>
        ///		Returns all rows from the datasource.
        /// </summary>
		/// <remarks>All rows are retrieved in the call. Use this method with caution for
		/// datasets with a large number of rows.
		/// </remarks>	
   		/// <returns><see cref="TList&lt;Comentarios&gt;"/></returns>  
		public override TList<Comentarios> GetAll()
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			TList<Comentarios> list = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderDelegate);
				// Get entities from datasource via defined sproc
				list = dataProviderDelegate.ComentariosProvider.GetAll(tm);
				
				// Apply business rules or additional filtering needed
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return list;			
		}
		#endregion
		
		#region Find By whereClause
		/// <summary>
		///  Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
        /// <param name="whereClause">A <see cref="String"/> instance that defines the query filter.</param>
		/// <remarks>
		/// It should map closely to a select * from table [where clause] implementation.
		/// </remarks>	
   		/// <returns><see cref="TList&lt;Comentarios&gt;"/> containing the matching rows.</returns>  
		public virtual TList<Comentarios> Find(string whereClause)
		{
			// The "as" cast gives null when the error was swallowed and Find returned null.
			return Search(whereClause, null) as TList<Comentarios>;
		}
        #endregion
        
		#region Find By IFilterParameterCollection
		/// <summary>
		/// Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">ParameterCollection.</param>
		/// <remarks>
		/// It should map closely to a select * from table [where clause] implementation.
		/// </remarks>	
   		/// <returns><see cref="TList&lt;Comentarios&gt;"/></returns>  
		public virtual TList<Comentarios> Find(IFilterParameterCollection parameters)
		{
			// The "as string" cast picks the overload that takes an order-by string; without it, a
			// bare null would be ambiguous.
			return Find(parameters, null as string);
		}
		#endregion

		#region Find By IFilterParameterCollection with order by clause
		/// <summary>
		/// Returns rows meeting the whereClause condition from the datasource.
		/// </summary>
		/// <param name="parameters">ParameterCollection.</param>
		/// <param name="orderBy">Data sorting</param>
		/// <remarks>
		/// It should map closely to a select * from table [where clause] implementation.
		/// </remarks>	
   		/// <returns><see cref="TList&lt;Comentarios&gt;"/></returns>  
		public virtual TList<Comentarios> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			TList<Comentarios> list = null;

			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out dataProviderDelegate);
				// Get entities from datasource via defined sproc
				list = dataProviderDelegate.ComentariosProvider.Find(tm, parameters, orderBy);
				
				// Apply business rules or additional filtering needed
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return list;						
		}
		#endregion

		#region Insert
		/// <summary>
		///		Inserts a Comentarios object in the datasource.
		/// </summary>
		/// <param name="entity">The. <see cref="Obvobex.Altrix.Model.Comentarios"/> object to insert.</param>
		/// <remarks>
		///		public class Test
		///		{
		///			// Insert a row into Comentarios by making a sproc call
		///			public void InsertComentariosTest()
		///			{
		///				Obvobex.Altrix.Model.Comentarios entity = new Obvobex.Altrix.Model.Comentarios();
		///				
		///				ComentariosService service = new ComentariosService();
		///				service.Insert(entity);
		///			}
		///		} 
		/// </remarks>
   		/// <returns>Returns true on success or false on failure</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>      
		public override bool Insert(Comentarios entity)
		{
  			bool retVal = false;
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
                SqlNetTiersProvider dataProviderDelegate = null;
				// This overload also reports in _dbTransaction whether the transaction was opened
				// here, which is what the commit step depends on.
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				// Call SaveMethod
				retVal = dataProviderDelegate.ComentariosProvider.Insert(tm, entity);
				
				// Sync runs before the commit, so a registered sync service sees the row before it
				// is committed. If the commit then fails, the sync call is not undone. With no
				// sync service registered, the null-conditional skips it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// This is false when the provider insert failed or when an error was swallowed.
			return retVal;
		}
		
		/// <summary>
		///		Inserts a TList&lt;Comentarios&gt; collection in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Comentarios&gt;"/> collection object to insert.</param>
   		/// <returns>The inserted collection.</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>      
		public virtual TList<Comentarios> Insert(TList<Comentarios> entityCollection)
		{
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
                SqlNetTiersProvider dataProviderDelegate = null;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// The rows are copied into a List<EntityBase> because the sync call takes
				// base-typed entities. The copy is made before the provider call runs.
				List<EntityBase> auditObjects = new List<EntityBase>();
				foreach(Comentarios rowEntity in entityCollection)
				{
					auditObjects.Add(rowEntity);
				}

				
				// The provider's return value is ignored, and the same collection is returned.
				dataProviderDelegate.ComentariosProvider.Insert(tm, entityCollection);
				
				// One sync call covers the whole batch. An empty collection still triggers a call
				// with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(auditObjects, "Insert");

				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion

		#region Update
       /// <summary>
        ///		Updates a Comentarios object in the datasource.
        /// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Comentarios"/> object to update.</param>
   		/// <returns>Returns true on success or false on failure</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>      
		public override bool Update(Comentarios entity)
		{
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			bool retVal = false;
			
			try
			{
                SqlNetTiersProvider dataProviderDelegate = null;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// Call SaveMethod
				retVal = dataProviderDelegate.ComentariosProvider.Update(tm, entity);
				
				// Sync is reported before the commit, even if the provider returned false.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return retVal;
		}
		
		/// <summary>
		///		Updates a TList&lt;Comentarios&gt; collection in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Comentarios&gt;"/> collection object to update.</param>
   		/// <returns>The updated collection.</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>      
		public virtual TList<Comentarios> Update(TList<Comentarios> entityCollection)
		{
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderDelegate;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// This builds the base-typed list for the batch sync call. The order of the rows
				// is kept.
				List<EntityBase> auditObjects = new List<EntityBase>();
				foreach(Comentarios rowEntity in entityCollection)
				{
					auditObjects.Add(rowEntity);
				}

				// The provider's result is not inspected; failures are seen only through
				// exceptions.
				dataProviderDelegate.ComentariosProvider.Update(tm, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(auditObjects, "Update");
				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>The saved entity.</returns>
		public override Comentarios Save(Comentarios entity)
		{
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
                SqlNetTiersProvider dataProviderDelegate = null;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// Call SaveMethod
				dataProviderDelegate.ComentariosProvider.Save(tm, entity);
				
				// This is labelled "Update" whether the provider inserted or updated the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// This returns the same instance that was passed in, whatever the outcome.
			return entity;
		}
		
		/// <summary>
		/// Saves the specified collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<Comentarios> Save(TList<Comentarios> entityCollection)
		{
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider dataProviderDelegate;
				// Start transaction
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// The rows are gathered before the save so that the sync list matches what was
				// sent to the provider.
				List<EntityBase> auditObjects = new List<EntityBase>();
				foreach(Comentarios rowEntity in entityCollection)
				{
					auditObjects.Add(rowEntity);
				}

				dataProviderDelegate.ComentariosProvider.Save(tm, entityCollection);

				// The whole batch is reported as "Update", even for rows that may be new.
				AltrixApp.Services.Get<ISyncService>()?.Sync(auditObjects, "Update");
				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete methods

		/// <summary>
        ///		Deletes a Comentarios object from the datasource.
        /// </summary>
		/// <param name="entity">The. <see cref="Obvobex.Altrix.Model.Comentarios"/> object to delete.</param>
   		/// <returns>Returns true on success or false on failure</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>      
		public override bool Delete(Comentarios entity)
		{
  			bool retVal = false;
            			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
                SqlNetTiersProvider dataProviderDelegate = null;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				// Call SaveMethod
				retVal = dataProviderDelegate.ComentariosProvider.Delete(tm, entity);
				
				// This reports the deleted entity to the sync service before the commit, whatever
				// value retVal holds.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return retVal;
		}

		/// <summary>
		///		Deletes a TList&lt;Comentarios&gt; collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">The. <see cref="TList&lt;Comentarios&gt;"/> collection to delete.</param>
   		/// <returns>The deleted collection.</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>      
		public virtual TList<Comentarios> Delete(TList<Comentarios> entityCollection)
		{
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderDelegate;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// The sync list is built before the delete, while the rows are still held in the
				// collection.
				List<EntityBase> auditObjects = new List<EntityBase>();
				foreach(Comentarios rowEntity in entityCollection)
				{
					auditObjects.Add(rowEntity);
				}

				dataProviderDelegate.ComentariosProvider.Delete(tm, entityCollection);

				// One "Delete" sync call is made for the entire batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(auditObjects, "Delete");
				// Apply any business rules and/or any additional filtering or processing
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return entityCollection;
		}

		/// <summary>
		///		Deletes a row in the <see cref="TList&lt;Comentarios&gt;"/>
		///		from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The comp primary key. <see cref="ComentariosKey"/></param>
		/// <remarks>You must set the IdComentario in the <see cref="Obvobex.Altrix.Model.ComentariosKey"/>
		/// object being passed in, before attempting to call this method.
		/// Or you can just pass in the appropriate value in the entity being passed in.
		/// 
		/// 	public class Test
		/// 	{
		/// 		// Create a new ComentariosService instance
		///			// Delete a record from the Comentarios table with a specified primary key
        ///     
		/// 		public void DeleteComentariosTest()
		/// 		{
		/// 			ComentariosKey key = new ComentariosKey();
		/// 			ComentariosService service = new ComentariosService();
		/// 			bool success = service.Delete(key);
		/// 			Assert.IsTrue(success);
		/// 		}
		/// 	} 
		/// 	
		/// </remarks>
   		/// <returns>Returns true on success or false on failure</returns>
   		/// <exception cref="System.Exception">An error has occurred</exception>
		public bool Delete(ComentariosKey key)
		{
			// Only IdComentario is used, so a default key deletes by id 0.
			return Delete(key.IdComentario);
		}
		
		/// <summary>
		/// Deletes a row from the datasource based on its primary key and returns affected rows.
		/// For tables with a single primary key.
		/// </summary>
		/// <returns>True if operation succeeded.</returns>
		/// <exception cref="System.Exception">An error has occurred</exception>
		public virtual bool Delete(System.Int32 _idComentario)
		{
			// This overload sends no sync call, unlike Delete(entity), so a registered sync
			// service is not told about deletes made by id.
			bool retVal = false;
			bool _dbTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProviderDelegate;
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				
				// Deletes a row from a table and returns affected rows
				retVal = dataProviderDelegate.ComentariosProvider.Delete(tm, _idComentario);

				// The commit happens only when _dbTransaction shows the transaction was opened
				// here.
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return retVal;
		}
		
		#endregion
		
		#region DeepLoad methods
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// If a match is not found, then the entity is returned as a null reference.
		/// This method uses query based functionality to build the whereClause. This manages the SqlParameter creations and inserts
		/// </summary>
		/// <returns>Comentarios object.</returns>
		/// <remarks>
		///		The returned entity has all registered IEntityCollection properties that have a
		///		registered ForiegnKey relationship with this entity set. The child collections within
		///		the entity are loaded based on the System.Type[] types array that are passed in on in the method signature.
		/// 	You must set the IdComentario in 
		/// 	the <see cref="Obvobex.Altrix.Model.ComentariosKey"/>
		/// 	object being	passed in, before attempting to call this method.
		/// 	Or you can just pass in the appropriate value in the entity being passed in.
		/// </remarks> 
		/// <param name="_idSysObject">A <see cref="System.Int64"/> instance.</param>
		/// <param name="_idComentario">A <see cref="System.Int32"/> instance.</param>
		/// <param name="deep">A <see langword="bool"/> instance used to specify whether to load foreign keys 1-level deep.</param>
		/// <param name="deepLoadType">Optionally using an exclude or an include enumeration.</param>
		/// <param name="childTypes">Child types.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.Comentarios"/> class.</returns>
		public virtual Comentarios DeepLoadByIdSysObjectIdComentario(System.Int64 _idSysObject, System.Int32 _idComentario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is computed but nothing in this method reads it.
			bool _acquireConnections = ConnectionScope.Current.HasTransaction == false;
			
			// The lookup and the deep load each run their own setup, so they are two separate
			// provider calls.
			Comentarios entity = GetByIdSysObjectIdComentario(_idSysObject, _idComentario);
			
			// When no row is found, no deep load runs and null is returned.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}			
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// If a match is not found, then the entity is returned as a null reference.
		/// This method uses query based functionality to build the whereClause. This manages the SqlParameter creations and inserts
		/// </summary>
		/// <returns>Comentarios object.</returns>
		/// <remarks>
		///		The returned entity has all registered IEntityCollection properties that have a
		///		registered ForiegnKey relationship with this entity set. The child collections within
		///		the entity are loaded based on the System.Type[] types array that are passed in on in the method signature.
		/// 	You must set the IdComentario in 
		/// 	the <see cref="Obvobex.Altrix.Model.ComentariosKey"/>
		/// 	object being	passed in, before attempting to call this method.
		/// 	Or you can just pass in the appropriate value in the entity being passed in.
		/// </remarks> 
		/// <param name="_idComentario">A <see cref="System.Int32"/> instance.</param>
		/// <param name="deep">A <see langword="bool"/> instance used to specify whether to load foreign keys 1-level deep.</param>
		/// <param name="deepLoadType">Optionally using an exclude or an include enumeration.</param>
		/// <param name="childTypes">Child types.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.Comentarios"/> class.</returns>
		public virtual Comentarios DeepLoadByIdComentario(System.Int32 _idComentario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// As in the composite-key overload, this value is never read.
			bool _acquireConnections = ConnectionScope.Current.HasTransaction == false;
			
			Comentarios entity = GetByIdComentario(_idComentario);
			
			// When the id has no row, the method returns null without loading any children.
			if(entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}			
		
		/// <summary>
		/// Deep Loads the <see cref="Comentarios"/> object with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entity"><see cref="Comentarios"/> object to load.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction because we have set System.Transaction.IsolationLevel.ReadCommited as the TransactionIsolationLevel.</b> 
		/// <code>
		///		using(TransactionScope scope = new TransactionScope())
		///		{
		///			Comentarios entity = service.GetByIdComentario(_idComentario);
		///			service.DeepLoad(entity);
		///
		///			scope.Complete();
		///		}
		/// </code>
		/// </remarks>
		public virtual void DeepLoad(Comentarios entity)
		{
			// Type.EmptyTypes together with IncludeChildren passes an empty child-type list to the
			// provider.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Comentarios"/> object with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entity"><see cref="Comentarios"/> object to load.</param>
		/// <param name="deep">Specifies whether to load the hierarchy all the way up, or just to it's immediate parent level.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction because we have set System.Transaction.IsolationLevel.ReadCommited as the TransactionIsolationLevel.</b> 
		/// <code>
		///		using(TransactionScope scope = new TransactionScope())
		///		{
		///			Comentarios entity = service.GetByIdComentario(_idComentario);
		///			service.DeepLoad(entity, true);
		///
		///			scope.Complete();
		///		}
		/// </code>
		/// </remarks>
		public virtual void DeepLoad(Comentarios entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comentarios"/> object with criteria based of the child
		/// property collections N-Level deep.
		/// </summary>
		/// <param name="entity"><see cref="Comentarios"/> object to load.</param>
		/// <param name="deep">Specifies whether to load the hierarchy all the way up, or just to it's immediate parent level.</param>
		/// <param name="deepLoadType">DeepLoad Type parameter.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances which specify the types of child node to include or exclude for a DeepLoad.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction if the DeepLoadType is set to System.Transaction.IsolationLevel.ReadCommited.</b> 
		/// <code>
		///		using(TransactionScope scope = new TransactionScope())
		///		{
		///			Comentarios entity = service.GetByIdComentario(_idComentario);
		///			service.DeepLoad(entity, true, DeepLoadType.IncludeChildren, typeof(IEntityCollection));
		///
		///			scope.Complete();
		///		}
		/// </code>
		/// </remarks>
		public virtual void DeepLoad(Comentarios entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderDelegate;
			try
			{
				// This uses the setup overload without the transaction flag, so nothing is
				// committed here; it is only a read.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProviderDelegate);
				dataProviderDelegate.ComentariosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
		    catch (Exception exp)
			{
				// On error this rolls back any ambient transaction the manager holds, even though
				// the deep load only reads.
				HandleTransactionRollback(transactionManager);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comentarios"/> collection with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entityCollection">Collection <see cref="Comentarios"/> object to load.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction because we have set System.Transaction.IsolationLevel.ReadCommited as the TransactionIsolationLevel.</b> 
		/// <code>
		///		using(TransactionScope scope = new TransactionScope())
		///		{
		///			TList&lt;Comentarios&gt; entityCollection = service.GetAll();
		///			service.DeepLoad(entityCollection);
		///
		///			scope.Complete();
		///		}
		/// </code>
		/// </remarks>
		public virtual void DeepLoad(TList<Comentarios> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Comentarios"/> collection with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entityCollection">Collection<see cref="Comentarios"/> object to load.</param>
		/// <param name="deep">Specifies whether to load the hierarchy all the way up, or just to it's immediate parent level.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction because we have set System.Transaction.IsolationLevel.ReadCommited as the TransactionIsolationLevel.</b> 
		/// <code>
		///		using(TransactionScope scope = new TransactionScope())
		///		{
		///			TList&lt;Comentarios&gt; entityCollection = service.GetAll();
		///			service.DeepLoad(entityCollection, true);
		///
		///			scope.Complete();
		///		}
		/// </code>
		/// </remarks>
		public virtual void DeepLoad(TList<Comentarios> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Comentarios"/> collection with criteria based of the child
		/// property collections N-Level deep.
		/// </summary>
		/// <param name="entityCollection">Collection <see cref="Comentarios"/> object to load.</param>
		/// <param name="deep">Specifies whether to load the hierarchy all the way up, or just to it's immediate parent level.</param>
		/// <param name="deepLoadType">DeepLoad Type parameter.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances which specify the types of child node to include or exclude for a DeepLoad.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction if the DeepLoadType is set to System.Transaction.IsolationLevel.ReadCommited.</b> 
		/// <code>
		///		using(TransactionScope scope = new TransactionScope())
		///		{
		///			TList&lt;Comentarios&gt; entityCollection = service.GetAll();
		///			service.DeepLoad(entityCollection, true, DeepLoadType.IncludeChildren, typeof(IEntityCollection));
		///
		///			scope.Complete();
		///		}
		/// </code>
		/// </remarks>
		public override void DeepLoad(TList<Comentarios> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
		    TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProviderDelegate;
			try
			
			{
				// Like the single-entity deep load, this opens no transaction of its own to
				// commit.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out dataProviderDelegate);
				dataProviderDelegate.ComentariosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Comentarios object with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entity"><see cref="Comentarios"/> instance</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction because we have set System.Transaction.IsolationLevel.ReadCommited as the TransactionIsolationLevel.</b> 
		/// </remarks>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Comentarios entity)
		{
            return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Comentarios object with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entity"><see cref="Comentarios"/> instance</param>
		/// <param name="deepSaveType">Credentials for a deep Load or Save. Optionally using an exclude or an include enumeration.</param>
		/// <param name="childTypes">Array of Types that define which child collections are affected.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction if the DeepLoadType is set to System.Transaction.IsolationLevel.ReadCommited.</b> 
		/// </remarks>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Comentarios entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
	        bool retVal = false;
			bool _dbTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			
			try
			{
				// DeepSave sends no sync call, so the sync service is not told about rows written
				// through this path.
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				// Call SaveMethod
				retVal = dataProviderDelegate.ComentariosProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			// This is false when the provider reports failure or when an error was swallowed.
			return retVal;
		}
		/// <summary>
		/// Deep Saves the collection <see cref="Comentarios"/> instance with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Comentarios&gt;"/> instance</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction because we have set System.Transaction.IsolationLevel.ReadCommited as the TransactionIsolationLevel.</b> 
		/// </remarks>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<Comentarios> entityCollection)
		{
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the collection <see cref="Comentarios"/> instance with criteria based of the child
		/// property collections only N-Level deep.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Comentarios&gt;"/> instance</param>
		/// <param name="deepSaveType">Credentials for a deep Load or Save. Optionally using an exclude or an include enumeration.</param>
		/// <param name="childTypes">Array of Types that define which child collections are affected.</param>
		/// <remarks>
		/// <b>This Method should always be called in a transaction if the DeepLoadType is set to System.Transaction.IsolationLevel.ReadCommited.</b> 
		/// </remarks>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<Comentarios> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
	        bool retVal = false;
			bool _dbTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProviderDelegate;
			
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out _dbTransaction, out dataProviderDelegate);
				// Call SaveMethod
				retVal = dataProviderDelegate.ComentariosProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				// The commit is skipped unless this call opened the transaction, leaving an outer
				// transaction for its owner to commit.
				HandleTransactionCommit(tm, _dbTransaction);
			}
		    catch (Exception exp)
			{
				HandleTransactionRollback(tm);

				// if the exception could not be handled appropriately in HandleException method
				// then throw the exception
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
			}
			return retVal;
		}
		#endregion		
  	} // end class
} // end namespace

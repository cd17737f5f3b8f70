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
	///		DominioUnidadServiceBase
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class DominioUnidadServiceBase : ServiceBase<DominioUnidad, DominioUnidadKey>, IEntityServiceModel
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="DominioUnidadServiceBase"/> instance.
		///</summary>
		public DominioUnidadServiceBase()
		{
		}

		#endregion Constructors

		#region Static Business methods

		/// <summary>
		/// 	Creates a new <see cref="DominioUnidad"/> instance and returns it.
		/// </summary>
		/// <param name="_idDominioUnidad"></param>
		/// <param name="_dominioUnidad"></param>
		/// <param name="_idUnidadReferenciaBase"></param>
		/// <param name="_idUnidadReferenciaPrecio"></param>
		/// <param name="_nombre"></param>
		public static DominioUnidad CreateDominioUnidad(System.Int32 _idDominioUnidad, System.String _dominioUnidad, System.String _idUnidadReferenciaBase, System.String _idUnidadReferenciaPrecio, System.String _nombre)
		{
		
			// Only copies the five given values onto a new entity; nothing is written to the
			// datasource until Insert or Save is called with it.
			DominioUnidad newItem = new DominioUnidad();
			newItem.IdDominioUnidad = _idDominioUnidad;
			newItem.DominioUnidad = _dominioUnidad;
			newItem.IdUnidadReferenciaBase = _idUnidadReferenciaBase;
			newItem.IdUnidadReferenciaPrecio = _idUnidadReferenciaPrecio;
			newItem.Nombre = _nombre;
			return newItem;
		}

		#endregion Business methods
		
		#region GetByXXX methods 
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_Dominios_Unidades_Referencia_Base index.
		/// </summary>
		/// <param name="_idUnidadReferenciaBase"></param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		public virtual TList<DominioUnidad> GetByIdUnidadReferenciaBase(System.String _idUnidadReferenciaBase)
		{
			// Stays null when a failure is swallowed by the exception policy, so callers must
			// expect null as well as an empty list.
			TList<DominioUnidad> _DominioUnidad = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				// The overload without mustCloseConnection is used by every read here, and reads
				// never call HandleTransactionCommit; only the rollback path touches the
				// transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
                // The provider result is copied into a new TList, so changes to the returned list
                // do not affect the provider's own collection.
                _DominioUnidad = new TList<DominioUnidad>(Provider.DominioUnidadProvider.GetByIdUnidadReferenciaBase(transactionManager, _idUnidadReferenciaBase));
			}
			catch (Exception exceptionObject)
			{
				// Rollback runs before the policy decides, so the transaction is released even
				// when the exception is swallowed and null is returned.
				HandleTransactionRollback(transactionManager);
				// A true result means the policy did not absorb the exception; the bare throw
				// keeps the original stack trace for the caller.
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
                    throw;
                }
			}

			return _DominioUnidad;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_Dominios_Unidades_Referencia_Precio index.
		/// </summary>
		/// <param name="_idUnidadReferenciaPrecio"></param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		public virtual TList<DominioUnidad> GetByIdUnidadReferenciaPrecio(System.String _idUnidadReferenciaPrecio)
		{
			TList<DominioUnidad> _DominioUnidad = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
                // Same pattern as the base-unit lookup, filtered on the price reference unit
                // instead.
                _DominioUnidad = new TList<DominioUnidad>(Provider.DominioUnidadProvider.GetByIdUnidadReferenciaPrecio(transactionManager, _idUnidadReferenciaPrecio));
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
				{
                    throw;
                }
			}

			return _DominioUnidad;
		}
		
		/// <summary>
		///		Gets a <see cref="DominioUnidad"/> instance based on the <see cref="DominioUnidadKey"/>.
		/// </summary>
		/// <param name="key">The unique identifier of the entity instance requested.</param>
		/// <returns>Returns an instance of <see cref="DominioUnidad"/>.</returns>
		public override DominioUnidad Get(DominioUnidadKey key)
		{
			// The key is dereferenced directly, so a null key throws here instead of being routed
			// through the exception policy.
			return GetByIdDominioUnidad(key.IdDominioUnidad);
		}

		
	    /// <summary>
		/// 	Gets rows from the datasource based on the PK__Dominios_Unidades__7ED02CC700148E04 index.
		/// </summary>
		/// <param name="_idDominioUnidad"></param>
		/// <returns>Returns an instance of the Entity>.</returns>
		public virtual DominioUnidad GetByIdDominioUnidad(System.Int32 _idDominioUnidad)
		{
			DominioUnidad _DominioUnidad = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
                // Null when no row matches this id, and also when a failure is swallowed by the
                // exception policy.
                _DominioUnidad = Provider.DominioUnidadProvider.GetByIdDominioUnidad(transactionManager, _idDominioUnidad);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) //an exception was thrown and not handled
					throw; //caller will process the exception
			}

			return _DominioUnidad;
		}
		
		#endregion GetByXXX methods

        #region IEntityServiceModel

        /// <summary>
        ///		Gets all items.
        /// </summary>
        /// <returns>Returns a typed collection of <see cref="AppEntityModel"/>.</returns>
        /// <remarks>
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public IList Get()
        {
            // Non-virtual bridge for the untyped model interface; it resolves to the overridden
            // GetAll, so it shares that method's null-on-handled-failure result.
            return this.GetAll();
        }

        /// <summary>
        ///		Returns a new item.
        /// </summary>
        /// <returns>Returns a new <see cref="AppEntityModel"/> instance.</returns>
        /// <remarks>
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public virtual object Add()
        {
            // Creation goes through AppService and not through CreateDominioUnidad, so no field
            // values are set here.
            return AppService.Create<DominioUnidad>();
        }

        /// <summary>
        ///		Save the current instance (Insert or Update).
        /// </summary>
        /// <param name="entity"></param>
        /// <remarks>
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a DominioUnidad; a
            // null entity passes the cast and reaches Save.
            Save((DominioUnidad)entity);
        }

        /// <summary>
        ///		Removes the specified entity from the datasource.
        /// </summary>
        /// <param name="entity"></param>
        /// <remarks>
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public bool DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity; the bool is the provider's delete result, or false
            // when a failure is swallowed.
            return Delete((DominioUnidad)entity);
        }
        
        /// <summary>
        ///  Cancels any changes performed in the specified entity instance.
        /// </summary>
        /// <param name="entity"></param>
        /// <remarks>
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
        /// <summary>
        ///		Gets a DominioUnidad instance based on the given primary key value.
        /// </summary>
        /// <param name="key">The primary key of the DominioUnidad.</param>
        /// <returns>
        ///		Returns a instance of <see cref="AppEntityModel"/>.
        /// (Usually used along with the Add() method).
        /// </returns>
        /// <remarks>
        ///		Null is returned if no reference is found.
        /// 
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public object GetByPrimaryKey(object key)
        {
            // A null key returns null without touching the datasource.
            if (key == null)
                return null;
            
            // An int key, once unboxed, skips the string round trip below.
            if (key is System.Int32)
            {
               return GetByIdDominioUnidad((int)key); 
            }

            int target;
            // Any other key type is converted through its text, so a long 42 or the string "42"
            // both load id 42. Text such as "4.2", "abc", or a number beyond the int range fails
            // to parse and the method returns null.
            if (int.TryParse(key.ToString(), out target))
            {
                return GetByIdDominioUnidad(target);
            }

            return null;
        }

        /// <summary>
        ///		Gets a list of <see cref="AppEntityModel"/> instances based on search parameters.
        /// </summary>
        /// <param name="whereClause">
        ///		A boolean combination of SQL search criteria used to filter the results. 
        ///		The specified text is appended to a SQL statement that follows the following format:
        /// SELECT columns FROM Table WHERE {{WhereClause}} AND {{OrderBy}}.
        /// </param>
        /// <param name="orderBy">The sort criteria.</param>
        /// <returns>
        ///		Returns a typed collection of <see cref="AppEntityModel"/>".
        /// </returns>
        /// <remarks>
        ///		Operations are not performed within the scope of a transaction.
        /// </remarks>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is used as raw SQL text, not as a bound parameter, so it must
            // already be valid for this table's columns.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            
            parameters.FilterExpression = whereClause;
            
            // This always returns the typed TList from Find, which is what lets Find(string) cast
            // the result back.
            return this.Find(parameters, orderBy);
        }
       
        /// <summary>
        /// 	Gets the type of the associated Server model.
        /// </summary>
        /// <returns>
        /// 	Returns the type of the associated Server model.
        /// </returns>
        public Type GetEntityType()
        {
            return typeof (DominioUnidad);
        }

        #endregion

        #region GetAll
        
		/// <summary>
		/// 	Returns all rows from the DominioUnidad table.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DominioUnidad objects.</returns>
        public override TList<DominioUnidad> GetAll()
        {
            TList<DominioUnidad> _DominioUnidad = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            
            try
            {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
			    // Null, rather than an empty list, when a failure is absorbed by the exception
			    // policy.
			    _DominioUnidad = Provider.DominioUnidadProvider.GetAll(transactionManager);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }
            
            return _DominioUnidad;
        }
       
	   	/// <summary>
		/// 	Refine the search using the given <paramref name="whereClause"/> filter expression.
		/// </summary>
		/// <param name="whereClause">A boolean combination of SQL search criteria used to filter the results.</param>
		/// <returns>A typed collection of DominioUnidad objects.</returns>
		public virtual TList<DominioUnidad> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find; a null orderBy
			// leaves the sort order to the provider.
			return (TList<DominioUnidad>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Refine the search using the given <see cref="T:SqlFilterParameterCollection"/> parameters in the custom procedure.
		/// </summary>
		/// <param name="parameters">Query parameters. You can specify parameters where the column (or alias) is the key and the filter value is the value. If empty, returns all rows.</param>
		/// <returns>A typed collection of DominioUnidad objects.</returns>
		public virtual TList<DominioUnidad> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload and avoids an ambiguous call with a null
			// argument.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Refine the search using the given <see cref="T:SqlFilterParameterCollection"/> parameters and the specified 
		///     <paramref name="orderBy"/> sort expression in the custom procedure.
		/// </summary>
		/// <param name="parameters">Query parameters. You can specify parameters where the column (or alias) is the key and the filter value is the value. If empty, returns all rows.</param>
		/// <param name="orderBy">
		///		A String instance that contains the sort criteria (Ex: "LastName ASC, FirstName DESC").
		/// </param>
		/// <returns>A typed collection of DominioUnidad objects.</returns>
		public virtual TList<DominioUnidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
		    TransactionManager transactionManager = null;
			TList<DominioUnidad> _DominioUnidad = null;
            SqlNetTiersProvider Provider = null;

            try
            {
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
			    // Per the parameter docs above, an empty parameter collection returns every row.
			    _DominioUnidad = Provider.DominioUnidadProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }
            
            return _DominioUnidad;
		}

		#endregion GetAll
		
		#region Insert

        /// <summary>
		/// 	Inserts a DominioUnidad instance into the datasource.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public override System.Boolean Insert(DominioUnidad entity)
        {
            // Stays false when a failure is swallowed by the exception policy.
            bool result=false;
            bool mustCloseConnection=false;
            TransactionManager transactionManager = null;

            try
            {		
				SqlNetTiersProvider Provider;
	            // This overload reports through mustCloseConnection whether this call opened the
	            // connection, so the commit can close only what this call opened.
	            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
                
				result = Provider.DominioUnidadProvider.Insert(transactionManager,entity);
				// Sync runs inside the try and before the commit. If it throws, the insert is
				// rolled back; if no sync service is registered, the null-conditional call skips
				// it.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Insert));
					// Commit runs only after the provider and sync calls both succeed.
					HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }
            
            return result;
        }
        
        /// <summary>
		/// 	Inserts a DominioUnidad instance into the datasource using a transaction.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if operation is successful; otherwise, false.</returns>
		public virtual TList<DominioUnidad> Insert(TList<DominioUnidad> entityCollection) 
        {
            // Reported by the setup call and handed back to the commit, so a connection opened by
            // this call is closed there.
            bool mustCloseConnection=false; 
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider;

            try
            {		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
               
                // The items are copied into a base-typed list because Sync takes EntityBase items,
                // not the typed collection.
                List<EntityBase> la = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  la.Add(entity);
                }

                Provider.DominioUnidadProvider.Insert(transactionManager,entityCollection);
				// Sync is notified once with the whole batch, inside the same transaction, before
				// the commit.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(la, nameof(Insert));
                HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }	

            // The input collection is returned even when a failure was swallowed, so its return
            // value does not show success.
            return entityCollection;
        }
        
        #endregion Insert
        
		#region Update

        /// <summary>
        ///	Updates an instance of DominioUnidad.
        /// </summary>
		/// <param name="entity"></param>
        /// <returns>True if operation is successful; otherwise, false.</returns>
        public override System.Boolean Update(DominioUnidad entity)
        {
            bool result=false;            
            bool mustCloseConnection=false;
            TransactionManager transactionManager = null;

            try
            {			
				SqlNetTiersProvider Provider;
	            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
                
				// The provider's bool result is returned as is; a swallowed failure also yields
				// false.
				result = Provider.DominioUnidadProvider.Update(transactionManager,entity);
				// As with Insert, the sync notification is part of the transaction, and an
				// exception from it rolls back the update.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Update));
					HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }

            return result;
        }
        
        /// <summary>
        ///	Updates an instance of DominioUnidad.
        /// </summary>
		/// <param name="entity"></param>
        /// <returns>True if operation is successful; otherwise, false.</returns>
		public virtual TList<DominioUnidad> Update(TList<DominioUnidad> entityCollection) 
        {
            bool mustCloseConnection=false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            
            try
            {		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
               
                // The base-typed copy is built before the update, so it holds the same entity
                // references that the provider updates.
                List<EntityBase> la = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  la.Add(entity);
                }

                Provider.DominioUnidadProvider.Update(transactionManager,entityCollection);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(la, nameof(Update));
                HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }
        
            // Returned unchanged on both success and swallowed failure, so success cannot be
            // inferred from it.
            return entityCollection;
        }
        
        #endregion Update

        
		#region Save
	
		/// <summary>
		/// 	Saves the specified DominioUnidad instance into the data store.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>
		/// Returns the given instance.
		/// </returns>
		public override Obvobex.Altrix.Model.DominioUnidad Save(DominioUnidad entity)
		{
			
			bool mustCloseConnection=false;
			TransactionManager transactionManager = null;

			try
			{			
				SqlNetTiersProvider Provider;
    	        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);

	            // The provider decides between insert and update for this entity.
	            Provider.DominioUnidadProvider.Save(transactionManager,entity);
				// Sync still runs before the commit, so a failing sync undoes the save.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Update));
					HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
			}

			// The same instance is always returned, including after a swallowed failure.
			return entity;
				
		}
		
		/// <summary>
		/// 	Saves the specified DominioUnidad instance into the data store using a transaction.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>
		/// Returns the given DominioUnidad collection.
		/// </returns>
		public virtual TList<DominioUnidad> Save(TList<DominioUnidad> entityCollection) 
		{
			
			bool mustCloseConnection=false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;

			try
			{			            
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
               
                // The same base-typed copy pattern is used as in the other batch methods.
                List<EntityBase> la = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  la.Add(entity);
                }

                // Each entity in the collection is saved by the provider inside this one
                // transaction, so a failure rolls back the whole batch.
                Provider.DominioUnidadProvider.Save(transactionManager,entityCollection);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(la, nameof(Update));
                HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }	

			// Returned regardless of outcome.
			return entityCollection;
				
		}
		
		#endregion Save
    
		#region Delete

        /// <summary>
        ///	Deletes an instance of <see cref="DominioUnidad"/>.
        /// </summary>
		/// <param name="entity"></param>
        /// <returns>True if operation is successful; otherwise, false.</returns>
        public override System.Boolean Delete(DominioUnidad entity)
        {
            bool result=false;
            bool mustCloseConnection=false;
            TransactionManager transactionManager = null;

            try
            {			
			SqlNetTiersProvider Provider;
	            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
                
				// The entity is passed to Sync after this call, so the sync service receives the
				// instance that was just deleted.
				result = Provider.DominioUnidadProvider.Delete(transactionManager, entity);
				// Inside the transaction and before the commit, like the other writes.
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, nameof(Delete));
					HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }

            return result;
        }
        
        /// <summary>
        ///	Deletes a list of <see cref="DominioUnidad"/>.
        /// </summary>
		/// <param name="entityCollection"></param>
        /// <returns>The given collection.</returns>
		public virtual TList<DominioUnidad> Delete(TList<DominioUnidad> entityCollection) 
        {
            bool mustCloseConnection=false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider Provider = null;
            
            try
            {		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
               
                // The copy is taken before the delete and holds the same references that the
                // provider deletes.
                List<EntityBase> la = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                  la.Add(entity);
                }

                Provider.DominioUnidadProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(la, nameof(Delete));
                HandleTransactionCommit(transactionManager, mustCloseConnection);
            }
            catch (Exception exceptionObject)
            {
                HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
            }		
		
            return entityCollection;
        }

        
        /// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(DominioUnidadKey key)
		{
			// A null key throws NullReferenceException here, outside the exception policy.
			return Delete(key.IdDominioUnidad);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDominioUnidad"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual System.Boolean Delete(System.Int32 _idDominioUnidad)
		{
			bool result = false;
			bool mustCloseConnection=false;
			TransactionManager transactionManager = null;

			try
			{			
			SqlNetTiersProvider Provider;
	            transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
                
				// The provider's result for this id is returned; a swallowed failure returns
				// false.
				result = Provider.DominioUnidadProvider.Delete(transactionManager, _idDominioUnidad);
					HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
			}
			
			return result;
		}
		
        #endregion Delete
	
		#region DeepLoad

		/// <summary>
		///		Deep Loads the <see cref="DominioUnidad"/> object.
		/// </summary>
        /// <param name="_idDominioUnidad"></param>
		/// <param name="deep">
		/// 	<c>True</c> to load all composite propertiesfrom the current entity; 
		/// 	<c>False</c> to only load simple and 1-1 association properties.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		///	</param>
		/// <param name="childTypes">
		/// 	An array of Type to specify the Type of the properties to load when <paramref name="deepLoadType"/> is set to <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> 
		/// 	or ExcludeChildren when <paramref name="deepLoadType"/> is set to <see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/>.
		/// </param>
		/// <returns>A store instance of <see cref="Obvobex.Altrix.Model.DominioUnidad"/></returns>
		public virtual Obvobex.Altrix.Model.DominioUnidad DeepLoadByIdDominioUnidad(System.Int32 _idDominioUnidad, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Read from the ambient connection scope at the start of the method.
			bool mustCloseConnection = ConnectionScope.Current.HasTransaction;

            // The lookup runs in its own read setup; the deep load below starts a separate one.
            Obvobex.Altrix.Model.DominioUnidad entity = GetByIdDominioUnidad(_idDominioUnidad);

            // When no row matches the id, the method returns null and no deep load is attempted.
            if (entity != null)
            {
                DeepLoad(entity, deep, deepLoadType, childTypes);
            }
            
			return entity;
		}

		/// <summary>
		///		Deep Loads the <see cref="DominioUnidad"/> object.
		///     Load all composite properties (one level).
		/// </summary>
		/// <param name="entity"><see cref="DominioUnidad"/> instance</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.DominioUnidad entity)
		{
			// By default this is a shallow pass (deep false) with IncludeChildren and no type
			// filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="DominioUnidad"/> object.
		/// </summary>
		/// <param name="entity"><see cref="DominioUnidad"/> instance.</param>
		/// <param name="deep">
		/// 	<c>True</c> to load all composite propertiesfrom the current entity; 
		/// 	<c>False</c> to only load simple and 1-1 association properties.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.DominioUnidad entity, bool deep)
		{
			// IncludeChildren with an empty type list is the default filter for this overload.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="DominioUnidad"/> object based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> specified.
		///		The <see cref="Obvobex.Altrix.Model.DominioUnidad"/> instance is loaded with the related child properties based on the filter specified
		///		by the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> parameter and constrained by the types passed in the <c>childTypes</c> array.
		/// </summary>
		/// <param name="entity"><see cref="DominioUnidad"/>.</param>
		/// <param name="deep">
		/// 	<c>True</c> to load all composite propertiesfrom the current entity; 
		/// 	<c>False</c> to only load simple and 1-1 association properties.
		///	</param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		///	</param>
		/// <param name="childTypes">Types of the child properties to load when <paramref name="deepLoadType"/> is <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> 
		/// 	or to exclude when <paramref name="deepLoadType"/> is set to <see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/>.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.DominioUnidad entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider Provider;
    	        // The read-style setup is used and there is no commit, even though the provider
    	        // fills properties on the passed entity.
    	        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // The provider fills properties on the passed instance in place; nothing is
                // returned.
                Provider.DominioUnidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) //an exception was thrown and not handled
					throw; //caller will process the exception
			}
			
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;DominioUnidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;DominioUnidad&gt;"/></param>
		public virtual void DeepLoad(TList<DominioUnidad> entityCollection)
		{
			// The collection default is deep false with IncludeChildren; the params array is left
			// empty.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;DominioUnidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;DominioUnidad&gt;"/></param>
        /// <param name="deep">
        /// 	<c>True</c> to load all composite propertiesfrom the current entity; 
        /// 	<c>False</c> to only load simple and 1-1 association properties.
        /// </param>
		public virtual void DeepLoad(TList<DominioUnidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///		Deep Loads the <see cref="DominioUnidad"/> collection based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> specified.
		///		The <see cref="DominioUnidad"/> instances are loaded with the related child properties based on the filter specified
		///		by the <see cref="Obvobex.Altrix.Data.DeepLoadType"/> parameter and constrained by the types passed in the <c>childTypes</c> array.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;DominioUnidad&gt;"/>.</param>
		/// <param name="deep">
		/// 	<c>True</c> to load all composite propertiesfrom the current entity; 
		/// 	<c>False</c> to only load simple and 1-1 association properties.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		///	</param>
		/// <param name="childTypes">
		/// 	An array of Type to specify the Type of the properties to load when <paramref name="deepLoadType"/> is set to <see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> 
		/// 	or ExcludeChildren when <paramref name="deepLoadType"/> is set to <see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/>.
		/// </param>
		public override void DeepLoad(TList<DominioUnidad> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider Provider;
    	        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
                
                // Each entity in the collection is loaded in place on the instances the caller
                // holds.
                Provider.DominioUnidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) //an exception was thrown and not handled
					throw; //caller will process the exception
			}
			
		}		

		#endregion 
		
		#region DeepSave

		/// <summary>
		///		Deep Save the <see cref="DominioUnidad"/> object.
		/// 	It contains all property collections (One level deep) and all their children.
		/// </summary>
		/// <param name="entity"><see cref="DominioUnidad"/> instance</param>
		/// <returns>Returns true if success otherwise false.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.DominioUnidad entity)
		{
			// With IncludeChildren and no types, each child type is saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Save the <see cref="DominioUnidad"/> object.
		///     Save all changes of the entity, as specified by the DeepSaveType
		/// </summary>
		/// <param name="entity"><see cref="DominioUnidad"/> instance</param>
		/// <param name="deepSaveType">Enumeration to indicate whether or not to save only composite properties, or all properties</param>
		/// <param name="childTypes">
		/// An array of Type to specify the Type of the properties to Save 
		/// when <paramref name="deepSaveType"/> is set to 
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> 
		/// or ExcludeChildren when <paramref name="deepSaveType"/> is set to 
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/>.
		/// </param>
		/// <returns><c>True</c> if success otherwise <c>False</c>.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.DominioUnidad entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Stays false on a swallowed failure.
			bool result = false;
			bool mustCloseConnection=false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			try
			{			
				// Unlike Save, the deep saves send no sync notification.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
				// The entity and its selected children are written in one transaction, so a
				// failure in any child rolls back the whole deep save.
				result = Provider.DominioUnidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
                
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
			}

			return result;
		}
		
		/// <summary>
		///		Deep Saves the <see cref="TList&lt;DominioUnidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;DominioUnidad&gt;"/>.</param>
		/// <returns>Returns true if success otherwise false.</returns>
		public virtual bool DeepSave(TList<DominioUnidad> entityCollection)
		{
			// Uses the same IncludeChildren default as the single-entity deep save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Saves the <see cref="TList&lt;DominioUnidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;DominioUnidad&gt;"/>.</param>
		/// <returns>Returns true if success otherwise false.</returns>
		public override bool DeepSave(TList<DominioUnidad> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool mustCloseConnection=false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider Provider = null;
			try
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCloseConnection, out Provider);
				// The whole collection and its children are written in one transaction and
				// committed together.
				result = Provider.DominioUnidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					HandleTransactionCommit(transactionManager, mustCloseConnection);
			}
			catch (Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
							
				if (DomainUtil.HandleException(exceptionObject, layerExceptionPolicy))
                    throw; //caller will process the exception
			}

			return result;			
		}
		

		#endregion
								
	}
} // end namespace

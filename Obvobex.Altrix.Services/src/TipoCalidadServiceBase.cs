#region Using Directives
#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion




#endregion
namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service class Service for entity TipoCalidad.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoCalidadServiceBase : ServiceBase<TipoCalidad, TipoCalidadKey>, IEntityServiceModel
	{

        #region "Static Factory methods"

		
		/// <summary>
		///		Method to create a valid instance of TipoCalidad.
		/// </summary>
		public static TipoCalidad CreateTipoCalidad(int _idTipoCalidad, string _tipoCalidad)
		{
			TipoCalidad _entity = new TipoCalidad();
			_entity.IdTipoCalidad = _idTipoCalidad;
			_entity.TipoCalidad = _tipoCalidad;
			return _entity;
		}
		#endregion Static Factory methods 
	
		
		#region "Constructors"
		
		public TipoCalidadServiceBase()
		{
		}
		
		#endregion "Constructors"
		
		#region "Get By Index Functions"
		
		/// <summary>
		///		Gets an instance of <see cref="TipoCalidad"/> which uniquely identifies 
		///		by the multiple-part primary key based on the supplied values.
		/// </summary>
		/// <param name="key">The key to search on.</param>
		/// <returns>An instance of <see cref="TipoCalidad"/>.</returns>
		public override TipoCalidad Get(TipoCalidadKey key)
		{
            // A null key throws here, before any provider or transaction setup runs.
            return GetByIdTipoCalidad(key.IdTipoCalidad);
		}
				
		
		/// <summary>
		///		Gets an instance of <see cref="TipoCalidad"/> which uniquely identifies 
		///		by the multiple-part primary key based on the supplied values.
		/// </summary>
		/// <param name="_idTipoCalidad">The IdTipoCalidad to search on.</param>
		/// <returns>An instance of <see cref="TipoCalidad"/>.</returns>
		public virtual TipoCalidad GetByIdTipoCalidad(int _idTipoCalidad)
		{
			TipoCalidad _entity = null;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider key = null;
		
			try
			{
				// Setup the Connection, Transaction, and Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out key);
					
				// Get the entity via the DAL
				_entity = key.TipoCalidadProvider.GetByIdTipoCalidad(transactionManager, _idTipoCalidad);
			}
			catch (Exception ex)
			{
				// Reads use the setup overload without hasConnection and never commit. On failure,
				// the rollback still runs before the exception policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, the method falls through and returns the
				// initial null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
					
			return _entity;
		}
		#endregion "Get By Index Functions"

        #region "Get methods"

        

        public System.Collections.IList Get()
        {
            return GetAll();
        }
        #endregion "Get methods"

        #region "Exposed Methods"

        // Nuevo elemento
        /// <summary>
        /// Add Methods
        /// </summary>
        public virtual object Add()
        {
            // The new entity comes from AppService rather than from the CreateTipoCalidad factory,
            // so no key or name is set on it here.
            return AppService.Create<TipoCalidad>();
        }

        
        public void SaveEntity(object entity)
        {
            // Any object that is not a TipoCalidad throws InvalidCastException before a
            // transaction starts.
            Save((TipoCalidad)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return Delete((TipoCalidad)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
        #endregion "Exposed Methods"

        
        #region "Find methods"

        public object GetByPrimaryKey(Object key)
        {
            if (key == null)
                return null;

            // A boxed int is used directly; any other type is matched by its ToString text. For
            // example, the string "7" and a long 7 both look up id 7, while "7.0", or a long above
            // Int32.MaxValue, returns null without querying.
            if (key is int)
                return GetByIdTipoCalidad((int)key);

            int _int;
            if (Int32.TryParse(key.ToString(), out _int))
                return (object)GetByIdTipoCalidad(_int);

            return null;
        }


        ///<summary>
        ///		Search the entities using a where clause.
        ///</summary>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            // The caller's text becomes the filter expression exactly as given, with no
            // parameters. A null whereClause passes through to the provider unchanged.
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof(TipoCalidad);
        }



		///<summary> 
		///  Get All records 
		///</summary> 
		#region GetAll

        public override TList<TipoCalidad> GetAll()
        {
			TList<TipoCalidad> _entity = null;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider key = null;
		
			try
			{
				// Setup the Connection, Transaction, and Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out key);
					
				// Get the entity via the DAL
                _entity = key.TipoCalidadProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
			   HandleTransactionRollback(transactionManager);
			   if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				   throw;
            }			
			return _entity;
        }  
			#endregion
        
        #endregion "Find methods"
        
        #region "Find methods"

		/// <summary>
		///		Find all the TipoCalidad entities.
		/// </summary>
		/// <param name="whereClause">The filter criteria.</param>
		/// <returns>An instance of the collection of all <c>TipoCalidad</c> entities.</returns>
		public virtual TList<TipoCalidad> Find(string whereClause)
		{
			// Casting through the interface sends the call to Search, which wraps the clause in a
			// filter collection and uses no ordering. The cast back to TList is valid because
			// Find(parameters, orderBy) returns a TList.
			return (TList<TipoCalidad>)(((IEntityServiceModel)this).Search( whereClause, null));
		}		
		
		
	
		/// <summary>
		///		Find TipoCalidad entities using all parameters.
		/// </summary>
		/// <remarks>
		///		This method uses an <see cref="IFilterParameterCollection"/> to 
		///		handle the filter criteria dinamically.
		/// </remarks>
		/// <param name="parameters">
		///		The <see cref="IFilterParameterCollection"/> collection that 
		///		stores all the parameters that make the where clause.
		///	</param>
		/// <returns>An instance of the collection of the <c>TipoCalidad</c> entities found.</returns>
		public virtual TList<TipoCalidad> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}	


		/// <summary>
		///		Find TipoCalidad entities using all parameters.
		/// </summary>
		/// <remarks>
		///		This method uses an <see cref="IFilterParameterCollection"/> to 
		///		handle the filter criteria dinamically.
		/// </remarks>
		/// <param name="parameters">
		///		The <see cref="IFilterParameterCollection"/> collection that 
		///		stores all the parameters that make the where clause.
		///	</param>
		/// <param name="orderBy">An expression that will be used to sort the entities.</param>
		/// <returns>An instance of the collection of the <c>TipoCalidad</c> entities found.</returns>
		public virtual TList<TipoCalidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoCalidad> _entity = null;		
			SqlNetTiersProvider key = null;
					
			try
			{		
				// Setup the Connection, Transaction, and DataProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out key);			
					
				// Get entity using Dal			
				_entity = key.TipoCalidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _entity;
		}		
		
		#endregion "Find methods"
		
		
		#region "Insert methods"
		///<summary>
		///		Inserts an instance of <see cref="TipoCalidad"/> class.
		///</summary>
		///<param name="entity">The TipoCalidad instance to insert.</param>
		///<returns>An <see cref="System.Boolean">System.Boolean</see> that contains <c>true</c> if the insert was successful; otherwise <c>false</c>.</returns>
		public override bool Insert(TipoCalidad entity)
		{									
			bool retval = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{			
				// Setup the Connection, Transaction, and DataProvider
				SqlNetTiersProvider key;
				// Only the setup overload that reports hasConnection is used where data changes,
				// so the commit below happens only when this call opened the connection; an outer
				// caller's transaction is left for that caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
                
				// Call parent method
				retval = key.TipoCalidadProvider.Insert(transactionManager, entity);

                // Sync is called after the provider write but before the commit, so it sees the
                // entity inside the open transaction. If Sync throws, the catch rolls back the
                // insert as well. When no ISyncService is registered, the null-conditional call
                // skips syncing and the insert still commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                
				// If we created the connection then lets commit
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		
		///<summary>
		///		Insert a collection of <see cref="TipoCalidad"/> instances.
		///</summary>
		///<param name="entityCollection">The <see cref='TList{TipoCalidad}'/> collection instance to insert.</param>
		///<returns>The inserted collection instance.</returns>
		public virtual TList<TipoCalidad> Insert(TList<TipoCalidad> entityCollection)
		{							
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider key = null;
						
			try
			{			
				
				// Setup the Connection, Transaction, and DataProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
				
                //To Sync
                List<EntityBase> list = new List<EntityBase>();
                // The items are copied into a plain List<EntityBase> before the provider runs, so
                // Sync gets the same members in the same order that were passed in. An empty
                // collection gives an empty list, and Sync is still called with it.
                foreach (EntityBase i in entityCollection)
                    list.Add(i);

				// Call insert all
                key.TipoCalidadProvider.Insert(transactionManager, entityCollection);

                //To Sync
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");

                // If we created the connection then lets commit
				HandleTransactionCommit (transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			// The same collection instance is returned, even when the insert failed and the
			// exception was swallowed.
			return entityCollection;
		}
		#endregion "Insert methods"

	    #region "Update methods"
		
		#region Update

        /// <summary>
        /// 	Updates an instance of <see cref="TipoCalidad"/> class.
        /// </summary>
        /// <param name="entity">The TipoCalidad instance to update.</param>
        /// <returns>
        /// 	<c>true</c> if the update was successful; otherwise, <c>false</c>.
        /// </returns>
		public override bool	Update(TipoCalidad entity)
		{
			bool retval = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;

			try
			{			
				// Setup the Connection, Transaction, and DataProvider	
                SqlNetTiersProvider key;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
					
				// Update entity via the DAL
				retval = key.TipoCalidadProvider.Update(transactionManager, entity);

                // As with Insert, a Sync failure rolls back the update, because the commit comes
                // after it.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // If we created the connection then lets commit
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch(Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
        #endregion


        /// <summary>
        ///     Updates a collection of <see cref="TipoCalidad"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref='TList{T}'/> collection instance to update.</param>
        /// <returns>
        /// 	The updated collection instance.
        /// </returns>
        public virtual TList<TipoCalidad> Update(TList<TipoCalidad> entityCollection)
		{							
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider key = null;
						
			try
			{			
				
				// Setup the Connection, Transaction, and DataProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
				
                //To Sync
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase i in entityCollection)
                    list.Add(i);

				// Call update all
				key.TipoCalidadProvider.Update(transactionManager, entityCollection);

                //To Sync
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");

                // If we created the connection then lets commit
				HandleTransactionCommit (transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entityCollection;
		}
		#endregion "Update methods"

		#region "Save methods"
        /// <summary>
        /// 	Saves the entity.
        /// </summary>
        /// <remarks>
        /// 	If the entity has identity primary key which is not set then insert else update.
        /// </remarks>
        /// <param name="entity">The entity.</param>
            
        public override TipoCalidad Save(TipoCalidad entity)
        {
            bool hasConnection = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider key;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
                key.TipoCalidadProvider.Save(transactionManager, entity);

                // Save reports "Update" to Sync even when the provider inserted a new row, so sync
                // handlers cannot tell an insert from an update by this label.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                // If we created the connection then lets commit
                HandleTransactionCommit(transactionManager, hasConnection);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

        /// <summary>
        /// 	Saves the specified entity collection.
        /// </summary>
        /// <param name="entityCollection">The entity collection.</param>
        public virtual TList<TipoCalidad> Save(TList<TipoCalidad> entityCollection)
        {
            bool hasConnection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider key = null;

            try
            {

                // Setup the Connection, Transaction, and DataProvider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);

                //To Sync
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase i in entityCollection)
                    list.Add(i);

                // Call save all
                key.TipoCalidadProvider.Save(transactionManager, entityCollection);

                //To Sync
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");

                // If we created the connection then lets commit
                HandleTransactionCommit(transactionManager, hasConnection);
            }

            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }
        #endregion "Save methods"

		#region "Delete methods"

        
        #region Delete

        /// <summary>
        /// 	Deletes an instance of <see cref="TipoCalidad"/> class.
        /// </summary>
        /// <param name="entity">The TipoCalidad instance to delete.</param>
        /// <returns>
        /// 	<c>true</c> if the delete was successful; otherwise, <c>false</c>.
        /// </returns>
		public override bool Delete(TipoCalidad entity)
		{
			bool retval = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{			
				// Setup the Connection, Transaction, and DataProvider
                SqlNetTiersProvider key;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
					
				// Call TipoCalidadProvider.Delete method
                retval = key.TipoCalidadProvider.Delete(transactionManager, entity);

                // The entity is reported to Sync before the commit, whether the provider returned
                // true or false.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                // If we created the connection then lets commit
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;		
		}
        #endregion Delete

        /// <summary>
        ///     Deletes a collection of <see cref="TipoCalidad"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref='TList{T}'/> collection instance to delete.</param>
        /// <returns>
        ///     The collection instance that was passed in.
        /// </returns>
        public virtual TList<TipoCalidad> Delete(TList<TipoCalidad> entityCollection)
		{							
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider key = null;
						
			try
			{			
				
				// Setup the Connection, Transaction, and DataProvider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);
				
                //To Sync
                List<EntityBase> list = new List<EntityBase>();
                foreach (EntityBase i in entityCollection)
                    list.Add(i);

                // Call delete all
				key.TipoCalidadProvider.Delete(transactionManager, entityCollection);

                //To Sync
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");

                // If we created the connection then lets commit
				HandleTransactionCommit (transactionManager, hasConnection);
			}
			catch (Exception ex)
			{
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entityCollection;
		}
        


		/// <summary>
		/// 	Deletes an instance of <see cref="TipoCalidad"/> class based on 
		///		the multiple-part primary key..
		/// </summary>
		/// <param name="key">The key to delete.</param>
		/// <returns>
		/// 	<c>true</c> if the delete was successful; otherwise, <c>false</c>.
		/// </returns>
        public bool Delete(TipoCalidadKey key)
        {
            // Only IdTipoCalidad is read from the key. A null key throws NullReferenceException
            // before any transaction is opened.
            return Delete(key.IdTipoCalidad);
        }
        
        /// <summary>
		/// 	Deletes an instance of <see cref="TipoCalidad"/> class based on 
		///		the multiple-part primary key..
		/// </summary>
		/// <param name="_idTipoCalidad">The IdTipoCalidad to delete.</param>
		/// <returns>
		/// 	<c>true</c> if the delete was successful; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Delete(int _idTipoCalidad)
		{
			bool retval = false;
			bool hasConnection = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider key;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);	
					
				// Call TipoCalidadProvider.Delete method
                retval = key.TipoCalidadProvider.Delete(transactionManager, _idTipoCalidad);

				// If we created the connection then lets commit
				HandleTransactionCommit(transactionManager, hasConnection);
			}
			catch (Exception ex)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
	#endregion "Delete methods"

    #region "DeepLoad methods"

    #region "DeepLoadByIdTipoCalidad methods"
    /// <summary>
        ///		Deep Loads an instance of <see cref="TipoCalidad"/> class based on 
        ///		the multiple-part primary key..
        /// </summary>
        /// <param name="_idTipoCalidad">The IdTipoCalidad to search on.</param>
        /// <param name="deep">
        ///		If set to false, only available <c>first-level</c> properties of 
        ///		the inheritance hierarchy are loaded. 
        ///	</param>
        /// <param name="deepLoadType">
        ///		This parameter uses the enum <see cref="DeepLoadType"/> which 
        ///		determines which properties will be loaded within the <paramref name="childTypes"/>
        ///		inheritance hierarchy. There are two options: <c>IncludeChildren</c> and <c>ExcludeChildren</c>.
        /// </param>
        /// <param name="childTypes">The set of System.Type of the childs that you want to include in the deepLoad.</param>
        /// <returns>An instance of the <c>TipoCalidad</c> class.</returns>
        public virtual TipoCalidad DeepLoadByIdTipoCalidad(int _idTipoCalidad, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// hasConnection is read here but never used afterwards. Each of the two calls below
			// sets up and handles its own transaction.
			bool hasConnection = ConnectionScope.Current.HasTransaction;
			
			// A missing key gives null, and DeepLoad is skipped, so the caller gets null rather
			// than an exception.
			TipoCalidad _entity = GetByIdTipoCalidad(_idTipoCalidad);
			
			if (_entity != null)
			{
			
				DeepLoad(_entity, deep, deepLoadType, childTypes);
			}
			
			return _entity;			
		}
        #endregion
        #region DeepLoad

        /// <summary>
        /// Deep Loads the instance of <see cref="TipoCalidad"/> can load child objects.
        /// </summary>
        public virtual void DeepLoad(TipoCalidad entity)
        {
			// Passing deep as false with no child types loads only first-level properties.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
        /// <summary>
        /// Deep Loads the instance of <see cref="TipoCalidad"/> can load child objects.
        /// </summary>
        public virtual void DeepLoad(TipoCalidad entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        ///     Deep Loads an instance of <see cref="TipoCalidad"/> class.
        /// </summary>
        /// <param name="entity">The instance of the <c>TipoCalidad</c> entity.</param>
        /// <param name="deep">
        ///		If set to false, only available <c>first-level</c> properties of 
        ///		the inheritance hierarchy are loaded. 
        ///	</param>
        /// <param name="deepLoadType">
        ///		This parameter uses the enum <see cref="DeepLoadType"/> which determines
        ///		which properties will be loaded within the <paramref name="childTypes"/>
        ///		inheritance hierarchy. There are two options: <c>IncludeChildren</c> and <c>ExcludeChildren</c>.
        /// </param>
        /// <param name="childTypes">The set of System.Type of the childs that you want to include in the deepLoad.</param>
        public virtual void DeepLoad(TipoCalidad entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            // Handle DeepLoad Transaction		
            TransactionManager transactionManager = null;
            SqlNetTiersProvider key = null;

            try
            {
                // Setup Connection
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out key);

                // Deep Load	
				key.TipoCalidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }





        /// <summary>
        ///		Deep Loads a collection of type <see cref="TipoCalidad"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref='TList{TipoCalidad}'/> collection instance.</param>
        public virtual void DeepLoad(TList<TipoCalidad> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
        /// <summary>
        ///		Deep Loads a collection of type <see cref="TipoCalidad"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref='TList{TipoCalidad}'/> collection instance.</param>
        public virtual void DeepLoad(TList<TipoCalidad> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        
        ///		<summary>
        ///		Deep Loads a collection of <see cref="TipoCalidad"/> instances.
        /// </summary>
        /// <param name="entityCollection">The <see cref='TList{TipoCalidad}'/> collection instance.</param>
        /// <param name="deep">
        ///		If set to false, only available <c>first-level</c> properties of 
		///		the inheritance hierarchy are loaded. 
		///	</param>
        /// <param name="deepLoadType">
        ///		This parameter uses the enum <see cref="DeepLoadType"/> which 
        ///		determines which properties will be loaded within the <paramref name="childTypes"/>
        ///		inheritance hierarchy. There are two options: <c>IncludeChildren</c> and <c>ExcludeChildren</c>.
        ///	</param>
        /// <param name="childTypes">The set of System.Type of the childs that you want to include in the deepLoad.</param>
		public override void DeepLoad(TList<TipoCalidad> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            // Handle DeepLoad Transaction		
            TransactionManager transactionManager = null;
            SqlNetTiersProvider key = null;

            try
            {
                // Setup Connection
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out key);

                // Deep Load	
                key.TipoCalidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
        }
		#endregion
		
	    #region DeepSave
        /// <summary>
        /// Deep Save an instance of <see cref="TipoCalidad"/> object with the option
        /// to include its children.
        /// </summary>
        /// <param name="entity">The instance of <c>TipoCalidad</c> entity.</param>
        /// <returns><c>true</c> if the full graph was saved. Otherwise, <c>false</c>.</returns>
        public override bool DeepSave(TipoCalidad entity)
        {
            // With no child types given, children are saved according to
            // DeepSaveType.IncludeChildren, in the same transaction as the parent.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }


        /// <summary>
        /// Deep Save an instance of <see cref="TipoCalidad"/> object and optionally
        /// include its children.
        /// </summary>
        /// <param name="entity">The instance of <c>TipoCalidad</c> entity.</param>
        /// <param name="deepSaveType">
        /// Using the flag <see cref="DeepSaveType"/> allows you to control if you want 
        /// to save the children type too if needed.
        /// </param>
        /// <param name="childTypes">
        /// The set of System.Type of the children that you want to save.
        /// </param>
        /// <returns>
        /// 	<c>true</c> if the entity is saved successfully; otherwise, <c>false</c>.
        /// </returns>
        public override bool DeepSave(TipoCalidad entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {       
            // Handle DeepSave Transaction		
            bool result = false;
            
            bool hasConnection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider key = null;

            try
            {
                // Setup Connection
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);

                // Deep Save	
                result = key.TipoCalidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                // If we created the connection then lets commit
                HandleTransactionCommit(transactionManager, hasConnection);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return result;
        }


        /// <summary>
        /// Deep Save an instance of <see cref="TipoCalidad"/> object and including its children.
        /// </summary>
        /// <param name="entityCollection">The TipoCalidad collection instance.</param>
        /// <returns><c>true</c> if all the elements in the collection is saved, otherwise <c>false</c>.</returns>
        public virtual bool DeepSave(TList<TipoCalidad> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }


        /// <summary>
        /// Deep Save an instance of <see cref="TipoCalidad"/> object and optionally
        /// include its children.
        /// </summary>
        /// <param name="entityCollection">The TipoCalidad collection instance.</param>
        /// <param name="deepSaveType">
        /// Using the flag <see cref="DeepSaveType"/> allows you to control if you want to save the children type too if needed.
        /// </param>
        /// <param name="childTypes">
        /// The set of System.Type of the children that you want to save.
        /// </param>
        /// <returns>
        /// 	<c>true</c> if all the elements in the collection is saved, otherwise <c>false</c>.
        /// </returns>
        public override bool DeepSave(TList<TipoCalidad> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {       
            // Handle DeepSave Transaction		
            bool result = false;
            
            bool hasConnection = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider key = null;

            try
            {
                // Setup Connection
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasConnection, out key);

                // Deep Save	
				result = key.TipoCalidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
                // If we created the connection then lets commit
                HandleTransactionCommit(transactionManager, hasConnection);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return result;
        }
       #endregion
	#endregion

    }
}

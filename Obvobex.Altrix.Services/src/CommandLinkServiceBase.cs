using System;
using System.Collections.Generic;
using System.Collections;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using DA = Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides basic and additional services for the business entity <see cref="Obvobex.Altrix.Model.CommandLink"/> instance.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class CommandLinkServiceBase : ServiceBase<Obvobex.Altrix.Model.CommandLink, Obvobex.Altrix.Model.CommandLinkKey>, IEntityServiceModel
	{

		/// <summary>
		/// Creates a <see cref="CommandLink"/> instance with some properties updated. This does not modify the data source.
		/// </summary>
		/// <param name="_idCommandLink"></param>
		/// <param name="_commandLink"></param>
		/// <param name="_idResource"></param>
		/// <param name="_imageName"></param>
		/// <param name="_shortcut"></param>
		/// <param name="_commandLinkState"></param>
		/// <param name="_commandName"></param>
		/// <param name="_safeNameInternal"></param>
		/// <param name="_modulo"></param>
		/// <param name="_idModulo"></param>
		/// <param name="_version"></param>
		/// <param name="_codeData"></param>
		public static CommandLink CreateCommandLink(int _idCommandLink, string _commandLink, string _idResource, string _imageName, string _shortcut, int _commandLinkState, string _commandName, bool _safeNameInternal, string _modulo, int? _idModulo, string _version, string _codeData)
		{
			CommandLink newEntity = new CommandLink();
			newEntity.IdCommandLink = _idCommandLink;
			newEntity.CommandLink = _commandLink;
			newEntity.IdResource = _idResource;
			newEntity.ImageName = _imageName;
			newEntity.Shortcut = _shortcut;
			newEntity.CommandLinkState = _commandLinkState;
			newEntity.CommandName = _commandName;
			newEntity.SafeNameInternal = _safeNameInternal;
			newEntity.Modulo = _modulo;
			newEntity.IdModulo = _idModulo;
			newEntity.Version = _version;
		    newEntity.CodeData = _codeData;
			return newEntity;
		}

		public override Obvobex.Altrix.Model.CommandLink Get(Obvobex.Altrix.Model.CommandLinkKey key)
		{
			// Delegates to the integer lookup, so a key with no matching row yields null rather
			// than throwing.
			return GetByIdCommandLink(key.IdCommandLink);
		}

		/// <summary>
		///	Gets a Obvobex.Altrix.Model.CommandLink instance objects based on given parameters.
		/// </summary>
		/// <param name="_idCommandLink"></param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.CommandLink GetByIdCommandLink(System.Int32 _idCommandLink)
		{
			Obvobex.Altrix.Model.CommandLink _entity = null;
		
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read paths use the two-argument setup that reports no ownership flag, so this
				// method never commits; it only rolls back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
						
				_entity = provider.CommandLinkProvider.GetByIdCommandLink(tm, _idCommandLink);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				// When the exception policy says not to rethrow, the method falls through and
				// returns null, so callers cannot tell "not found" from a swallowed error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		#region Interface Implemetation

		public System.Collections.IList Get()
		{
		    return GetAll();
		}

		public virtual object Add()
		{
		    return AppService.Create<CommandLink>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((Obvobex.Altrix.Model.CommandLink) entity);
		}

		public bool DeleteEntity(object entity)
		{
		    return this.Delete((Obvobex.Altrix.Model.CommandLink) entity);
		}

		public virtual void Cancel(object entity)
		{
        	AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
		    // A null key yields null rather than an exception, matching the not-found result.
		    if (key == null)
		    {
		        return null;
            }
                
            // Boxed ints are used directly; any other key type goes through its string form, so
            // "42" and 42L both resolve to row 42.
            if (key is int)
            {
                return GetByIdCommandLink((int)key);
            }
                
            int intValue = 0;
            // Keys whose text is not an integer, such as "abc" or "4.5", return null instead of
            // throwing.
            if ((int.TryParse(key.ToString(), out intValue)))
			{
                return GetByIdCommandLink(intValue);
			}
			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
            var parameters = new SqlFilterParameterCollection();
            // The where clause is passed through as raw SQL text, so callers must build it only
            // from values they control.
            parameters.FilterExpression = whereClause;
            
            return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
		    return typeof(Obvobex.Altrix.Model.CommandLink);
		}
		#endregion Interface Implemetation
		#region GetAll

		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> _entityList = null;
		
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
						
				_entityList = provider.CommandLinkProvider.GetAll(tm);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entityList;
		}		
		#endregion
		
        #region Find
		
        /// <summary>
        ///     Search the data source using the filter provided for a set of <see cref="Obvobex.Altrix.Model.CommandLink"/> instance objects.
        /// </summary>
        /// <param name="whereClause">A SqlUtil filter string that should start with the WHERE keyword.</param>
        /// <returns>
        ///		A collection of zero or more business entities <see cref="Obvobex.Altrix.Model.CommandLink"/> instance objects matching the filter.
        /// </returns>
        /// <remarks>        
        ///		This uses a text filter and you must be mindful of SqlUtil Injection. The
        ///		text filter is a SqlUtil WHERE clause. This method is provided with
        ///		the expectation that it will not be used. Please use Find(IFilterParameterCollection parameters) instead.
        /// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Find(string whereClause)
		{
            // Search returns IList, and the cast assumes the parameter-based Find always returns a
            // TList; a null result from a swallowed error casts to null.
            return (TList<CommandLink>) Search(whereClause, null);
		}
		
        /// <summary>
        ///     Search the data source using the filter provided for a set of <see cref="Obvobex.Altrix.Model.CommandLink"/> instance objects.
        /// </summary>
        /// <param name="parameters">The stored procedure parameters, contains an SQL-IN condition.<remarks>The <see cref="Obvobex.Altrix.Data.SqlFilterParameter"/> is used to represent an SQL-IN parameter.</remarks></param>
        /// <returns>
        ///		A collection of zero or more business entities <see cref="Obvobex.Altrix.Model.CommandLink"/> instance objects matching the filter.
        /// </returns>
        /// <remarks>
        ///		This is an easy way to perform certain queries that are provided to have a subset of the whole dataset.
        /// </remarks>
        /// <example>
        /// <code>
        ///         SqlFilterParameter pCityWashington = new SqlFilterParameter(CommandLinkColumn.CommandLink, SqlFilterParameter.SqlOperators.EqualsParam);
        ///         int[] CommandLink = new int[] 
        ///         {
        ///             0,
        ///             1,
        ///             2
        ///         };
        ///         pCityWashington.InCollection(CommandLink);
        ///         SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
        ///         parameters.Add(pCityWashington);
        /// </code>
        /// </example>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
        /// <summary>
        ///     Search the data source using the filter and sort provided for a set of <see cref="Obvobex.Altrix.Model.CommandLink"/> instance objects.
        /// </summary>
        /// <param name="parameters">The stored procedure parameters, contains an SQL-IN condition.<remarks>The <see cref="Obvobex.Altrix.Data.SqlFilterParameter"/> is used to represent an SQL-IN parameter.</remarks></param>
        /// <param name="orderBy">A SqlUtil filter string that should start with the ORDER BY keyword.</param>
        /// <returns>
        ///		A collection of zero or more business entities <see cref="Obvobex.Altrix.Model.CommandLink"/> instance objects matching the filter.
        /// </returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> _CommandLink = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
						
				_CommandLink = provider.CommandLinkProvider.Find(tm, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _CommandLink;
		}
		
		#endregion
		#region Insert methods

        /// <summary>
        /// Inserts a Obvobex.Altrix.Model.CommandLink instance.
        /// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CommandLink"/> to be inserted.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public override bool Insert(Obvobex.Altrix.Model.CommandLink entity)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider;
                // The ownership flag tells the commit helper whether this call opened the
                // transaction; when an outer transaction exists, committing is left to its owner.
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
                result = provider.CommandLinkProvider.Insert(tm, entity);
			    #region AfterInsert Expandable Method
			    // Sync runs before the commit, so a sync failure rolls back the insert; a sync
			    // service that is not registered is skipped through the null-conditional call.
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
			    #endregion
                // Commit comes last so the insert and the sync notification succeed or fail
                // together.
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Stays false if the exception policy swallowed an error, so false covers both a
			// rejected insert and a suppressed failure.
			return result;
		}
		
		/// <summary>
		/// Saves multiple records in the database.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.TList{CommandLink}"/> to be inserted.</param>
		/// <remarks>Insert the List of Obvobex.Altrix.Model.CommandLink instances in one transaction.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
			    // Sync takes a list of EntityBase, and TList<CommandLink> is not convertible to
			    // it, so the entities are copied into a new list first.
			    List<EntityBase> entityList = new List<EntityBase>();
                foreach(var entity in entityCollection)
                {
                    entityList.Add(entity);
                }
			    
                // The whole collection is inserted under one transaction, so one failing row rolls
                // back every row in this call.
                provider.CommandLinkProvider.Insert(tm, entityCollection);
                #region After Insert Expandable Method
			    // Sync is notified once with the whole batch, not once per entity, and only after
			    // every row has been inserted.
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Insert");
                #endregion
			    HandleTransactionCommit(tm, ownTransaction);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
            // The same collection is returned even when an error was swallowed, so its contents do
            // not show whether the insert took place.
            return entityCollection;
		}
		#endregion

		#region Update methods

        /// <summary>
        /// Updates a Obvobex.Altrix.Model.CommandLink instance.
        /// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CommandLink"/> to be updated.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public override bool Update(Obvobex.Altrix.Model.CommandLink entity)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager tm = null;
			
            try
            {
                SqlNetTiersProvider provider;
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
				result = provider.CommandLinkProvider.Update(tm, entity);
			    #region AfterUpdate Expandable Method
				
			    // Sync runs inside the transaction, before the commit, so a sync failure also
			    // undoes the update.
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
			    #endregion
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Saves multiple records in the database.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.TList{CommandLink}"/> to be updated.</param>
		/// <remarks>Update the List of Obvobex.Altrix.Model.CommandLink instances in one transaction.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
			    // This copy into EntityBase only feeds the sync call; the provider still receives
			    // the typed collection.
			    List<EntityBase> entityList = new List<EntityBase>();
                foreach(var entity in entityCollection)
                {
                    entityList.Add(entity);
                }
			    
                provider.CommandLinkProvider.Update(tm, entityCollection);
                #region After Update Expandable Method
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");
                #endregion
			    HandleTransactionCommit(tm, ownTransaction);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
            return entityCollection;
		}

		#endregion

		#region Save methods

		/// <summary>
		/// Saves the one instance if it already exists (<c>already persisted</c>), otherwise it will insert a new record.
		/// Be aware of multi-threading environments.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CommandLink"/> to be saved.</param>
		/// <returns>An updated instance of <see cref="Obvobex.Altrix.Model.CommandLink"/>.</returns>
		public override Obvobex.Altrix.Model.CommandLink Save(Obvobex.Altrix.Model.CommandLink entity)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider;
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
				// Save inserts or updates depending on the entity's state, but sync is always told
				// "Update", even when a new row was inserted.
				provider.CommandLinkProvider.Save(tm, entity);
			    #region AfterSave Expandable Method
				
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
			    #endregion
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}


			return entity;
		}
		
		/// <summary>
		/// Saves each instance in the collection if it already exists (<c>already persisted</c>), otherwise it will insert a new record.
		/// Be aware of multi-threading environments.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.TList{CommandLink}"/> to be saved.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.TList{CommandLink}"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
			    List<EntityBase> entityList = new List<EntityBase>();
                foreach(var entity in entityCollection)
                {
                    entityList.Add(entity);
                }
			    
                provider.CommandLinkProvider.Save(tm, entityCollection);
                #region After Save Expandable Method
			    // Sync is told "Update" for the whole batch, including entities that the save
			    // inserted.
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");
                #endregion
			    HandleTransactionCommit(tm, ownTransaction);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
            return entityCollection;
		}
		#endregion Save methods

		#region Delete Methods

        /// <summary>
        /// Deletes a Obvobex.Altrix.Model.CommandLink instance.
        /// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CommandLink"/> to be deleted.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public override bool Delete(Obvobex.Altrix.Model.CommandLink entity)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager tm = null;
			
            try
            {
                SqlNetTiersProvider provider;
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
				// The entity's own key picks the row; sync receives the same object after the
				// provider has deleted it.
				result = provider.CommandLinkProvider.Delete(tm, entity);
			    #region AfterDelete Expandable Method
				
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
			    #endregion
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deletes each instance in the collection from the data store.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.TList{CommandLink}"/> you wish to delete.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CommandLink> entityCollection)
		{
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
			    List<EntityBase> entityList = new List<EntityBase>();
                foreach(var entity in entityCollection)
                {
                    entityList.Add(entity);
                }
			    
                provider.CommandLinkProvider.Delete(tm, entityCollection);

                #region After Delete Expandable Method
			    // Sync is called after the provider has deleted every row, but before the commit,
			    // so a sync failure restores all of them.
			    Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Delete");
                #endregion
                HandleTransactionCommit(tm, ownTransaction);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
            return entityCollection;
		}

        #region IEntityService::Delete

        /// <summary>
        /// Deletes a Obvobex.Altrix.Model.CommandLink instance.
        /// </summary>
		/// <param name="key">The key of the <see cref="Obvobex.Altrix.Model.CommandLink"/> to be deleted.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public bool Delete(Obvobex.Altrix.Model.CommandLinkKey key)
		{
			// Routes through the integer overload, which does not notify the sync service, unlike
			// Delete(entity).
			return Delete(key.IdCommandLink);
		}

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.CommandLink instance objects based on given parameters
		/// </summary>
		public virtual bool Delete(System.Int32 _idCommandLink)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider provider;
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
				// Deleting by id raises no sync notification, because there is no entity object to
				// pass.
				result = provider.CommandLinkProvider.Delete(tm, _idCommandLink);
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion
		#endregion Delete Methods
		#region DeepLoad methods

        /// <summary>
		///		Deeply loads the specified <see cref="Obvobex.Altrix.Model.CommandLink"/> instance 
		///     with the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idCommandLink">The primary key of the record to get.</param>
		/// <param name="deep">Indicates if the entity's property that are navigable (nested types) should be loaded.</param>
		/// <param name="deepLoadType">Indicates the loading behaviour for nested types. There are two mode available - Include/Exclude.</param>
		/// <param name="childTypes">Indicates the child property types(nested types) to consider when deep loading. It can accept any number of <see cref="Type"/> objects.</param>
		/// <returns>The loaded object <see cref="Obvobex.Altrix.Model.CommandLink"/>.</returns>
		/// <remarks>
        ///     Deep Loads generate gradient SQL-statements to JOIN selected tables, this could cause performance problems
        ///     on large tables. The performance depends on your table index strategies, use SQL Tuning tools for your
        ///     database to get a recommendation about index creations.
		/// </remarks>
		public virtual Obvobex.Altrix.Model.CommandLink DeepLoadByIdCommandLink(System.Int32 _idCommandLink, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but never used; the load below opens its own setup through the
			// read-only path.
			bool transactionIsNotNull = ConnectionScope.Current.HasTransaction;
			// Loads the row first, so a missing id returns null without attempting a deep load.
			CommandLink entity = GetByIdCommandLink(_idCommandLink);
			
			#region Load Properties

			if (entity != null)
			{
                DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			#endregion Load Properties

			return entity;
		}

		/// <summary>
		///		Deeply loads the specified <see cref="Obvobex.Altrix.Model.CommandLink"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CommandLink"/> instance to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CommandLink entity)
		{
			// With deep set to false and an empty type list, only the entity's direct relations
			// are loaded.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deeply loads the specified <see cref="Obvobex.Altrix.Model.CommandLink"/> instance
		///     with the specified <see cref="DeepLoad"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CommandLink"/> instance to load.</param>
		/// <param name="deep">Indicates if the entity's property that are navigable (nested types) should be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CommandLink entity, bool deep)
		{
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deeply loads the specified <see cref="Obvobex.Altrix.Model.CommandLink"/> instance
		///     with the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CommandLink"/> instance to load.</param>
		/// <param name="deep">Indicates if the entity's property that are navigable (nested types) should be loaded.</param>
		/// <param name="deepLoadType">Indicates the loading behaviour for nested types. There are two mode available - Include/Exclude.</param>
		/// <param name="childTypes">Indicates the child property types(nested types) to consider when deep loading. It can accept any number of Type objects.</param>
		/// <remarks>
		///     The <see cref="Obvobex.Altrix.Model.CommandLink"/> can also be deep loaded using: <br />
		///     <br />
		///     <code>
		///     // Deeply load with the load type as Include and Composite Property Types as (Emp, Dep, Addr, ...so on)
		///     DataRepository.CommandLinkProvider.DeepLoad(instance, true, DeepLoadType.IncludeChildren, typeof(Emp), typeof(Dep), typeof(Addr));
		///     
		///     // Deeply load but this time exclude any nested types having Composite Property Types as (Emp, Dep, Addr, ...so on)
		///     DataRepository.CommandLinkProvider.DeepLoad(instance, true, DeepLoadType.ExcludeChildren, typeof(Emp), typeof(Dep), typeof(Addr));
		///     </code>
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.CommandLink entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out provider);
			    // No commit is made here, because deep loading only reads; an ambient transaction
			    // stays under its owner's control.
			    provider.CommandLinkProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
            }
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		///		Deeply loads the specified collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<CommandLink> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deeply loads the specified collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances
		///     with the specified <see cref="DeepLoad"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances to load.</param>
		/// <param name="deep">Indicates if the entity's property that are navigable (nested types) should be loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<CommandLink> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deeply loads the specified collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances
		///     with the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances to load.</param>
		/// <param name="deep">Indicates if the entity's property that are navigable (nested types) should be loaded.</param>
		/// <param name="deepLoadType">Indicates the loading behaviour for nested types. There are two mode available - Include/Exclude.</param>
		/// <param name="childTypes">Indicates the child property types(nested types) to consider when deep loading. It can accept any number of Type objects.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<CommandLink> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
		    
            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out provider);
			    provider.CommandLinkProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.CommandLink instance.
		/// <remarks>Uses the default (<see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>) <see cref="Obvobex.Altrix.Data.DeepSaveType"/> and doesn't exclude any child type.</remarks>		
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CommandLink"/> to save.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.CommandLink entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.CommandLink instance.
        /// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CommandLink"/> to save.</param>
		/// <param name="deepSaveType">Indicates the behaviour for the save operation. Which, child Type to include or exclude.</param>
		/// <param name="childTypes">Either the child type to include or exclude based on the value of the <paramref name="deepSaveType"/> parameter.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.CommandLink entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool ownTransaction = false;
            TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
		    
            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
			    // DeepSave raises no sync notification, unlike Save, so child changes saved this
			    // way are not reported to the sync service.
			    result = provider.CommandLinkProvider.DeepSave(tm, entity, deepSaveType, childTypes);
                // Commit covers the whole object graph, so a failure in any child rolls back the
                // parent as well.
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

        /// <summary>
        /// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.CommandLink"/> instance.
        /// <remarks>Uses the default (<see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/>) <see cref="Obvobex.Altrix.Data.DeepSaveType"/> and doesn't exclude any child type.</remarks>
        /// </summary>
		/// <param name="entityCollection">An instance of <see cref="Obvobex.Altrix.Model.TList{CommandLink}"/> to save.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<CommandLink> entityCollection)
		{		
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.CommandLink instance.
        /// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.CommandLink"/> instances.</param>
		/// <param name="deepSaveType">Indicates the behaviour for the save operation. Which, child Type to include or exclude.</param>
		/// <param name="childTypes">Either the child type to include or exclude based on the value of the <paramref name="deepSaveType"/> parameter.</param>
		/// <returns>A boolean <c>true</c> for success or <c>false</c> for failure.</returns>
        public override bool DeepSave(Obvobex.Altrix.Model.TList<CommandLink> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool ownTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out ownTransaction, out provider);
			    result = provider.CommandLinkProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(tm, ownTransaction);
            }
			catch (System.Exception ex)
			{
                HandleTransactionRollback(tm);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
        #endregion
		
	} // end class
} // end namespace

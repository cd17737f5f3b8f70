using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Reflection;

using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Represents the Service class for the <see cref="OperacionTipoParametro"/> domain object.
	///</summary>
	[DataObject]
	[System.CLSCompliant(true)]
	public class OperacionTipoParametroServiceBase : ServiceBase<OperacionTipoParametro, OperacionTipoParametroKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionTipoParametroServiceBase"/> class.
		/// </summary>
		public OperacionTipoParametroServiceBase()
		{
		}
		



		#region OperacionTipoParametroCustomExtended
		
		/// <summary>
		/// Create a <see cref="OperacionTipoParametro"/> instance
		/// </summary>
        
		public static OperacionTipoParametro CreateOperacionTipoParametro(int _idOperacion, int _idTipoParametro, string _observaciones)
		{
			OperacionTipoParametro newItem = new OperacionTipoParametro();
			
			
			newItem.IdOperacion = _idOperacion;
			newItem.IdTipoParametro = _idTipoParametro;
			newItem.Observaciones = _observaciones;
			return newItem;
		}
		#endregion
		
		#region Custom Find

		/// <summary>
		///	Gets a TList&lt;OperacionTipoParametro&gt; class.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>A TList&lt;OperacionTipoParametro&gt; class.</returns>
		public virtual TList<OperacionTipoParametro> GetByIdOperacion(int _idOperacion)
		{
			TList<OperacionTipoParametro> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read paths ask only for the provider and no mustCommit flag, so they never
				// commit; they join an ambient transaction if there is one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				tmp = new TList<OperacionTipoParametro>(provider.OperacionTipoParametroProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch (Exception exp)
			{
				// On error any open transaction is rolled back first, and the exception is
				// rethrown only when the layer policy says so; otherwise the method returns null.
				HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception the method returns the null initial
				// value, so callers must handle a null list.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		/// <summary>
		///	Gets a TList&lt;OperacionTipoParametro&gt; class.
		/// </summary>
		/// <param name="_idTipoParametro"></param>
		/// <returns>A TList&lt;OperacionTipoParametro&gt; class.</returns>
		public virtual TList<OperacionTipoParametro> GetByIdTipoParametro(int _idTipoParametro)
		{
			TList<OperacionTipoParametro> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				tmp = new TList<OperacionTipoParametro>(provider.OperacionTipoParametroProvider.GetByIdTipoParametro(transactionManager, _idTipoParametro));
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
				#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a OperacionTipoParametro instance from the data source by Primary Key (IdOperacion, IdTipoParametro).
		/// </summary>
		/// <remarks>
		///		It is expected that this method will be build with specific parameters, rather
		///		than using the generic ComplexPrimaryKey parameter version of this method.
		/// </remarks>
		/// <param name="key">The unique, primary key of the requested ComplexPrimaryKey.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override OperacionTipoParametro Get(OperacionTipoParametroKey key)
		{
			// A composite key is split into its two parts in this fixed order, matching the
			// primary key (IdOperacion, IdTipoParametro).
			return GetByIdOperacionIdTipoParametro(key.IdOperacion, key.IdTipoParametro);
		}
		
		/// <summary>
		/// 	Gets a OperacionTipoParametro instance from the data source by Primary Key (IdOperacion, IdTipoParametro).
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <param name="_idTipoParametro"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual OperacionTipoParametro GetByIdOperacionIdTipoParametro(int _idOperacion, int _idTipoParametro)
		{
			OperacionTipoParametro entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                entity = provider.OperacionTipoParametroProvider.GetByIdOperacionIdTipoParametro(transactionManager, _idOperacion, _idTipoParametro);
                
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
					
		/// <summary>
		/// Gets All OperacionTipoParametro objects.
		/// </summary>
		/// <returns>Returns a List of OperacionTipoParametro</returns>
		public System.Collections.IList Get()
		{
			// Returns the same list as GetAll, typed as the non-generic IList for data-bound
			// callers.
			return GetAll();
		}

		#endregion
	
	
		#region Data Source Methods
				
		/// <summary>
		/// 	Creates a new <see cref="OperacionTipoParametro"/> instance.
		/// </summary>
        /// <returns>ASP.NET 2.0 design-time support seems to require that the method
		/// return type is an instance of the base class.</returns>
		public virtual object Add()
		{
            // Returns object rather than the entity type so design-time data binding accepts it.
            return AppService.Create<OperacionTipoParametro>();
		}
		
		
		/// <summary>
		/// 	Saves an instance of the OperacionTipoParametro class.
		/// </summary>
		/// <param name="entity">An instance of the OperacionTipoParametro class to save.</param>
		public void SaveEntity(object entity)
	    {
            Save((OperacionTipoParametro)entity);
	    }

		/// <summary>
		/// 	Deletes the OperacionTipoParametro instance in the database that corresponds to the specified id(s).
		/// </summary>
		/// <param name="entity">An object containing the Primary Key(s) of the OperacionTipoParametro instance to delete.</param>
		public bool DeleteEntity(object entity)
		{
			return Delete((OperacionTipoParametro)entity);
		}

		/// <summary>
		/// 	Cancels an instance of the OperacionTipoParametro class by discarding
		/// 	changes made and reverting back the original instance.
		/// </summary>
		/// <param name="entity">An instance of the OperacionTipoParametro class to cancel.</param>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}
	
		#endregion
		
		#region GetByPrimaryKey Functions

		/// <summary>
		/// 	Gets an <see cref="IEntity"/> instance using the supplied key. Use this method for dynamic queries.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>If found, the <see cref="IEntity"/> instance; otherwise, <c>null</c>.</returns>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			try
			{
				// The key must be an object array holding exactly the two ints in key order,
				// IdOperacion then IdTipoParametro, for example new object[] { 5, 12 }; any other
				// shape makes the reflective call throw.
				return this.GetType().InvokeMember("GetByIdOperacionIdTipoParametro", BindingFlags.Default | BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null,	this, (object[]) key);
			}
			catch
			{
				// Every failure, including a wrong key shape or a data error, comes back as null,
				// so callers cannot tell "not found" from "lookup failed".
				return null;
			}
		}
		
		#endregion

        #region Generic Operations for Dynamic Queries
        
		/// <summary>
		/// Search the database according to the supplied where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>An <see cref="IList"/> instance containing the result of the search.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
            // whereClause is passed through as the raw filter expression, so it must be valid SQL
            // without the leading WHERE.
            return Find(parameters, orderBy);
		}
		
		
		/// <summary>
		/// Gets the type of <see cref="IEntity" /> object the service class operates on.
		/// </summary>
		/// <returns>A value that represents the type.</returns>
		public System.Type GetEntityType()
		{
            return typeof(OperacionTipoParametro);
		}
		
        /// <summary>
        ///	Gets All OperacionTipoParametro objects.
        /// </summary>
        /// <returns>A <see cref="TList&lt;OperacionTipoParametro&gt;"/> Class.</returns>
        public override TList<OperacionTipoParametro> GetAll()
        {
            TList<OperacionTipoParametro> entities = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                entities = provider.OperacionTipoParametroProvider.GetAll(transactionManager);
            }
            catch (Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }

            return entities;
        }
        #endregion

        #region Find Methods
        
		/// <summary>
		/// Gets a TList&lt;OperacionTipoParametro&gt;  instance based on the search criteria.
		/// </summary>
		/// <param name="whereClause">The search criteria.</param>
		/// <returns>A TList&lt;OperacionTipoParametro&gt; instance.</returns>
		public virtual TList<OperacionTipoParametro> Find(string whereClause) 
		{
			// The "as" cast gives null when Search returns null after a swallowed error.
			return Search(whereClause, null) as TList<OperacionTipoParametro>;
		}
		
		/// <summary>
		/// Gets a TList&lt;OperacionTipoParametro&gt; instance based on the search criteria.
		/// </summary>
		/// <remarks>
		/// The <see cref="IFilterParameterCollection"/> is used as a strongly-typed wrapper for Parameters. It 
		/// represents the WHERE clause (without the 'WHERE') of this search, and as such, 
		/// Parameters marked as null are ignored (not used as criteria).
		/// If you want to query for records where a field in your table is null, 
		/// you'll have to use the appropriate override of the Find method taking a TList object.
		/// If SearchUsingOR is true, Parameters marked as null will be used as criteria, and will query
		/// for records where the specified field is null.
		/// </remarks> 
		/// <param name="parameters">
		/// The parameters to use during the search.
		/// </param>
		/// <returns>A TList&lt;OperacionTipoParametro&gt; instance.</returns>
		public virtual TList<OperacionTipoParametro> Find(IFilterParameterCollection parameters) 
		{
			return Find(parameters, null);
		}

		
		/// <summary>
		/// Gets a TList&lt;OperacionTipoParametro&gt; instance based on the search criteria.
		/// </summary>
		/// <remarks>
		/// The <see cref="IFilterParameterCollection"/> is used as a strongly-typed wrapper for Parameters. It 
		/// represents the WHERE clause (without the 'WHERE') of this search, and as such, 
		/// Parameters marked as null are ignored (not used as criteria).
		/// If you want to query for records where a field in your table is null, 
		/// you'll have to use the appropriate override of the Find method taking a TList object.
		/// If SearchUsingOR is true, Parameters marked as null will be used as criteria, and will query
		/// for records where the specified field is null.
		/// </remarks> 
		/// <param name="parameters">
		/// The parameters to use during the search.
		/// </param>
		/// <param name="orderBy">
		/// Must be a string in WHERE format (e.g, "orderByColumn DESC", or "orderByColumn ASC". 
		/// To specify multiple order by columns, use the format: "orderByColumn1 ASC, orderByColumn2 DESC").
		/// Only put the order by clause in the string, not the 'ORDER BY' itself.

		/// </param>
		/// <returns>A TList&lt;OperacionTipoParametro&gt; instance.</returns>
		public virtual TList<OperacionTipoParametro> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			TransactionManager transactionManager = null;
			TList<OperacionTipoParametro> tmp = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy leaves ordering to the provider.
				tmp = provider.OperacionTipoParametroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
				
		#endregion
		
		#region Insert Methods
			
		/// <summary>
		/// 	Inserts a OperacionTipoParametro instance into the database using the
		/// 	<see cref="SqlOperacionTipoParametroProvider.Insert(Obvobex.Altrix.Data.TransactionManager,Obvobex.Altrix.Model.OperacionTipoParametro)"/>
		/// 	method and persists the OperacionTipoParametro object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="OperacionTipoParametro"/>.</param>
		/// <returns>true if the OperacionTipoParametro instance was inserted successfully, otherwise false.</returns>
		public override bool Insert(OperacionTipoParametro entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// mustCommit is true only when this call started the transaction, so an outer
				// caller's transaction is left for that caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                returnResult = provider.OperacionTipoParametroProvider.Insert(transactionManager, entity);
                           
				// The sync notice is sent before the commit, so a failed commit after this point
				// leaves the sync service told of an insert that was rolled back; if no
				// ISyncService is registered the notice is skipped.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit comes last, after both the write and the sync notice, so a failure in
				// either rolls the insert back.
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				// The rollback covers the write; the sync notice already sent, if any, is not
				// withdrawn.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}			
			return returnResult;
		}

        /// <summary>
        /// Inserts a <see cref="TList&lt;OperacionTipoParametro&gt;"/> into the database in a single transaction using the
        /// 	<see cref="OperacionTipoParametroServiceBase.Insert(Obvobex.Altrix.Model.OperacionTipoParametro)"/>
        /// 	method.
        /// </summary>
        /// <param name="entityCollection">An instance of <see cref="TList&lt;OperacionTipoParametro&gt;"/> class to insert.</param>
        /// <returns>The collection that was passed in.</returns>
        /// <exception cref="DataAccessException"/>
		public virtual TList<OperacionTipoParametro> Insert(TList<OperacionTipoParametro> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				// The entities are copied into a List of EntityBase because Sync takes that list
				// type rather than the typed TList.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncList.Add(entity);

                // All rows go in under one transaction manager, so a failure on any row rolls back
                // the whole batch when this call owns the transaction.
                provider.OperacionTipoParametroProvider.Insert(transactionManager, entityCollection);
                           
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Insert");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// Returns the same collection passed in, now updated by the provider, not a fresh
			// copy.
			return entityCollection;
		}
		#endregion	
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing OperacionTipoParametro instance into the database using the
		/// 	<see cref="SqlOperacionTipoParametroProvider.Update(Obvobex.Altrix.Data.TransactionManager,Obvobex.Altrix.Model.OperacionTipoParametro)"/>
		/// 	method and persists the OperacionTipoParametro object.
		/// </summary>
		/// <param name="entity">An instance of <see cref="OperacionTipoParametro"/>.</param>
		/// <returns>true if the OperacionTipoParametro instance was updated successfully, otherwise false.</returns>
		public override bool Update(OperacionTipoParametro entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                
                returnResult = provider.OperacionTipoParametroProvider.Update(transactionManager, entity);
                
                // Sync runs inside the transaction before commit, so a later commit failure leaves
                // an update reported that did not persist.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}

        /// <summary>
        /// Updates a <see cref="TList&lt;OperacionTipoParametro&gt;"/> into the database in a single transaction using the
        /// 	<see cref="OperacionTipoParametroServiceBase.Update(Obvobex.Altrix.Model.OperacionTipoParametro)"/>
        /// 	method.
        /// </summary>
        /// <param name="entityCollection">An collection of entities to update.</param>
        /// <returns>The collection that was passed in.</returns>
        /// <exception cref="DataAccessException"/>
		public virtual TList<OperacionTipoParametro> Update(TList<OperacionTipoParametro> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncList.Add(entity);

                provider.OperacionTipoParametroProvider.Update(transactionManager, entityCollection);
                
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Update");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
        #endregion Update Methods

	    #region Save Methods
        
		/// <summary>
		/// <para>Saves an instance of OperacionTipoParametro.</para>
		/// 	<para>This Save operation wraps the underlying Insert and Update methods,</para>
		/// 	<para>and determines which operation is appropriate, based on the state of the object</para>
		/// </summary>
		/// <param name="entity">An instance of the OperacionTipoParametro class to save.</param>
		/// <returns>The entity that was passed in.</returns>
		public override OperacionTipoParametro Save(OperacionTipoParametro entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				provider.OperacionTipoParametroProvider.Save(transactionManager, entity);
                
				// Save may insert or update depending on entity state, but the sync notice always
				// reports "Update", so listeners cannot tell a new row from a changed one here.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

        /// <summary>
        /// Save a <see cref="TList&lt;OperacionTipoParametro&gt;"/> into the database in a single transaction using the
        /// 	<see cref="OperacionTipoParametroServiceBase.Save(Obvobex.Altrix.Model.OperacionTipoParametro)"/>
        /// 	method.
        /// </summary>
        /// <param name="entityCollection">An collection of entities to save.</param>
        /// <returns>The collection that was passed in.</returns>
        /// <exception cref="DataAccessException"/>
		public virtual TList<OperacionTipoParametro> Save(TList<OperacionTipoParametro> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncList.Add(entity);

                provider.OperacionTipoParametroProvider.Save(transactionManager, entityCollection);
                
				// As with the single Save, the whole batch is reported as "Update" even for rows
				// the provider inserted.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Update");

                HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		} 

		#endregion Save Methods

		#region Delete Methods
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">An instance of <see cref="OperacionTipoParametro"/>.</param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(OperacionTipoParametro entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                
				returnResult = provider.OperacionTipoParametroProvider.Delete(transactionManager, entity);
                
				// Sync is notified before the commit, so a rollback after this line still leaves
				// the delete reported.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}

        /// <summary>
        /// Deletes a <see cref="TList&lt;OperacionTipoParametro&gt;"/> from the database in a single transaction using the
        /// 	<see cref="OperacionTipoParametroServiceBase.Delete(Obvobex.Altrix.Model.OperacionTipoParametro)"/>
        /// 	method.
        /// </summary>
        /// <param name="entityCollection">An collection of entities to delete.</param>
        /// <returns>The collection that was passed in.</returns>
        /// <exception cref="DataAccessException"/>
		public virtual TList<OperacionTipoParametro> Delete(TList<OperacionTipoParametro> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncList.Add(entity);

                provider.OperacionTipoParametroProvider.Delete(transactionManager, entityCollection);
                
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Delete");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion	
		
		#region DeleteByKey Methods
		/// <summary>
		///  Delete related records in the datasource
		/// </summary>
		/// <param name="key">The unique, primary key of the requested ComplexPrimaryKey.</param>
		public bool Delete(OperacionTipoParametroKey key)
		{
			// Goes through the int overload, so like it this path sends no sync notice.
			return Delete(key.IdOperacion, key.IdTipoParametro);
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <param name="_idTipoParametro"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idOperacion, int _idTipoParametro)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // Unlike the entity overload, deleting by key sends no sync notice, so listeners
                // only hear of deletes made through an entity.
                returnResult = provider.OperacionTipoParametroProvider.Delete(transactionManager, _idOperacion, _idTipoParametro);
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		#endregion
				
		#region Helper Functions
		
		#region DeepLoad By Index Methods

		///<summary>
		/// 	Deep Loads a <see cref="OperacionTipoParametro"/> instance using the supplied selection criteria and deep load parameters.
		///</summary>
		///<remarks>
		///	It is expected that this method will be build with specific parameters.
		///</remarks> 
		/// <param name="_idOperacion"></param>
		/// <param name="_idTipoParametro"></param>
		/// <param name="deep">Indicates whether to automatically load the object graph below this object.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		/// 	<para>A params array of 'Type' that lists the specific child types to include or exclude when loading.</para>
		/// 	<remarks>
		/// 		<list type="table">
		/// 			<listheader>
		/// 				<term>Value of deepLoadType</term>
		/// 				<description>Behaviour of childTypes</description>
		/// 			</listheader>
		/// 			<item>
		/// 				<term>DeepLoadType.IncludeChildren</term>
		/// 				<description>Explicitly include nested child types, never load other child types</description>
		/// 			</item>
		/// 			<item>
		/// 				<term>DeepLoadType.ExcludeChildren</term>
		/// 				<description>Explicitly exclude nested child types, always load other child types</description>
		/// 			</item>
		/// 		</list>
		/// 	</remarks>
		/// </param>
		/// <returns>An instance of <see cref="OperacionTipoParametro"/> class.</returns>
		public virtual OperacionTipoParametro DeepLoadByIdOperacionIdTipoParametro(int _idOperacion, int _idTipoParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The value is read but never used; the load and deep load below each set up their own
			// transaction handling.
			bool currentTransaction = ConnectionScope.Current.HasTransaction;
			// A missing row yields null and the deep load is skipped, so the caller gets null
			// rather than an exception.
			OperacionTipoParametro entity = GetByIdOperacionIdTipoParametro(_idOperacion, _idTipoParametro);
			if (entity != null) 
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
					
		#endregion	
		
		#region DeepLoad Methods
        
		/// <summary>
		/// Deep Loads the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OperacionTipoParametro"/> instance.</param>
		public virtual void DeepLoad(OperacionTipoParametro entity)
        {
            // With deep false only the direct children are loaded, and an empty type list with
            // IncludeChildren names no child type explicitly.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }
		
		/// <summary>
		/// Deep Loads the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OperacionTipoParametro"/> instance.</param>
		/// <param name="deep">Indicates whether to automatically load the object graph below this object.</param>
		public virtual void DeepLoad(OperacionTipoParametro entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="OperacionTipoParametro"/> instance.</param>
		/// <param name="deep">Indicates whether to automatically load the object graph below this object.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		/// 	An array of the specific child types to include or exclude when loading.
		/// </param>
		public virtual void DeepLoad(OperacionTipoParametro entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
				// Entity must not be null; loading follows the deep flag and the include or
				// exclude list in childTypes.
				provider.OperacionTipoParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;OperacionTipoParametro&gt;"/> object to load.</param>
		public virtual void DeepLoad(TList<OperacionTipoParametro> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;OperacionTipoParametro&gt;"/> object to load.</param>
		/// <param name="deep">Indicates whether to automatically load the object graph below this object.</param>
		public virtual void DeepLoad(TList<OperacionTipoParametro> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;OperacionTipoParametro&gt;"/> object to load.</param>
		/// <param name="deep">Indicates whether to automatically load the object graph below this object.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		/// 	An array of the specific child types to include or exclude when loading.
		/// </param>
		public override void DeepLoad(TList<OperacionTipoParametro> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.OperacionTipoParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
        
		/// <summary>
		/// 	Deep Save the entire object graph of the OperacionTipoParametro object with criteria based of a OperacionTipoParametro object
		/// 	using the default DeepSaveType (Default is: DeepSaveType.IncludeChildren).
		/// </summary>
		/// <param name="entity">The <see cref="OperacionTipoParametro"/> instance.</param>
		/// <returns>true if the entire object graph is saved successfully, otherwise false.</returns>
		public override bool DeepSave(OperacionTipoParametro entity)
		{
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Saves the OperacionTipoParametro object.
		/// </summary>
		/// <param name="entity">The <see cref="OperacionTipoParametro"/> instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">
		/// 	<para>A params array of 'Type' that lists the specific child types to exclude or include when saving depending of deepSaveType value.</para>
		/// 	<remarks>
		/// 		<list type="table">
		/// 			<listheader>
		/// 				<term>Value of deepSaveType</term>
		/// 				<description>Behaviour of childTypes</description>
		/// 			</listheader>
        /// 			<item>
        /// 				<term>DeepSaveType.IncludeChildren</term>
        /// 				<description>Explicitly include nested child types, never save other child types (Default behaviour)</description>
        /// 			</item>
        /// 			<item>
        /// 				<term>DeepSaveType.ExcludeChildren</term>
        /// 				<description>Explicitly exclude nested child types, always save other child types</description>
        /// 			</item>
		/// 		</list>
		/// 	</remarks>
        /// </param>
		/// <returns>true if the entire object graph is saved successfully, otherwise false.</returns>
		public override bool DeepSave(OperacionTipoParametro entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // Deep saves send no sync notice, so changes written this way, including child
                // rows, are not reported to the sync service.
                result = provider.OperacionTipoParametroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;OperacionTipoParametro&gt;"/> object to save.</param>
		/// <returns>true if the entire object graph is saved successfully, otherwise false.</returns>
		public virtual bool DeepSave(TList<OperacionTipoParametro> entityCollection)
		{
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="OperacionTipoParametro"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;OperacionTipoParametro&gt;"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">
		/// 	<para>A params array of 'Type' that lists the specific child types to exclude or include when saving depending of deepSaveType value.</para>
		/// 	<remarks>
		/// 		<list type="table">
		/// 			<listheader>
		/// 				<term>Value of deepSaveType</term>
		/// 				<description>Behaviour of childTypes</description>
		/// 			</listheader>
        /// 			<item>
        /// 				<term>DeepSaveType.IncludeChildren</term>
        /// 				<description>Explicitly include nested child types, never save other child types (Default behaviour)</description>
        /// 			</item>
        /// 			<item>
        /// 				<term>DeepSaveType.ExcludeChildren</term>
        /// 				<description>Explicitly exclude nested child types, always save other child types</description>
        /// 			</item>
		/// 		</list>
		/// 	</remarks>
        /// </param>
		/// <returns>true if the entire object graph is saved successfully, otherwise false.</returns>
		public override bool DeepSave(TList<OperacionTipoParametro> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

                // The whole collection and its children are saved under one transaction, so one
                // failure undoes every row when this call owns the transaction.
                result = provider.OperacionTipoParametroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		#endregion		
		
		#endregion	
	}
} // end namespace

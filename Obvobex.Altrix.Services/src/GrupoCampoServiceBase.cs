using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The base service implementation for the GrupoCampo service class.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class GrupoCampoServiceBase : ServiceBase<GrupoCampo,GrupoCampoKey>, IEntityServiceModel
	{
		#region Static Create Factory methods

		/// <summary>
		/// Creates a new <see cref="GrupoCampo"/> instance and adds this to an implementation specific list if necessary.
		/// </summary>
		public static GrupoCampo CreateGrupoCampo(int _idGrupoCampo, string _grupoCampo)
		{
			// The entity is only built in memory; nothing is written until Insert or Save is
			// called.
			GrupoCampo entity = new GrupoCampo();			
			entity.IdGrupoCampo = _idGrupoCampo;
			entity.GrupoCampo = _grupoCampo;
			return entity;
		}

		#endregion Static Create Factory methods 

		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the database table with primary-key members as specified.
		/// </summary>
		/// <param name="key">The unique primary-key.</param>
		/// <returns>An instance of the <see cref="GrupoCampo"/> class.</returns>		
		public override GrupoCampo Get(GrupoCampoKey key)
		{
			// The key carries a single column, so lookup by key is the same as lookup by
			// IdGrupoCampo.
			return GetByIdGrupoCampo(key.IdGrupoCampo);
		}
		
			
		/// <summary>	
		/// Gets rows from the datasource based on the IX_GrupoCampo_IdGrupoCampo index.
		/// </summary>
		/// <param name="_idGrupoCampo"></param>
		/// <returns>Returns an instance of the <see cref="GrupoCampo"/> class.</returns>
		public virtual GrupoCampo GetByIdGrupoCampo(int _idGrupoCampo)
		{				
			GrupoCampo entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entity = provider.GrupoCampoProvider.GetByIdGrupoCampo(transactionManager, _idGrupoCampo);
			
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entity;
		}
		
		#endregion
		
		#region IEntityServiceModel
		
		/// <summary>	
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="IList"/> interface.</returns>
		public IList Get()
		{
			return this.GetAll();
		}
		
		/// <summary>
		/// Returns a new object of type T.
		/// </summary>
		/// <returns>A new object of type T.</returns>
		public virtual object Add()
		{
			return AppService.Create<GrupoCampo>();
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">
		/// The entity to save.
		/// </param>
		public void SaveEntity(object entity)
		{
			this.Save((GrupoCampo)entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">
		/// The entity to delete.
		/// </param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((GrupoCampo)entity);
		}

		/// <summary>
		/// Cancels (sets to null) the specified entity.
		/// </summary>
		/// <param name="entity">
		/// The entity to cancel.
		/// </param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets a row from the datasource using the provided primary key.
		/// </summary>
		/// <param name="key">
		/// The key.
		/// </param>
		/// <returns>
		/// An instance of entity.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of throwing.
			if (key == null)
				return null;
				
			// Boxed ints are used as they are; any other type is converted through its string
			// form, so "42" or a long 42 both resolve to id 42.
			if (key is int)
				return GetByIdGrupoCampo((int)key); 
				
			int keyIdGrupoCampo;
			if (int.TryParse(key.ToString(), out keyIdGrupoCampo)) 
			    return GetByIdGrupoCampo(keyIdGrupoCampo);    
			        
			// Keys that do not parse as an int, such as "abc" or a value beyond Int32 range,
			// return null instead of throwing.
			return null;				
		}

		/// <summary>
		/// Gets a collection of entities filtered the by supplied expression.
		/// </summary>
		/// <param name="whereClause">
		/// The filter expression.
		/// </param>
		/// <param name="orderBy">
		/// The order by expression.
		/// </param>
		/// <returns>
		/// A <see cref="IList"/> of entities.
		/// </returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// whereClause goes in as raw filter text, so it must be in the syntax the provider's
			// Find expects.
			filters.FilterExpression = whereClause;
			
			return Find(filters, orderBy);
		}

		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns>
		/// The <see cref="Type"/> of the entity.
		/// </returns>
		public Type GetEntityType()
		{
			return typeof(GrupoCampo);
		}

		#endregion
	
		#region Util Methods

		/// <summary>
		/// Retrieves all <see cref="GrupoCampo"/> rows.
		/// </summary>
		/// <returns>An instance of <see cref="TList&lt;GrupoCampo&gt;"/>.</returns>
		public override TList<GrupoCampo> GetAll()
		{	
			TList<GrupoCampo> _tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				_tmp = provider.GrupoCampoProvider.GetAll(transactionManager);
			
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return _tmp;
		}

		/// <summary>
		/// Retrieves a <see cref="TList{T}"/> using the criteria provided.
		/// </summary>
		/// <param name="whereClause">A string representation of the filter expression.</param>
		/// <returns>An instance of <see cref="TList&lt;GrupoCampo&gt;"/>.</returns>
		public virtual TList<GrupoCampo> Find(string whereClause)
		{
			// Search returns IList; the cast is valid because Find returns TList.
			return (TList<GrupoCampo>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Retrieves a list of <see cref="GrupoCampo"/> using the collection of supplied parameters.
		/// </summary>
		/// <param name="parameters">An implementation of <see cref="TList&lt;SqlFilterParameter&gt;"/> that can contain any number of <see cref="SqlFilterParameter"/>.</param>
		/// <returns>A IList of <see cref="GrupoCampo"/>.</returns>
		public virtual TList<GrupoCampo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Retrieves a <see cref="TList{T}"/> using the collection of parameters provided.
		/// </summary>
		/// <param name="parameters">
		/// An instance of <see cref="IFilterParameterCollection"/>.
		/// </param>
		/// <param name="orderBy">
		/// A string representation of the order by expression.
		/// </param>
		/// <returns>
		/// An instance of <see cref="TList{T}"/> of entity.
		/// </returns>
		public virtual TList<GrupoCampo> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TList<GrupoCampo> _tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				_tmp = provider.GrupoCampoProvider.Find(transactionManager, parameters, orderBy);
			
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return _tmp;
		}

		#endregion
		#region Save Methods

		/// <summary>
		/// <para>Adds a new row and persists the value(s) in the data source.</para> 
		/// <para>Allocates new Identity key as PrimaryKey and updates entity accordingly</para>
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entity">An instance of <see cref="GrupoCampo">GrupoCampo entity</see>.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException">Throws ArgumentNullException if <paramref name="entity"/> is null.</exception>
		public override bool Insert(GrupoCampo entity)
		{
			bool result = false;					
			bool isAutoTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
				result = provider.GrupoCampoProvider.Insert(transactionManager, entity);
				// Sync runs before the commit, so the sync service sees the entity while the
				// transaction is still open; if sync throws, the insert is rolled back along with
				// it.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // A missing ISyncService is tolerated: the null-conditional call skips sync and
                // the insert still commits.
                syncService?.Sync(entity, "Insert");

				// Commit only happens after both the provider call and sync succeed;
				// isAutoTransaction tells the helper whether this method opened the transaction
				// and so owns the commit.
				HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		/// <summary>
		/// <para>Adds a new row and persists the value(s) in the data source.</para> 
		/// <para>Allocates new Identity key at PrimaryKey and updates entities accordingly</para>
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entityCollection">An instance of <see cref="TList&lt;GrupoCampo&gt;">GrupoCampo entity</see>.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException">Throws ArgumentNullException if <paramref name="entityCollection"/> is null.</exception>
		public virtual TList<GrupoCampo> Insert(TList<GrupoCampo> entityCollection)
		{
			bool isAutoTransaction = false;					
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
			    // The items are copied into a plain EntityBase list because Sync takes a List of
			    // EntityBase, not a TList of GrupoCampo; the copy is taken before Insert, but it
			    // holds the same references, so keys filled in by the insert are visible to sync.
			    List<EntityBase> entityBaseColl = new List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityBaseColl.Add(entityBase);
                }
				// The provider's return value is ignored; the method always returns the collection
				// passed in, even when the exception handler swallows a failure.
				provider.GrupoCampoProvider.Insert(transactionManager, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // One Sync call covers the whole batch, tagged "Insert" for every item.
                syncService?.Sync(entityBaseColl, "Insert");

                HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}
		
		
		/// <summary>
		/// <para>Saves the <see cref="GrupoCampo"/> using the <see cref="TransactionManager"/> class and enlists it in a transaction if one exists.</para>
		/// <para>Updates changed rows or Inserts a new row if it does not already exist.</para> 
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entity">An instance of <see cref="GrupoCampo"/> class.</param>
		/// <returns>A status flag.</returns>
		/// <exception cref="ArgumentNullException">Throws ArgumentNullException if <paramref name="entity"/> is null.</exception>
		public override bool Update(GrupoCampo entity)
		{
			bool result = false;					
			bool isAutoTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
				result = provider.GrupoCampoProvider.Update(transactionManager, entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync precedes the commit here as well, so a failure in the sync service rolls
                // back the update.
                syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}		

		/// <summary>
		/// <para>Saves the <see cref="TList&lt;GrupoCampo&gt;"/> using the <see cref="TransactionManager"/> class and enlists it in a transaction if one exists.</para>
		/// <para>Updates changed rows or Inserts a new row if it does not already exist.</para> 
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entityCollection">An instance of <see cref="TList&lt;GrupoCampo&gt;"/> class.</param>
		/// <returns>A status flag.</returns>
		/// <exception cref="ArgumentNullException">Throws ArgumentNullException if <paramref name="entityCollection"/> is null.</exception>
		public virtual TList<GrupoCampo> Update(TList<GrupoCampo> entityCollection)
		{
			bool isAutoTransaction = false;					
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
			    List<EntityBase> entityBaseColl = new List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityBaseColl.Add(entityBase);
                }
				// As with the batch insert, the return value is ignored and the caller's
				// collection is handed back unchanged.
				provider.GrupoCampoProvider.Update(transactionManager, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entityBaseColl, "Update");

                HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}
		/// <summary>
		/// <para>Saves the <see cref="GrupoCampo"/> using the <see cref="TransactionManager"/> class and enlists it in a transaction if one exists.</para>
		/// <para>Updates changed rows or Inserts a new row if it does not already exist.</para> 
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entity">An instance of <see cref="GrupoCampo"/> class.</param>
		/// <returns>A <see cref="GrupoCampo"/> instance.</returns>
		/// <exception cref="ArgumentNullException">Throws ArgumentNullException if <paramref name="entity"/> is null.</exception>
		public override GrupoCampo Save(GrupoCampo entity)
		{			
			bool isAutoTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
				// Save may insert or update, yet sync is always tagged "Update" below, so the sync
				// service receives "Update" even for rows that were just created.
				provider.GrupoCampoProvider.Save(transactionManager, entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The tag is fixed as "Update" whatever the provider did inside Save.
                syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entity;
		}		

		
		/// <summary>
		/// <para>Saves the <see cref="TList&lt;GrupoCampo&gt;"/> using the <see cref="TransactionManager"/> class and enlists it in a transaction if one exists.</para>
		/// <para>Updates changed rows or Inserts a new row if it does not already exist.</para> 
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entityCollection">An instance of <see cref="TList&lt;GrupoCampo&gt;"/> class.</param>
		/// <returns>A <see cref="TList&lt;GrupoCampo&gt;"/> instance.</returns>
		/// <exception cref="ArgumentNullException">Throws ArgumentNullException if <paramref name="entityCollection"/> is null.</exception>
		public virtual TList<GrupoCampo> Save(TList<GrupoCampo> entityCollection)
		{
			bool isAutoTransaction = false;															
			TransactionManager transactionManager = null;
			
			try
			{				
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
			    List<EntityBase> entityBaseColl = new List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityBaseColl.Add(entityBase);
                }
				// The batch save reports every item as "Update", in one call, after the provider
				// has saved them all.
				provider.GrupoCampoProvider.Save(transactionManager, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entityBaseColl, "Update");

                HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}



		#endregion Save methods

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entity">A <see cref="GrupoCampo"/> class instance.</param>
		/// <exception cref="ArgumentNullException">Thrown if the entity parameter is null.</exception>
		public override bool Delete(GrupoCampo entity)
		{
			bool result = false;
			
			bool isAutoTransaction = false;			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
				// The row is removed before Sync, so the sync service gets an entity whose row is
				// already deleted inside the still-open transaction.
				result = provider.GrupoCampoProvider.Delete(transactionManager, entity);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// Deletes the rows of the provided collection from the DataSource.
		/// </summary>
		/// <remarks>
		/// If changes are made to any of your data classes, you must save those changes before
		/// you execute this method. Otherwise, you will receive a data-integrity exception.
		/// </remarks>
		/// <param name="entityCollection">A <see cref="TList{GrupoCampo}"/> instance.</param>
		/// <exception cref="ArgumentNullException">Thrown if the entityCollection parameter is null.</exception>
		public virtual TList<GrupoCampo> Delete(TList<GrupoCampo> entityCollection)
		{
			bool isAutoTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
			    List<EntityBase> entityBaseColl = new List<EntityBase>();
                foreach (EntityBase entityBase in entityCollection)
                {
                    entityBaseColl.Add(entityBase);
                }
				// The provider's result is not checked; the same collection is returned whether or
				// not every row was removed.
				provider.GrupoCampoProvider.Delete(transactionManager, entityCollection);
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entityBaseColl, "Delete");

                HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return entityCollection;
		}
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique composite primary key value.</param>
		/// <returns>A status flag.</returns>
        public bool Delete(GrupoCampoKey key)
		{
			// Only the IdGrupoCampo member of the key is used.
			return Delete(key.IdGrupoCampo);
		}
		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGrupoCampo"></param>
		/// <returns>Returns a flag indicating success.</returns>
		public virtual bool Delete(int _idGrupoCampo)
		{	
			bool result = false;
			bool isAutoTransaction = false;	
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;								
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				
				// Deleting by id does not call the sync service, unlike Delete taking an entity,
				// so changes made through this overload are not reported for sync.
				result = provider.GrupoCampoProvider.Delete(transactionManager, _idGrupoCampo);
				HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		
		#endregion Delete Methods
		#region DeepLoad By Index Functions

		/// <summary>
		/// Deep Loads by Key as well as the Collection navigation properties.
		/// </summary>
		/// <remarks>
		/// The results is joined with Model types specified to return child associations.
		/// </remarks>
		/// <param name="_idGrupoCampo"></param>
		/// <param name="deep">Boolean flag to enable/disable deep loading of collections and children associations.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method enumeration determines how to object graph is loaded.</param>
		/// <param name="childTypes">
		///  The types of navigation properties to deep load if <paramref name="deepLoadType"/> is set to DeepLoadType.IncludeChildren.</param>
		/// <returns>Returns an instance of <see cref="GrupoCampo"/>.</returns>
		public virtual GrupoCampo DeepLoadByIdGrupoCampo(int _idGrupoCampo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Declarations
			// The value is read but never used afterwards; it holds whether a transaction already
			// exists on the current connection scope, despite its name.
			bool transactionIsNull = ConnectionScope.Current.HasTransaction; // used to determine if a transaction already exists.
			
			// The lookup runs in its own setup, separate from the DeepLoad call that follows.
			GrupoCampo tmp = GetByIdGrupoCampo(_idGrupoCampo);
			#endregion
			
			// A missing row yields null without attempting a deep load.
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			
            return tmp;
		}

		#endregion
		
		#region Deep Save Methods
		/// <summary>
		/// Deep Load Entire Graph
		/// </summary>
		/// <param name="entity"><see cref="GrupoCampo"/> instance</param>
		public virtual void DeepLoad(GrupoCampo entity)
		{
			// With deep set to false and no child types, only the entity's direct associations are
			// loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// DeepLoad an entire object graph.
		///	</summary>
		///	<param name="entity"><see cref="GrupoCampo"/> instance</param>
		/// <param name="deep">Boolean flag to enable/disable deep loading of collections and children associations.</param>
		public virtual void DeepLoad(GrupoCampo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// DeepLoad an entire object graph.
		/// </summary>
		/// <remarks><para>Default values are applied to loadDictionary parameter.</para></remarks>
		///	<param name="entity"><see cref="GrupoCampo"/> instance</param>
		///	<param name="deep">Boolean flag to enable/disable deep loading of collections and children associations.</param>
		///	<param name="deepLoadType">The <see cref="DeepLoadType" /> method enumeration determines how to object graph is loaded.</param>
		/// <param name="childTypes">Type Array of Types that must be loaded 'include' or 'exclude' from the entity graph path as defined by <see cref="DeepLoadType" />.</param>
		public virtual void DeepLoad(GrupoCampo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Loads take the setup overload without isAutoTransaction and never commit; on
				// error they still roll back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.GrupoCampoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;    
			}
		}

		
		/// <summary>
		/// Deep Load Entire Graph
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;GrupoCampo&gt;"/> instance</param>
		public virtual void DeepLoad(TList<GrupoCampo> entityCollection)
		{
			// Same defaults as the single-entity overload: not deep, Include, no child types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// DeepLoad an entire object graph.
		///	</summary>
		///	<param name="entityCollection"> A collection of items of type <see cref="TList&lt;GrupoCampo&gt;"/> instance</param>
		/// <param name="deep">Boolean flag to enable/disable deep loading of collections and children associations.</param>
		public virtual void DeepLoad(TList<GrupoCampo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		/// <summary>
		/// DeepLoad an entire object graph.
		///	</summary>
		///	<param name="entityCollection"><see cref="TList&lt;GrupoCampo&gt;"/> instance</param>
		///	<param name="deep">Boolean flag to enable/disable deep loading of collections and children associations.</param>
		///	<param name="deepLoadType">The <see cref="DeepLoadType" /> method enumeration determines how to object graph is loaded.</param>
		/// <param name="childTypes">Type Array of Types that must be loaded 'include' or 'exclude' from the entity graph path as defined by <see cref="DeepLoadType" />.</param>
		public override void DeepLoad(TList<GrupoCampo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.GrupoCampoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;    
			}
		}
		
		/// <summary>
		/// Persists all <see cref="GrupoCampo"/> class properties and child collections to the database using a transaction.
		/// </summary>
		/// <param name="entity">The entity object to persist to the database</param>
		/// <returns>true if successful, otherwise false</returns>
		public override bool DeepSave(GrupoCampo entity)
		{
			// IncludeChildren with no types saves the entity together with its child collections.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Persists all <see cref="GrupoCampo"/> class properties and child collections to the database using a transaction.
		/// </summary>
		/// <param name="entity">The entity object to persist to the database</param>
		/// <param name="deepSaveType">Deep <see cref="DeepSaveType">save</see> behaviour to use while saving entity graph.</param>
		/// <param name="childTypes">Only valid for 'Include' <see cref="DeepSaveType">DeepSaveType</see></param>
		/// <returns>true if successful, otherwise false</returns>
		public override bool DeepSave(GrupoCampo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isAutoTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider          = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				// Deep saves commit without calling the sync service, so changes made this way are
				// not reported for sync.
				result = provider.GrupoCampoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		/// <summary>
		/// Persists all <see cref="TList&lt;GrupoCampo&gt;"/> class properties and child collections to the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;GrupoCampo&gt; object to persist to the database</param>
		/// <returns>true if successful, otherwise false</returns>
		public virtual bool DeepSave(TList<GrupoCampo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Persists all <see cref="TList&lt;GrupoCampo&gt;"/> class properties and child collections to the database using a transaction.
		/// </summary>
		/// <param name="entityCollection">The entity object to persist to the database</param>
		/// <param name="deepSaveType">Deep <see cref="DeepSaveType">save</see> behaviour to use while saving entity graph.</param>
		/// <param name="childTypes">Only valid for 'Include' <see cref="DeepSaveType">DeepSaveType</see></param>
		/// <returns>true if successful, otherwise false</returns>
		public override bool DeepSave(TList<GrupoCampo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;						
			bool isAutoTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider          = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isAutoTransaction, out provider);
				// The result is a single flag for the whole collection; a swallowed exception
				// leaves it false.
				result = provider.GrupoCampoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isAutoTransaction);
			}
			
			catch(Exception ex)
			{
				// rollback the transaction in case of error
				HandleTransactionRollback(transactionManager);
				
				// just rethrow the exception
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
					throw;
			}
			
			return result;
		}
		#endregion
	} // end class
} // end namespace

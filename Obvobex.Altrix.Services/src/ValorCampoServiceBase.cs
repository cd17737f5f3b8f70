using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services	
{
		
	///<summary>
	/// This is a implementation of the <see cref="ValorCampoServiceBase"/> class.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ValorCampoServiceBase : ServiceBase<ValorCampo, ValorCampoKey>, IEntityServiceModel
	{		
	
		/// <summary>
		/// Builds the service with the base setup; the class holds no state of its own.
		/// </summary>
		public ValorCampoServiceBase() : base() {}

		/// <summary>
		///  Creates a ValorCampo.
		/// </summary>
		/// <returns>A new instance of the <see cref=" ValorCampo"/> class.</returns>		
		public static ValorCampo CreateValorCampo(int _idValorCampo, int _idCampo, string _esES, string _descripcion, string _valor, string _enUS, string _caES, bool _esPersonalizado)
		{
			// Sets every column value, the key included, on a new entity without touching the
			// database.
			ValorCampo entity = new ValorCampo();
			entity.IdValorCampo = _idValorCampo;
			entity.IdCampo = _idCampo;
			entity.EsES = _esES;
			entity.Descripcion = _descripcion;
			entity.Valor = _valor;
			entity.EnUS = _enUS;
			entity.CaES = _caES;
			entity.EsPersonalizado = _esPersonalizado;	
			return entity;
		}
	    
		#region Convenience Methods

		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>An instance of the <see cref=" ValorCampo"/> class.</returns>
		public override ValorCampo Get(ValorCampoKey key)
		{
			// Looks the row up by the single id in the key only.
			return GetByIdValorCampo(key.IdValorCampo);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		///<summary>
		/// Gets a list of rows from the DataSource based on the IX_VC_IDCAMPO index.
		///</summary>
		///<param name="_idCampo"></param>
		///<returns>A <see cref="TList&lt;ValorCampo&gt;"/> containing the results.</returns>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> GetByIdCampo(int _idCampo)
		{
			// Read methods open no transaction of their own to commit; on failure they roll back
			// any current one and return null when the exception is not rethrown.
			Obvobex.Altrix.Model.TList<ValorCampo> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;		
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);		
				list = provider.ValorCampoProvider.GetByIdCampo(transactionManager, _idCampo);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}
			return list;
		}
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
	
		///<summary>
		///	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="_idValorCampo"></param>		
		///<returns>An instance of the <see cref=" ValorCampo"/> class.</returns>
		public virtual ValorCampo GetByIdValorCampo(int _idValorCampo)
		{
			ValorCampo entity = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);						
				entity = provider.ValorCampoProvider.GetByIdValorCampo(transactionManager, _idValorCampo);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}
			
			return entity;
		}
		
		#endregion Get By Index Functions
		
					
		#region IEntityServiceModel interface Members
		
		///<summary>
		///  Returns an IList for this entity.
		///</summary>
		///<remarks>Returns an IList of <c>System.Collections.Generic.IList</c> type.</remarks>
		public IList Get()
		{
			return GetAll();
		}

		///<summary>
		/// Creates a new instance of the TEntity class
		///</summary>
		///<remarks>Returns an object that is an instance of the TEntity class.</remarks>
		public virtual object Add()
		{
			// New instances come from AppService rather than a constructor so they pass through
			// the application's creation logic.
			return AppService.Create<ValorCampo>();
		}
		
		///<summary>
		/// Save the Entity
		///</summary>
		///<param name="entity">The Entity to save.</param>		
		public void SaveEntity(object entity)
		{
			// The cast throws if the object is not a ValorCampo.
			this.Save((ValorCampo)entity);	
		}

		///<summary>
		/// Deletes the Entity
		///</summary>
		///<param name="entity">The Entity to delete.</param>		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((ValorCampo) entity);
		}

		///<summary>
		/// Cancels the Entity. Rolls backs any pending changes.
		///</summary>
		///<param name="entity">The Entity to cancel.</param>		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		///<summary>
		/// Retrieves the entity based on it's primary key.
		///</summary>
		///<param name="key">The Entity unique key.</param>		
		public object GetByPrimaryKey(object key)	
		{
			// A null key yields null rather than an exception, and so does a key whose text is not
			// an integer.
			if(key == null)
				return null;
				
			// An int key goes straight through; any other type is turned into text and parsed,
			// e.g. the string "42" or a long 42 both load row 42.
			if(key is int)
			{
				return GetByIdValorCampo((int)key);
			}
			
			int keyValue;
			bool succeeded = int.TryParse(key.ToString(), out keyValue);
			
			if(!succeeded)
				return null;
				
			return GetByIdValorCampo(keyValue);
		}

		///<summary>
		/// Returns an IList of ValorCampo using a where clause and order by clause.
		///</summary>
		///<param name="whereClause">The where criteria.</param>
		///<param name="orderBy">The order by criteria.</param>		
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause text is used as the filter expression as given, so the caller must
			// supply valid SQL-92 for the provider.
			return Find(new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy);
		}
		
		#endregion
		
	
		#region IService Members

		///<summary>
		/// Returns the Type of the service.
		///</summary>
		public Type GetEntityType()
		{
			return typeof(ValorCampo);
		}
		
		#endregion

		#region Get Methods


		///<summary>
		/// 	Gets all rows from the datasource.
		///</summary>
		public override Obvobex.Altrix.Model.TList<ValorCampo> GetAll()
		{
			Obvobex.Altrix.Model.TList<ValorCampo> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);						
				list = provider.ValorCampoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}
			
			return list;
		}
		
		#endregion
		
		#region Find Methods
		
		#region Find - type-safe versions
		
		/// <summary>
		///	Finds rows in the datasource that satisfy the specified SQL-92 style WHERE clause. 	
		/// </summary>
		/// <remarks>
		///	<code>
		/// 	SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		/// 	parameters.AddParameter(DA.MyOtherEntity.IdParameter());
		/// 	parameters.AddParameter(DA.MyEntity.IsActiveParameter());
		/// 	parameters.AddParameter(DA.MyEntity.NameParameter());
		/// 	parameters.AddParameter(DA.MyEntity.ZipCodeParameter());
		/// </code>
		///</remarks>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Find(string whereClause)
		{
			// Find with a plain where clause runs through Search with no ordering; the cast yields
			// null if Search returns something other than a TList.
			return Search(whereClause, null) as Obvobex.Altrix.Model.TList<ValorCampo>;
		}

		/// <summary>
		///	Finds rows in the datasource that satisfy the specified SQL-92 style WHERE clause. 	
		/// </summary>
		/// <remarks>
		///	<code>
		/// 	SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		/// 	parameters.AddParameter(DA.MyOtherEntity.IdParameter());
		/// 	parameters.AddParameter(DA.MyEntity.IsActiveParameter());
		/// 	parameters.AddParameter(DA.MyEntity.NameParameter());
		/// 	parameters.AddParameter(DA.MyEntity.ZipCodeParameter());
		/// </code>
		///</remarks>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	Finds rows in the datasource that satisfy the specified SQL-92 style WHERE clause.
		/// </summary>
		/// <remarks>
		///	<code>
		/// 	SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		/// 	parameters.AddParameter(DA.MyOtherEntity.IdParameter());
		/// 	parameters.AddParameter(DA.MyEntity.IsActiveParameter());
		/// 	parameters.AddParameter(DA.MyEntity.NameParameter());
		/// 	parameters.AddParameter(DA.MyEntity.ZipCodeParameter());
		/// </code>
		///</remarks>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<ValorCampo> list = null;			
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			
				list = provider.ValorCampoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}
			
			return list;
		}
		
		#endregion
		
		#endregion

		#region Insert Methods
		
		///<summary>
		///	Inserts an <see cref=" ValorCampo"/> object using a transaction.
		///</summary>
		///<param name="entity">An instance of ValorCampo 
		///	object.</param>
		///<returns>returns <c>true</c> if successful, <c>false</c> otherwise.</returns>
		public override bool Insert(ValorCampo entity)
		{
			bool returnResult = false;
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			
			try
			{	
				Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider;		
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);
				returnResult = transactionEnabledProvider.ValorCampoProvider.Insert(
					localTransactionManager,
					entity);
					
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
			
			return returnResult;
		}

		///<summary>
		///	Inserts multiple rows in the database using transactions.
		///</summary>
		///<param name="entityCollection">TList&lt;ValorCampo&gt; collection of ValorCampo to insert.</param>
		///<returns>returns the inserted collection if successful, <c>false</c> otherwise</returns>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Insert(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection)
		{
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider = null;

			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);

				#region Updatable backingList
				
				List<EntityBase> backingList = new List<EntityBase>();
				
				foreach(EntityBase ent in entityCollection)
				{	 
					backingList.Add(ent);
				}
				#endregion

				transactionEnabledProvider.ValorCampoProvider.Insert(localTransactionManager, entityCollection);
					
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(backingList, "Insert");

				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}	
			
			// Returns the same collection passed in, also when the insert failed and the exception
			// was swallowed, so the return value says nothing about success.
			return entityCollection;		
		}
		
		#endregion
		
		#region Update Methods

		///<summary>
		///	Updates an <see cref=" ValorCampo"/> object using a transaction.
		///</summary>
		///<param name="entity">An instance of ValorCampo 
		///	object.</param>
		///<returns>returns <c>true</c> if successful, <c>false</c> otherwise.</returns>
		public override bool Update(ValorCampo entity)
		{
			bool returnResult = false;
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;			
			
			try
			{	
				Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider;		
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);
				returnResult = transactionEnabledProvider.ValorCampoProvider.Update(
					localTransactionManager,
					entity);
					
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
				
			return returnResult;
		}
		
		///<summary>
		///	Update multiple rows in the database using transactions.
		///</summary>
		///<param name="entityCollection">TList&lt;ValorCampo&gt; collection of ValorCampo to save.</param>
		///<returns>returns the updated collection if successful, <c>false</c> otherwise</returns>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Update(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection)
		{					
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider = null;

			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);

				#region Updatable backingList
				
				List<EntityBase> backingList = new List<EntityBase>();
				
				foreach(EntityBase ent in entityCollection)
				{	 
					backingList.Add(ent);
				}
				#endregion

				transactionEnabledProvider.ValorCampoProvider.Update(localTransactionManager, entityCollection);
					
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(backingList, "Update");

				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
			
			return entityCollection;						
		}

		///<summary>
		/// Updates a row in the data store using a light transaction. 
		///</summary>
		///<param name="entity">An instance of <c>ValorCampo</c>.</param>
		///<returns>Returns the updated <c>ValorCampo</c> instance.</returns>
		public override  ValorCampo Save(ValorCampo entity)
		{
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider;
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);
				transactionEnabledProvider.ValorCampoProvider.Save(localTransactionManager, entity);
				
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		///<summary>
		/// Updates multiple rows in the data store using a light transaction. 
		///</summary>
		///<param name="entityCollection">An instance of <c>TList&lt;ValorCampo&gt;</c>.</param>
		///<returns>Returns the updated <c>TList&lt;ValorCampo&gt;</c> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Save(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection)
		{
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider = null;

			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);

				#region Updatable backingList
				
				List<EntityBase> backingList = new List<EntityBase>();
				
				foreach(EntityBase ent in entityCollection)
				{	 
					backingList.Add(ent);
				}
				#endregion

				transactionEnabledProvider.ValorCampoProvider.Save(localTransactionManager, entityCollection);
				
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(backingList, "Update");

				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes an <see cref=" ValorCampo"/> object using a transaction
		///</summary>
		///<param name="entity">An instance of ValorCampo 
		///	object.</param>
		///<returns>returns <c>true</c> if successful, <c>false</c> otherwise.</returns>
		public override bool Delete(ValorCampo entity)
		{									
			bool returnResult = false;
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;						

			try
			{	
				Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider;		
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);
				returnResult = transactionEnabledProvider.ValorCampoProvider.Delete(localTransactionManager, entity);
					
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
					
				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
							
			return returnResult;		
		}

		///<summary>
		///	Deletes multiple rows in the database using transactions.
		///	Each deletion is handled in a atomic way.
		///</summary>
		///<param name="entityCollection">TList&lt;ValorCampo&gt; collection of ValorCampo to save.</param>
		///<returns>returns the deleted collection if successful, <c>null</c> otherwise</returns>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> Delete(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection)
		{
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider = null;

			try
			{
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);

				#region Updatable backingList
				
				List<EntityBase> backingList = new List<EntityBase>();
				
				foreach(EntityBase ent in entityCollection)
				{	 
					backingList.Add(ent);
				}
				#endregion

				transactionEnabledProvider.ValorCampoProvider.Delete(localTransactionManager, entityCollection);
				
				// Sync
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(backingList, "Delete");

				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
					
			return entityCollection;
		}
		
		#endregion
		
		#region Custom Delete Methods

		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(ValorCampoKey key)
		{
			// Without a loaded entity on the key an empty stamp array is passed; what the provider
			// does with an empty stamp is up to the provider.
			return Delete(key.IdValorCampo, (key.Entity != null) ? key.Entity.IdSysStamp : new byte[0]);
		}

		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idValorCampo"></param>
		/// <param name="_idSysStamp"></param>
		///<returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idValorCampo, byte[] _idSysStamp)
		{
			bool returnResult = false;
			bool enableTransaction = false;
			TransactionManager localTransactionManager = null;
			
			try
			{	
				Obvobex.Altrix.Data.SqlNetTiersProvider transactionEnabledProvider;
				localTransactionManager = HandleTransactionAndProviderSetup(localTransactionManager, out enableTransaction, out transactionEnabledProvider);
				// Unlike the other write methods this delete by key and stamp never calls the sync
				// service, so deletions made through it are not synchronized.
				returnResult = transactionEnabledProvider.ValorCampoProvider.Delete(localTransactionManager, _idValorCampo, _idSysStamp);
				
				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(localTransactionManager, enableTransaction);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(localTransactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}					
			return returnResult;
		}
	
		#endregion
			
		#region DeepLoad Methods
	
		/// <summary>
		/// Deep Loads a <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="_idCampo"></param>
		/// <param name="deep">an instance of <see cref="ValorCampo"/>.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Filter for child types</param>
		/// <returns>SHOULD MOVE TO BUSINESS LOGIC</returns>
		public virtual Obvobex.Altrix.Model.TList<ValorCampo> DeepLoadByIdCampo(int _idCampo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The flag read here is never used afterwards; the load and deep load each set up
			// their own transaction handling.
			bool transactionOwner = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.TList<ValorCampo> tmp = GetByIdCampo(_idCampo);
			
			// A missing row gives null, and null is returned without attempting a deep load.
			if ( tmp != null ) 
			{ 
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		/// <summary>
		/// Deep Loads a <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="_idValorCampo"></param>
		/// <param name="deep">an instance of <see cref="ValorCampo"/>.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Filter for child types</param>
		/// <returns>SHOULD MOVE TO BUSINESS LOGIC</returns>
		public virtual ValorCampo DeepLoadByIdValorCampo(int _idValorCampo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionOwner = ConnectionScope.Current.HasTransaction;
			ValorCampo tmp = GetByIdValorCampo(_idValorCampo);	
			
			if ( tmp != null ) 
			{ 
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			
			return tmp;
		}
		
		#endregion
		
		#region DeepLoad By Method
		/// <summary>
		/// 	Deep Loads the <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ValorCampo"/> object to Deep Load.</param>
		public virtual void DeepLoad(ValorCampo entity)
		{
			// Shallow load of direct children only, with no child-type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ValorCampo"/> object for which to recursively load all collection properties.</param>
		/// <param name="deep">if set to <c>true</c>, load all nested child properties.</param>
		public virtual void DeepLoad(ValorCampo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Loads the <see cref="ValorCampo"/> object.
		/// </summary>
		///	<param name="entity"><see cref="ValorCampo"/> instance</param>
		/// <param name="deep">Boolean. if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type[] of child types to load.</param>
		public virtual void DeepLoad(ValorCampo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// Retrieve all SQL successful SqlNetTiersProvider up the provider pattern decorator stack
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);				
				provider.ValorCampoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{				
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValorCampo"/> collection object to Deep Load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="ValorCampo"/> for which to recursively load all collection properties.</param>
		/// <param name="deep">if set to <c>true</c>, load all nested child properties.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// 	Deep Loads the <see cref="ValorCampo"/> object.
		/// </summary>
		///	<param name="entityCollection">TList of <see cref="ValorCampo"/> instance to load.</param>
		/// <param name="deep">Boolean. if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type[] of types not to load.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// Retrieve all SQL successful SqlNetTiersProvider up the provider pattern decorator stack
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);				
				provider.ValorCampoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;		
			}	
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save <see cref="ValorCampo"/> children associations and the <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ValorCampo"/> object to save.</param>
		/// <returns>Returns Success</returns>
		public override bool DeepSave(ValorCampo entity)
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
	
		/// <summary>
		/// 	<para>Deep Save the entire object graph of the <see cref="ValorCampo"/> object with criteria based fine tuning:</para>
		/// 	<para>
		///			<b>Deep Save Query Example:</b>
		///			Save objects that match a custom <see cref="Obvobex.Altrix.Data.SqlFilterParameter"/> query.
		///			E.g. PersonProvider.DeepSave(transactionManager, person, DeepSaveType.IncludeChildren, typeof(TList&lt;Address&gt;), CriteriaParameter.CreateDynamicParameter(AddressColumn.City, OperatorParameter.Contains, "Beverly Hills"));
		///     </para>
		/// </summary>
		/// <param name="entity">An instance of type ValorCampo to save.</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance that lists the bit flags of the object graph to save.</param>
		/// <param name="childTypes">An array of types for building a child type collection. Supported types include: <c>TList&lt;&gt; or SqlFilterParameter</c>.</param>
		/// <remarks>Takes advantage of new Generics feature in C# 2.0</remarks>
		public override bool DeepSave(ValorCampo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool retVal = false;
			TransactionManager transactionManager = null;
			bool isTransactionActive = false;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out provider);
				// Deep save commits only when this call started the transaction; no sync
				// notification is sent for deep saves.
				retVal = provider.ValorCampoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
	
				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch(Exception ex)
			{ 
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Deep Save <see cref="ValorCampo"/> children associations and the <see cref="ValorCampo"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValorCampo"/> collection to save.</param>
		/// <returns>Returns Success</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	<para>Deep Save the entire object graph of the <see cref="ValorCampo"/> object with criteria based fine tuning:</para>
		/// 	<para>
		///			<b>Deep Save Query Example:</b>
		///			Save objects that match a custom <see cref="Obvobex.Altrix.Data.SqlFilterParameter"/> query.
		///			E.g. PersonProvider.DeepSave(transactionManager, person, DeepSaveType.IncludeChildren, typeof(TList&lt;Address&gt;), CriteriaParameter.CreateDynamicParameter(AddressColumn.City, OperatorParameter.Contains, "Beverly Hills"));
		///     </para>
		/// </summary>
		/// <param name="entityCollection">An instance of type <see cref="ValorCampo"/> to save.</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance that lists the bit flags of the object graph to save.</param>
		/// <param name="childTypes">An array of types for building a child type collection. Supported types include: <c>TList&lt;&gt; or SqlFilterParameter</c>.</param>
		/// <remarks>Takes advantage of new Generics feature in C# 2.0</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<ValorCampo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool retVal = false;
			TransactionManager transactionManager = null;
			bool isTransactionActive = false;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionActive, out provider);
				retVal = provider.ValorCampoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
	
				// if localTransactionManager is null we can auto commit,  
				// we should not auto-commit if transactionManager is not null
				// because we do not have control over the transactionManager object
				HandleTransactionCommit(transactionManager, isTransactionActive);
			}
			catch(Exception ex)
			{ 
				// Rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// perform exception handling
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;	
			}
			
			return retVal;
		}
		#endregion
		
	} // end class
	
	
	
} // end namespace

#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation of the <see cref="Obvobex.Altrix.Model.TipoPlan"/> enity. 
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class TipoPlanServiceBase : ServiceBase<TipoPlan, TipoPlanKey>, IEntityServiceModel
	{

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanServiceBase"/> class.
		/// </summary>
		public TipoPlanServiceBase()
		{
		}
		#endregion
		
		#region Factory Create Method
		
		/// <summary>
		///		Create a new <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance filling the Properties from the specefied values.
		/// </summary>
		/// <remarks>
		///		Add custom validation rules in the OnValidate method in the partial <see cref="Obvobex.Altrix.Model.TipoPlan"/> class.
		/// </remarks>
		public static TipoPlan CreateTipoPlan(int _idTipoPlan, string _tipoPlan, string _descripcion)
		{
			// Only the three given fields are set; anything else on the new instance keeps
			// whatever TipoPlan gives it by default.
			TipoPlan item = new TipoPlan();
			item.IdTipoPlan = _idTipoPlan;
			item.TipoPlan = _tipoPlan;
			item.Descripcion = _descripcion;
			return item;
		}
		#endregion
	
		#region Helper method	

		/// <summary>
		/// 	Deprecated. Refers to <see cref="GetByIdTipoPlan(System.Int32)"/> method.
		/// </summary>	
		public override TipoPlan Get(TipoPlanKey key)
		{
			// The key is dereferenced with no null check, so a null key fails here before any data
			// access starts.
			return GetByIdTipoPlan(key.IdTipoPlan);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_Plan_1 index.
		/// </summary>
		/// <param name="_idTipoPlan"></param>
		/// <returns>Returns an instance of the <see cref="TipoPlan"/> class.</returns>
		public virtual TipoPlan GetByIdTipoPlan(System.Int32 _idTipoPlan)
		{
			TipoPlan _value = null;			

			#region Skinned Method Implementation
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			// Reads never commit. They use the setup overload without the transaction-support
			// flag, so they run in whatever transaction context is current.
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
						
				_value = _provider.TipoPlanProvider.GetByIdTipoPlan(transactionManager, _idTipoPlan);

			}
			catch(Exception exc_rec)
			{
				// The rollback happens before the exception policy is consulted. If the policy
				// returns false, the exception is swallowed and the method returns null, as if no
				// row matched.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			return _value;
			#endregion
		}

        
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="TipoPlan"/> instances.</returns>
		public IList Get()
		{
			// Returns the same TList as GetAll, exposed as a non-generic IList.
			return GetAll();
		}


		/// <summary>
		/// 	Creates a new <see cref="TipoPlan"/> instance.
		/// </summary>
		/// <returns>Returns a new <see cref="TipoPlan"/> instance.</returns>
		public virtual object Add()
		{
			// The instance comes from AppService and is not persisted until it is saved.
			return AppService.Create<TipoPlan>();
		}


		/// <summary>
		/// 	Saves the specified <see cref="TipoPlan"/> entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a TipoPlan, before any
			// transaction is opened.
			Save((TipoPlan) entity);
		}
		
		
		/// <summary>
		/// 	Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>Returns true is the entity as been successfully deleted, otherwise return false</returns>
		public bool DeleteEntity(object entity)
		{
			// As with SaveEntity, a non-TipoPlan argument fails at the cast rather than returning
			// false.
			return Delete((TipoPlan) entity);
		}
		
		
		/// <summary>
		/// 	Cancels the instance.
		/// </summary>
		/// <param name="entity">The entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}


		/// <summary>
		/// 	Gets an instance of <see cref="TipoPlan"/> from a primary key data.
		/// </summary>
		/// <param name="key">The primary key data.</param>
		/// <returns>The current instance from the specified primary key data.</returns>
		public object GetByPrimaryKey(object key)
		{
             // A null key returns null without touching the data source.
             if (key == null) return null;
                    
                // Try with INT
					if (key is int)
						return GetByIdTipoPlan((int)key);
				
                // Non-int keys are matched through their text form. For example, the string "42"
                // or the long 42L both become 42, while "abc" or "4.2" fall through and return
                // null.
                int Intidtipoplan;
                if (Int32.TryParse(key.ToString(), out Intidtipoplan))
                {
                    return GetByIdTipoPlan(Intidtipoplan);
                }

			return null;
		}


		/// <summary>
		/// 	Searches rows from the datasource.
		/// </summary>
		/// <param name="whereClause">The where clause of the condition data.</param>
		/// <param name="orderBy">The orderBy clause of the condition data.</param>
		/// <returns>Returns a typed collection of <see cref="TipoPlan"/> instances.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression, so it must
			// already be valid for the provider.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}


		/// <summary>
		/// 	Gets the <see cref="T:System.Type"/> of the <see cref="Obvobex.Altrix.Model.TipoPlan"/> class represented by the service.
		/// </summary>
		/// <returns>Returns the <see cref="T:System.Type"/> of the <see cref="Obvobex.Altrix.Model.TipoPlan"/> class represented by the service.</returns>
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.TipoPlan);
		}
		#endregion
		
		#region Get By Foreign Key Functions	
		#endregion

		#region GetAll Methods

		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances.</returns>
		/// <remarks>It is recommended to use the <code>Find(whereClause As string)</code> or <code>Find(filter As IFilterParameterCollection)</code> method.</remarks>
		public override TList<TipoPlan> GetAll()
		{
			TList<TipoPlan> _tipoPlanCollection = null;

			#region Skinned Method Implementation

			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
				_tipoPlanCollection = _provider.TipoPlanProvider.GetAll(transactionManager);
			}
			catch(Exception exc_rec)
			{
				// If the exception is swallowed by the policy, the caller gets null rather than an
				// empty collection.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{										
					throw;
				}
				
			}				
			return _tipoPlanCollection;
			#endregion 
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Finds rows from the datasource.
		/// </summary>
		/// <param name="whereClause">The where clause of the condition data.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances.</returns>
		/// <remarks>Use this one if you can't find rows using the filter collection.</remarks>
		public virtual TList<TipoPlan> Find(string whereClause)
		{
			// The "as" cast yields null if Search returns anything other than a TList<TipoPlan>,
			// including when it returns null after a swallowed exception.
			return Search(whereClause, null) as TList<TipoPlan>;
		}
		        
		/// <summary>
		/// 	Finds rows from the datasource.
		/// </summary>
		/// <param name="parameters">The filter collection of the condition data.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances.</returns>
		/// <remarks>Use this method if you can filter properly using the filter collection instead of by passing a whereClause.
		/// Both queries will run fine but the filter parameters will allow avoiding SQL Injection</remarks>
		public virtual TList<TipoPlan> Find(IFilterParameterCollection parameters)
		{
			// The null order string is cast so that this call resolves to the (parameters, string)
			// overload.
			return Find(parameters, null as string);
		}

		/// <summary>
		/// 	Finds rows from the datasource.
		/// </summary>
		/// <param name="parameters">The filter collection of the condition data.</param>
		/// <param name="orderBy">The orderBy clause of the condition data.</param>				
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances.</returns>
		/// <remarks>Use this method if you can filter properly using the filter collection instead of by passing a whereClause.
		/// Both queries will run fine but the filter parameters will allow avoiding SQL Injection</remarks>
		public virtual TList<TipoPlan> Find(IFilterParameterCollection parameters, string orderBy)
		{				
			#region Skinned Method Implementation
			TransactionManager transactionManager = null; 
			TList<TipoPlan> _tipoPlanCollection = null;

			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

                // A null orderBy leaves the ordering to the provider.
                _tipoPlanCollection = _provider.TipoPlanProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{										
					throw;
				}
				
			}				
			return _tipoPlanCollection;
			#endregion
		}
		#endregion

		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance into the datasource.
		/// </summary>		
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance to insert.</param>
		public override bool Insert(TipoPlan entity)
		{
			bool _result = false;
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Insert, update, save and delete use the overload that reports transaction
				// support, because they must commit on success.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);
				// Call the corresponding method in the data access provider.
				_result = _provider.TipoPlanProvider.Insert(transactionManager, entity);

				// Sync下载专用
		        AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Insert");
				// The sync call sits inside the try and before the commit. A failure in the sync
				// service rolls the insert back, and nothing is committed until sync has been
				// told. If no ISyncService is registered, the null-conditional call skips
				// notification and the insert still commits.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The result stays false when the exception policy swallows an error.
			return _result;
			#endregion
		}

		/// <summary>
		///	Inserts a collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances to insert.</param>		
		public virtual TList<TipoPlan> Insert(TList<TipoPlan> entityCollection)
		{				
			#region Skinned Method Implementation

			// Collection inserts follow the same rule as single inserts: the rows and the sync
			// notification succeed or fail together, in one transaction.
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);

				// Sync下载专用
                List<EntityBase> entityList = new List<EntityBase>();
                // The members are copied before the provider call, so the sync list holds the
                // entities exactly as they were passed in, typed as EntityBase for the sync
                // service.
                foreach (var each in entityCollection)
                {
                    entityList.Add(each);
                }
	            
				// Call the corresponding method in the data access provider.
				_provider.TipoPlanProvider.Insert(transactionManager, entityCollection);

                // Notification is sent once for the whole batch, after the provider call and
                // before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList,"Insert");
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The same collection instance is returned even when an error is swallowed. Its
			// contents therefore do not prove the insert happened.
			return entityCollection;
			#endregion
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance to update.</param>
		/// <remarks>
		///		The entity must exits in the datasource othewise it will throw an exception.
		///		To insert a new of entity in the datasource, use the Insert method instead.
		/// </remarks>
		public override bool Update(TipoPlan entity)
		{
			bool _result = false;
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// The update fails and rolls back if the entity does not exist. See the remarks
				// above.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);
				
				// Call the corresponding method in the data access provider.
				_result = _provider.TipoPlanProvider.Update(transactionManager, entity);

				// Sync下载专用
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Update");
				// As with inserts, the sync runs before the commit, so a sync failure undoes the
				// update.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			return _result;
			#endregion
		}

		/// <summary>
		///	Updates a collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances to update.</param>		
		public virtual TList<TipoPlan> Update(TList<TipoPlan> entityCollection)
		{				
			#region Skinned Method Implementation

			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);

				// Sync下载专用
                List<EntityBase> entityList = new List<EntityBase>();
                // The list is taken before the provider call, so the sync service receives every
                // member that was passed in.
                foreach (var each in entityCollection) 
                {
                    entityList.Add(each);
                }
	            
				// Call the corresponding method in the data access provider.
				_provider.TipoPlanProvider.Update(transactionManager, entityCollection);

                // The whole batch is reported as "Update" in a single call, ahead of the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList,"Update");
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The input collection is returned even if the operation rolled back and the policy
			// swallowed the error.
			return entityCollection;
			#endregion
		}

		#endregion
		
		#region Save Methods
		/// <summary>
		///	Saves a <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance to save.</param>
		/// <returns>Returns the saved instance.</returns>
		/// <remarks>
		///		To insert a new <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance into the datasource, you could use the "Insert" method instead.
		///		To update an existing <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance, you could also use "Update" method instead.
		/// </remarks>
		public override TipoPlan Save(TipoPlan entity)
		{
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;		
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Save may insert or update at the provider's discretion.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);
				
				// Call the corresponding method in the data access provider.
				_provider.TipoPlanProvider.Save(transactionManager, entity);

				// Sync下载专用
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Update");
				// Sync is always told "Update" here, whichever the provider did, and it is told
				// before the commit.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The entity is returned as passed, whether or not the save committed.
			return entity;
			#endregion
		}
		
		/// <summary>
		///	Saves a collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances to save.</param>
		/// <returns>Returns the saved collection.</returns>
		/// <remarks>
		///		To insert a new <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance into the datasource, you could use the "Insert" method instead.
		///		To update an existing <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance, you could also use "Update" method instead.
		/// </remarks>
		public virtual TList<TipoPlan> Save(TList<TipoPlan> entityCollection)
		{
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;		
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);

				// Sync下载专用
                List<EntityBase> entityList = new List<EntityBase>();
                // The members are captured before the provider call, for the batch sync
                // notification.
                foreach (var each in entityCollection) 
                {
                    entityList.Add(each);
                }
				
				// Call the corresponding method in the data access provider.
				_provider.TipoPlanProvider.Save(transactionManager, entityCollection);

                // One batch notification labelled "Update" is sent for every member, before the
                // commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList,"Update");
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The same instance is returned regardless of the outcome.
			return entityCollection;
			#endregion
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance to delete.</param>
		/// <remarks>
		/// Delete a <see cref="Obvobex.Altrix.Model.TipoPlan"/> instance from the datasource using the <see cref="Obvobex.Altrix.Model.TipoPlanKey"/> primary key.
		///</remarks>
		public override bool Delete(TipoPlan entity)
		{
			bool _result = false;
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Removal is matched by the entity's primary key. See the remarks above.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);
				
				// Call the corresponding method in the data access provider.
				_result = _provider.TipoPlanProvider.Delete(transactionManager, entity);

				// Sync下载专用
		        AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Delete");
				// The delete notification precedes the commit, so a sync failure restores the row.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			return _result;
			#endregion
		}

		/// <summary>
		///	Deletes a collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.TipoPlan"/> instances to delete.</param>		
		public virtual TList<TipoPlan> Delete(TList<TipoPlan> entityCollection)
		{				
			#region Skinned Method Implementation

			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);

				// Sync下载专用
                List<EntityBase> entityList = new List<EntityBase>();
                // The entities are captured before the provider call, so the notification still
                // has every member after the delete.
                foreach (var each in entityCollection) 
                {
                    entityList.Add(each);
                }
	            
				// Call the corresponding method in the data access provider.
				_provider.TipoPlanProvider.Delete(transactionManager, entityCollection);

                // One "Delete" notification covers the whole batch, ahead of the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList,"Delete");
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			return entityCollection;
			#endregion
		}

		/// <summary>
		/// 	Deletes an instance of <see cref="TipoPlan"/> from the datasource using the key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns <c>true</c> if successful; otherwise, <c>false</c>.</returns>
		public bool Delete(TipoPlanKey key)
		{
			// The key is dereferenced without a check, so a null key throws here.
			return Delete(key.IdTipoPlan);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns <c>true</c> if operation suceeded otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTipoPlan"></param>
		public virtual bool Delete(System.Int32 _idTipoPlan)
		{
			bool _result = false;
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);
				// Call the corresponding method in the data access provider.
				_result = _provider.TipoPlanProvider.Delete(transactionManager, _idTipoPlan);
				// Commit follows the provider result even when that result is false.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			return _result;
			#endregion
		}

		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_Plan_1 index.
		/// 	Fill the properties of complexes instances with the compliant data in the datasource.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TipoPlan"/> class.</returns>		
		public virtual TipoPlan DeepLoadByIdTipoPlan(System.Int32 _idTipoPlan, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The row is fetched first, and children are loaded only when it exists. An unknown id
			// returns null without a deep-load call.
			bool hasTransaction =  ConnectionScope.Current.HasTransaction;
			TipoPlan entity = GetByIdTipoPlan(_idTipoPlan);
			if (entity != null)
			{				
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#region DeepLoad By TList<> Methods

		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref='Obvobex.Altrix.Model.TipoPlan'/> instance.</param>
		public virtual void DeepLoad(TipoPlan entity)
		{
			// Convenience form: a shallow load with Include and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref='Obvobex.Altrix.Model.TipoPlan'/> instance.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TipoPlan entity, bool deep)
		{
			// Include with an empty child-type list, with depth taken from the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref='Obvobex.Altrix.Model.TipoPlan'/> instance.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the childs to load.</param>
		public virtual void DeepLoad(TipoPlan entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Skinned Method Implementation
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Like the reads, this uses the setup overload without the support flag and never
				// commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				_provider.TipoPlanProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			#endregion
		}

		/// <summary>
		/// Deep Loads the specifiec collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		public virtual void DeepLoad(TList<TipoPlan> entityCollection)
		{
			// Shallow Include load with no child types, applied to the whole collection.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Loads the specifiec collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<TipoPlan> entityCollection, bool deep)
		{
			// Include with no child types, using the depth the caller asked for.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Loads the specifiec collection.
		/// </summary>
		/// <param name="entityCollection">The collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the childs to load.</param>
		public override void DeepLoad(TList<TipoPlan> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Skinned Method Implementation
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// The whole collection is deep-loaded in one provider call under the current
				// transaction context.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				_provider.TipoPlanProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			#endregion
		}
		#endregion
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the specifeid <see cref="TipoPlan"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref='Obvobex.Altrix.Model.TipoPlan'/> instance.</param>
		public override bool DeepSave(TipoPlan entity)
		{
			// Defaults to Include with an empty child-type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[0]{});

		}
		
		/// <summary>
		/// Deep Save the specifeid <see cref="TipoPlan"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref='Obvobex.Altrix.Model.TipoPlan'/> instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the childs to save.</param>
		public override bool DeepSave(TipoPlan entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Deep saves commit, but make no sync call, unlike Insert, Update, Save and
				// Delete.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);

				// Call the corresponding method in the data access provider.
				result = _provider.TipoPlanProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit happens even if the provider returned false.
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The result stays false when the exception policy swallows an error.
			return result;
			#endregion
		}
		
		#region DeepSave By TList<> Methods

		/// <summary>
		/// Deep Save the specifeid collection.
		/// </summary>
		public virtual bool DeepSave(TList<TipoPlan> entityCollection)
		{
			// Defaults to Include with an empty child-type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Save the specifeid collection.
		/// </summary>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the childs to save.</param>
		public override bool DeepSave(TList<TipoPlan> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			#region Skinned Method Implementation
			bool _isTransactionSupported = false;
			TransactionManager transactionManager =  null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTransactionSupported, out _provider);

				// Call the corresponding method in the data access provider.
				result = _provider.TipoPlanProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isTransactionSupported);
			}
			catch(Exception exc_rec)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc_rec, layerExceptionPolicy))
				{					
					throw;
				}
				
			}				
			// The result is false if the provider reported failure or the error was swallowed.
			return result;
			#endregion
		}	
		#endregion
		#endregion
	} // end class
} // end namespace

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to provide services to the <see cref="FamiliaNC"/>
	/// and potentially overriden in the child class.
	/// </summary>	
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class FamiliaNCServiceBase : ServiceBase<FamiliaNC, FamiliaNCKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaNCServiceBase"/> class.
		/// </summary>
		public FamiliaNCServiceBase() : base() {}
		#endregion Constructors

		#region Get By Foreign Keys

		/// <summary>
		/// Creates a new FamiliaNC& initialize it
		/// </summary>
		/// <returns>FamiliaNC.</returns>
		public static FamiliaNC CreateFamiliaNC(string _idFamiliaNC, string _familia, string _observaciones, int? _idTipoAfectacion)
		{
			// Only sets the fields; nothing is saved until Insert or Save is called.
			FamiliaNC entity = new FamiliaNC();
			entity.IdFamiliaNC = _idFamiliaNC;
			entity.Familia = _familia;
			entity.Observaciones = _observaciones;
			entity.IdTipoAfectacion = _idTipoAfectacion;
			return entity;

		}

		/// <summary>
		///	Gets a TList of FamiliaNC? records from the datasource 
		/// via the Source_idTipoAfectacion property.
		/// </summary>
		/// <param name="_idTipoAfectacion">int</param>
		/// <remarks>
		///			You must not call the Dispose method of this instance.
		///		</remarks>
		/// <returns>A TList of FamiliaNC records.</returns>
		public virtual TList<FamiliaNC> GetByIdTipoAfectacion(int? _idTipoAfectacion)
		{
			TList<FamiliaNC> entityList = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider tmpProvider = null;
		
			try
			{
				// Reads join the current connection scope's transaction if there is one. A failed
				// read rolls that transaction back, so the caller's pending writes are lost too.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpProvider);
				entityList = new TList<FamiliaNC>(tmpProvider.FamiliaNCProvider.GetByIdTipoAfectacion(transactionManager, _idTipoAfectacion));
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, the method returns null rather than an
				// empty list.
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}

			return entityList;			
		}


 
		#endregion Get By Foreign Keys
		#region Get By Key
		/// <summary>
		/// 	<para>Gets <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance based on Key.</para>
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</param>
		/// <returns><see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</returns>
		public override FamiliaNC Get(FamiliaNCKey key)
		{
			// Only IdFamiliaNC is used from the key, and a null key throws NullReferenceException.
			return GetByIdFamiliaNC(key.IdFamiliaNC);
		}

		/// <summary>
		/// 	<para>Gets a <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</para>
		/// </summary>
		/// <remarks>
		///		<para>Based on the primary key:</para>
		///		<list type="bullet">
		///		#region IdFamiliaNC
		///			<item>
		///				<term>IdFamiliaNC</term>
		///				<description>(string)</description>
		///			</item>
		///		#endregion
		///		</list>
		///		<para>Gets a <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</para>
		/// </remarks>
		/// <returns><see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</returns>			
		public virtual FamiliaNC GetByIdFamiliaNC(string _idFamiliaNC)
		{
			FamiliaNC entity = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider tmpProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpProvider);
				entity = tmpProvider.FamiliaNCProvider.GetByIdFamiliaNC(transactionManager, _idFamiliaNC);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}

			return entity;
		}
		#endregion

		#region IEntityServiceModel Interface
		public System.Collections.IList Get()
		{
			// The cast with "as" gives null if GetAll returned null after a swallowed exception.
			return this.GetAll() as System.Collections.IList;
		}

		/// <summary>
		/// Add a new FamiliaNC
		/// </summary>
		/// <returns>new instance of type FamiliaNC</returns>
		public virtual object Add()
		{
			return AppService.Create<FamiliaNC>();
		}

		/// <summary>
		/// Save a FamiliaNC
		/// </summary>
		/// <param name="entity">An instance of FamiliaNC to Save</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a FamiliaNC.
			Save((FamiliaNC)entity);
		}

		/// <summary>
		/// Deletes the specified FamiliaNC entity.
		/// </summary>
		/// <param name="entity">An instance of FamiliaNC to delete</param>
		/// <returns>
		/// <c>true</c> if success; otherwise <c>false</c>.
		/// </returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((FamiliaNC)entity);
		}
		
		/// <summary>
		/// Cancel an entity in Add
		/// </summary>
		/// <param name="entity">An instance of FamiliaNC to cancel</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity
		/// </summary>
		/// <param name="key">An key of FamiliaNC to Get</param>
		/// <returns>An instance of FamiliaNC</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database. A key that is not a string
			// throws InvalidCastException.
			if (key == null) return null;
			return GetByIdFamiliaNC((string)key);
		}
		
		/// <summary>
		/// Searchs a list according to where and order clause.
		/// </summary>
		/// <param name="whereClause">A whereClause</param>
		/// <param name="orderBy">A order by clause.</param>
		/// <returns>A List of FamiliaNC</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The where clause is passed through as the filter expression exactly as given, with
			// no validation, in the filter syntax of EntityFilter.
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the service for the entity in charge
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(FamiliaNC);
		}
		#endregion
		
		#region Find

		/// <summary>
		/// Gets the all items.
		/// </summary>
		/// <returns>Returns a typed collection of FamiliaNC objects.</returns>
		public override TList<FamiliaNC> GetAll()
		{
			TList<FamiliaNC> entityList = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider tmpProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpProvider);
				entityList = tmpProvider.FamiliaNCProvider.GetAll(transactionManager);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Finds FamiliaNC instances using a custom filter.
		/// 	For more info on filter clause syntax check the <seealso cref="EntityFilter"/>
		/// </summary>		
		/// <param name="whereClause">A <see cref="string"/> instance that contains the WHERE clause for filtering results.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.FamiliaNC"/>. If no records were found with the specified filter, an empty list is returned</returns>		
		public virtual TList<FamiliaNC> Find(string whereClause)
		{
			// The direct cast relies on Find returning TList<FamiliaNC>. A null result from a
			// swallowed exception passes through as null.
			return (TList<FamiliaNC>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds entities based on the filters given as a parameter
		/// </summary>
		/// <param name="parameters">A SqlFilterParameterCollection containing the different filters</param>
		/// <returns>A list of FamiliaNC objects</returns>
		public virtual TList<FamiliaNC> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds FamiliaNC instances using a custom filter... 
		/// 	This method takes into account the custom where clause supplied in the <paramref name="whereClause"/></param>
		/// 	and a custom order by clause <paramref name="orderBy"/></param>
		/// 	For more info on String filter clause syntax check <seealso cref="EntityFilter"/>
		/// </summary>		
		/// <param name="parameters">A IFilterParameterCollection containing the different filters</param>
		/// <param name="orderBy">A string containing the Order by clause</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.FamiliaNC"/>. If no records were found with the specified filter, an empty list is returned</returns>		
		public virtual TList<FamiliaNC> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<FamiliaNC> entityList = null;
			SqlNetTiersProvider tmpProvider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpProvider);
				entityList = tmpProvider.FamiliaNCProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}

			return entityList;
		}


		#endregion		

		#region Insert

		/// <summary>
		///  Insert a FamiliaNC record using the current connection transaction if there is one.
		/// <remarks>In the <c>FamiliaNC</c> table</remarks>
		/// </summary>	
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FamiliaNC"/>
		///		instance with record data to add to the datasource ('database').</param>		
		public override bool Insert(FamiliaNC entity)
		{
			bool returnValue = false;
			bool isCreatedTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);
				returnValue = tmpProvider.FamiliaNCProvider.Insert(transactionManager, entity);
				// The sync service is optional. If none is registered, the null-conditional call
				// skips notification and the insert still commits. The notification comes before
				// the commit, so if it throws, the insert is rolled back.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
		    }
			catch(Exception exceptionTemp)
			{
				// Rollback runs for any failure, including setup failures where transactionManager
				// is still null. DomainUtil.HandleException decides from the layer policy whether
				// to rethrow. If it does not rethrow, the method returns false.
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}
			
			return returnValue;
		}
		
		/// <remarks>
		/// Insert a collection of FamiliaNC records using a transaction.	
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList<FamiliaNC>"/> instance with data to add to the database.</param>
		/// <returns><see cref="TList<FamiliaNC>"/> instance with the updated value provided by the datasource.</returns>
		public virtual TList<FamiliaNC> Insert(TList<FamiliaNC> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{	
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);
				// The entities are copied into a List<EntityBase> because the sync service takes
				// the base type; the typed TList is not passed to it directly.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (FamiliaNC entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The result of the provider insert is not checked. Success is signalled only by
				// the absence of an exception, and the same collection instance is returned.
				tmpProvider.FamiliaNCProvider.Insert(transactionManager, entityCollection);	
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Insert");			
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}


		#endregion
		
		#region Update

		/// <summary>
		/// 	<para>Updates an existing <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance into the datasource.</para>
		/// </summary>
		/// <param name="entity">A valid <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance</param>
		/// <remarks>The unmodified <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance doesn't get persist to the database until <c>Save()</c> or <c>DeepSave()</c> is called.</remarks>
		public override bool Update(FamiliaNC entity)
		{
			bool returnValue = false;
			bool isCreatedTransaction;
			TransactionManager transactionManager = null; 
		
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);
				returnValue = tmpProvider.FamiliaNCProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
		    }
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}
			
			return returnValue;
		}		
		
		/// <remarks>
		/// Update a collection of FamiliaNC records using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList<FamiliaNC>"/> instance with data to add update the database.</param> 
		/// <returns><see cref="TList<FamiliaNC>"/> instance with the updated values.</returns>
		public virtual TList<FamiliaNC> Update(TList<FamiliaNC> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpProvider = null;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (FamiliaNC entity in entityCollection)
				{
					entityList.Add(entity);
				}
				tmpProvider.FamiliaNCProvider.Update(transactionManager, entityCollection);
				// Sync and commit follow only if the batch update did not throw; its result is not
				// inspected.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Update");				
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}	
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}	
				
		#endregion UpdateCollection		

		#region Save

		/// <summary>
		/// <p>Saves the <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance into the datasource.</p>
		/// </summary>
		/// <param name="entity">A valid <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance</param>
		/// <returns>The saved instance.</returns>
		/// <remarks>
		/// 	<para>If the entity is unmodified nothing is saved.</para>
		///		<para><see cref="Obvobex.Altrix.Model.FamiliaNC.EntityState"/> property is used to check if the entity is dirty, and then automatically invokes the appropriate method</para>
		///		<para>(<see cref="Insert(FamiliaNC)"/> or <see cref="Update(FamiliaNC)"/>).</para>		
		///		<para>If the entity is marked  as <c>Deleted</c> it is deleted from the datasource using <see cref="Delete(FamiliaNC)"/>.</para>
		///		<para>When saved is completed, the original values are refreshed with the current values, and the <see cref="Obvobex.Altrix.Model.FamiliaNC.IsDirty"/> property is set to <c>false</c></para>
		///		<para>All changes are discarded by reloading the instance using the current values from the datasource</para>
		///		<para>The unmodified <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance doesn't get persist to the database until <c>Save</c> or <c>DeepSave</c> is called.</para>
		/// </remarks>
		public override FamiliaNC Save(FamiliaNC entity)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);
				tmpProvider.FamiliaNCProvider.Save(transactionManager, entity);
				// Save always reports "Update" to the sync service, even when the entity state
				// makes the provider insert or delete it.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}

			return entity;
		}		

		#endregion

		#region Save Collection
		
		/// <remarks>
		/// Save a collection of FamiliaNC records using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList<FamiliaNC>"/> instance with data to add update the database.</param>
		public virtual TList<FamiliaNC> Save(TList<FamiliaNC> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);	
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (FamiliaNC entity in entityCollection)
				{
					entityList.Add(entity);
				}
				tmpProvider.FamiliaNCProvider.Save(transactionManager, entityCollection);
				// As with the single Save, the whole collection is reported as "Update", whatever
				// each entity's state was.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Update");
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}


		#endregion Save Collection

		#region Delete Methods

		/// <summary>
		///  Deletes a <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance to deleted.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	<para>Deletes based on primary key(s).</para>
		///		<para>When deleted from the persistence medium, the <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance is not deleted. 
		///		Using the same instance calling Save() will cause it to be inserted in the database again.</para>
		///		<para>Use DeepDelete(FamiliaNC) to get a collection of objects that would be deleted as well if this Object instance were deleted</para>
		///		<para> using cascade delete in the database</para>
		/// </remarks>
		public override bool Delete(FamiliaNC entity)
		{
			bool returnValue = false;
			bool isCreatedTransaction;
			TransactionManager transactionManager = null; 			
	
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);

				returnValue = tmpProvider.FamiliaNCProvider.Delete(transactionManager, entity);
				// This notification happens even if the provider returns false, because nothing is
				// deleted unless the call throws.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}
			return returnValue;
		}		
		
		/// <remarks>
		/// Deletes a collection of FamiliaNC records using a transaction.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList<FamiliaNC>"/> instance with data to delete from the database.</param>
		public virtual TList<FamiliaNC> Delete(TList<FamiliaNC> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);

				List<EntityBase> entityList = new List<EntityBase>();
				foreach (FamiliaNC entity in entityCollection)
				{
					entityList.Add(entity);
				}
				
				tmpProvider.FamiliaNCProvider.Delete(transactionManager, entityCollection);
					
				// The whole batch is reported as deleted once the provider call returns, without
				// checking per-entity results.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Delete");
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		
		/// <summary>
		/// 	<para>Deletes a <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance from the datasource.</para>
		/// </summary>
		/// <param name="key">An <see cref="Obvobex.Altrix.Model.FamiliaNCKey"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	<para>When deleted from the persistence medium, the method do not delete the in-memory Object (entity) instance itself.</para>
		///		<para> using cascade delete in the database</para>
		/// </remarks>
		public bool Delete(FamiliaNCKey key)
		{
			// Delegates to the string overload, so the sync service is not notified.
			return Delete(key.IdFamiliaNC);
		}		
			
		/// <summary>
		/// 	<para>Deletes a row from <c>FamiliaNC</c> table from the datasource.</para>
		/// </summary>
		/// <param name="_idFamiliaNC">Key Field</param>
		public virtual bool Delete(string _idFamiliaNC)
		{
			bool returnValue = false;
			bool isCreatedTransaction;
			TransactionManager transactionManager = null; 
			
			try
			{
				SqlNetTiersProvider tmpProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);

				// Deleting by key does not notify the sync service, unlike Delete(FamiliaNC).
				// Callers that need sync must delete through the entity.
				returnValue = tmpProvider.FamiliaNCProvider.Delete(transactionManager, _idFamiliaNC);
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}
			
			return returnValue;
		}

		#endregion 		
		
		#region DeepLoad Methods

		/// <summary>
		/// 	<para>Based on the PK, deep load composite collections and object relation properties.</para>
		/// </summary>
		/// <param name="_idFamiliaNC">Key Field</param>
		/// <param name="deep">with related objects if <c>true</c>.</param>
		/// <param name="deepLoadType">Type of deep load method. Can be a method that excludes a list of types, or includes only theses.</param>
		/// <param name="childTypes">Types of child objects for loading.</param>		
		public virtual FamiliaNC DeepLoadByIdFamiliaNC(string _idFamiliaNC, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is computed but not used. The lookup and DeepLoad each set up their own
			// transaction handling.
			bool isCreatedTransaction = ConnectionScope.Current.HasTransaction;
			
			// The entity is loaded first, and a missing key returns null without deep loading
			// anything.
			FamiliaNC entity = GetByIdFamiliaNC(_idFamiliaNC);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">An object that inherits from EntityBase such is FamiliaNC.</param>
		public virtual void DeepLoad(FamiliaNC entity)
		{
			// Passing deep = false with an empty type list loads only the first level of related
			// objects.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">An object that inherits from EntityBase such is FamiliaNC.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(FamiliaNC entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// Deeps the load.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(FamiliaNC entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider tmpProvider = null;
			try
			{
				// The read overload of the setup is used here, so there is no commit; rollback
				// happens only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpProvider);	
				tmpProvider.FamiliaNCProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}
		}		

		#region DeepLoad By TList

		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">An <see cref="TList{FamiliaNC}"/> that contains a collection of FamiliaNC that inherits from EntityBase such is FamiliaNC.</param>
		public virtual void DeepLoad(TList<FamiliaNC> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">An <see cref="TList{FamiliaNC}"/> that contains a collection of FamiliaNC that inherits from EntityBase such is FamiliaNC.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		public virtual void DeepLoad(TList<FamiliaNC> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// Deeps the load.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public override void DeepLoad(TList<FamiliaNC> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider tmpProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out tmpProvider);
				tmpProvider.FamiliaNCProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}
		}
		#endregion
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Save an instance of <see cref="FamiliaNC"/> and manage it's aggregate objects.
		/// </summary>
		/// <param name="entity">A valid instance of <see cref="FamiliaNC"/></param>
		public override bool DeepSave(FamiliaNC entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[] {});
		}
		/// <summary>
		/// Save an instance of <see cref="FamiliaNC"/> and manage it's aggregate objects.
		/// </summary>
		/// <param name="entity">A valid instance of <see cref="FamiliaNC"/></param>
		/// <param name="deepSaveType">Type of object graph deep save method.</param>
		/// <param name="childTypes">Types of the child objects to be included in deep save operation</param>
		/// <remarks>
		/// 	<para>All changes are discarded by reloading the instance using the current values from the datasource</para>
		///		<para>The unmodified <see cref="FamiliaNC"/> instance doesn't get persist to the database until <c>Save</c> or <c>DeepSave</c> is called.</para>
		/// </remarks>
		public override bool DeepSave(FamiliaNC entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool returnValue = false;
			bool isCreatedTransaction = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);

				// DeepSave does not notify the sync service, so child changes saved here are not
				// reported to it.
				returnValue = tmpProvider.FamiliaNCProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit runs only when this call created the transaction. If the caller's
				// scope owns a transaction, that scope commits or rolls back.
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;
			}

			return returnValue;
		}	
		
		/// <summary>
		/// Save an instance of <see cref="TList{FamiliaNC}"/> and manage it's aggregate objects.
		/// </summary>
		/// <remarks>
		///		<para>All changes are discarded by reloading the instance using the current values from the datasource</para>
		///		<para>The unmodified <see cref="FamiliaNC"/> instance doesn't get persist to the database until <c>Save</c> or <c>DeepSave</c> is called.</para>
		/// </remarks>
		/// <param name="entityCollection">A valid instance of <see cref="TList{FamiliaNC}"/></param>
		public virtual bool DeepSave(TList<FamiliaNC> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[] {});
		}


		/// <summary>
		/// Save an instance of <see cref="TList{FamiliaNC}"/> and manage it's aggregate objects.
		/// </summary>
		/// <remarks>
		///		<para>All changes are discarded by reloading the instance using the current values from the datasource</para>
		///		<para>The unmodified <see cref="FamiliaNC"/> instance doesn't get persist to the database until <c>Save</c> or <c>DeepSave</c> is called.</para>
		/// </remarks>
		/// <param name="entityCollection">A valid instance of <see cref="TList{FamiliaNC}"/></param>
		/// <param name="deepSaveType">Type of object graph deep save method.</param>
		/// <param name="childTypes">Types of the child objects to be included in deep save operation</param>
		public override bool DeepSave(TList<FamiliaNC> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool returnValue = false;
			bool isCreatedTransaction = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider tmpProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out tmpProvider);
				returnValue = tmpProvider.FamiliaNCProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				base.HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch(Exception exceptionTemp)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTemp, layerExceptionPolicy))  throw;  
			}

			return returnValue;
		}
		#endregion
} // end class

} // end namespace

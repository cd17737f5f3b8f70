using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using DC = Obvobex.Altrix.Model.TipoTratamientoColumn;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the base class for any <see cref="TipoTratamientoService"/> implementation. 
	/// It exposes all methods for the management (search, add, update...) of items of type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/>.
	/// 
	/// Any custom data-access/business-rule methods must be defined in the derived class.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class TipoTratamientoServiceBase : ServiceBase<TipoTratamiento, TipoTratamientoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
		#region Methods

		#region CreateTipoTratamiento

		/// <summary>
		/// Creates a new <see cref="TipoTratamiento"/> intance.
		/// </summary>
		public static TipoTratamiento CreateTipoTratamiento(System.Int32 _idTipoTratamiento, System.String _tipoTratamiento, System.String _descripcionTipoTratamiento, System.Int32 _tipoTareaMantenimiento)
		{
			TipoTratamiento entity = new TipoTratamiento();
			entity.IdTipoTratamiento = _idTipoTratamiento;
			entity.TipoTratamiento = _tipoTratamiento;
			entity.DescripcionTipoTratamiento = _descripcionTipoTratamiento;
			entity.TipoTareaMantenimiento = _tipoTareaMantenimiento;
			return entity;
		}	
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="TipoTratamiento"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the row corresponding to the <c>TipoTratamientoKey</c>, or <c>null</c> if nothing found.</returns>
		public override TipoTratamiento Get(Obvobex.Altrix.Model.TipoTratamientoKey key)
		{
			// Only the identifier field of the key is used; any other key state is ignored. A null
			// key throws before any transaction is opened.
			return GetByIdTipoTratamiento(key.IdTipoTratamiento);
		}
		
		///<summary>
		/// 	Gets the row from the datasource with the given identifier.
		///</summary>
		/// <returns>Returns the <c cref="Obvobex.Altrix.Model.TipoTratamiento"/> object, or <c>null</c> if nothing found.</returns>
		public virtual TipoTratamiento GetByIdTipoTratamiento(System.Int32 _idTipoTratamiento)
		{
			// Stays null when the lookup throws and the exception policy swallows it, so a null
			// result can mean either "not found" or "failed and handled".
			TipoTratamiento entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// This overload has no success flag and the method never commits, so reads either
				// join the caller's transaction or run without one.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				
			    entity = _provider.TipoTratamientoProvider.GetByIdTipoTratamiento(transactionManager, _idTipoTratamiento);				
			}
			catch (Exception ex)
			{
				// Rollback runs before the policy decides whether to rethrow, so the transaction
				// is already undone whether or not the caller sees the exception.
				HandleTransactionRollback(transactionManager);
				// When the policy returns false the exception is swallowed and execution falls
				// through to return the default value.
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		#endregion
		
		#region Get All
		
		///<summary>
		/// Gets an IList with all the items in the datasource.
		///</summary>
		public System.Collections.IList Get ()
		{
			return GetAll();
		}
		#endregion
			
		#region Add
		/// <summary>
		/// Creates a new object of type <see cref="TipoTratamiento"/>.
		/// </summary>
		/// <returns>Returns the new object created.</returns>		
		public virtual Object Add()
		{
			return AppService.Create<TipoTratamiento>();
		}
		#endregion
		
		#region Save
		/// <summary>
		/// Saves an object of type <see cref="TipoTratamiento"/> to the datasource.
		/// </summary>
		/// <param name="entity">Entity object to be saved to database.</param>
		public void SaveEntity(Object entity)
		{
			this.Save((TipoTratamiento)entity);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Deletes an object of type <see cref="TipoTratamiento"/> from the datasource.
		/// </summary>
		/// <param name="entity">Entity object to be deleted.</param>
		/// <returns>Returns true if the delete operation was a success else returns false.</returns>
		public bool DeleteEntity(Object entity)
		{
			return this.Delete((TipoTratamiento)entity);
		}
		
		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(Object entity)
		{
			AppService.CancelInstance(entity);
		}
		#endregion
		
		#region GetByPrimaryKey
		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		public Object GetByPrimaryKey(Object key)
		{
			// Null keys give null instead of an exception, matching the not-found result of the
			// typed lookup.
			if (key == null )
			{
				return null;
			}			
			// Boxed Int32 keys go straight through; other types such as long or string are parsed
			// from their ToString text.
			if(key is System.Int32)
			{
			   return GetByIdTipoTratamiento((int)key);
			}
			else
			{
				int _idTipoTratamiento;
				// ToString is used, so a long of 5 or the string "5" both resolve to identifier 5.
				// Text that does not parse as Int32, such as "abc" or a value above 2147483647,
				// falls through to null.
				if(int.TryParse(key.ToString(), out _idTipoTratamiento))
			   {
				   return GetByIdTipoTratamiento(_idTipoTratamiento);
			   }
			}				
			return null;
		}
		#endregion
		
		#region Search
		/// <summary>
		/// Searches the list of entities based on a where clause and ordered by the orderBy parameter.
		/// </summary>
		/// <param name="whereClause">The where parameter clause.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>Returns a list of matched entities.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is passed through as raw filter text, so its syntax must follow the
			// operator rules documented on Find.
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		#endregion
		
		#region GetEntityType
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.TipoTratamiento);

		}
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <c cref="TipoTratamiento"/> objects.</returns>
		public override TList<TipoTratamiento> GetAll()
		{
			TList<TipoTratamiento> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
							
				entityList = _provider.TipoTratamientoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		#endregion

		#region Find By DynamicSql

		/// <summary>
		///		Finds rows in the datasource that satisfy the specified search conditions based on a 'where' clause condition.
		/// </summary>
		/// <param name="whereClause">Specifies the search conditions for the rows returned.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects.</returns>
		public virtual TList<TipoTratamiento> Find(string whereClause)
		{
			// The cast assumes Find returned a TList. If the exception policy swallowed an error,
			// the null passes through the cast and the caller gets null.
			return (TList<TipoTratamiento>)Search(whereClause, null);
		}
		/// <summary>
		///		Finds rows in the datasource that satisfy the specified search conditions based on the parameters passed.
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> containing the search conditions.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects.</returns>
		public virtual TList<TipoTratamiento> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///		Finds rows in the datasource that satisfy the specified search conditions based on the parameters passed.
		/// </summary>
		/// <param name="parameters">The <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> containing the search conditions.</param>
		/// <param name="orderBy">A <see cref="string"/> that specifies the sort criteria for the rows in the resulting table. 
		/// <remarks>Specified as a comma-separated list of column and order (ASC or DESC) pairs as in ColumnName [ ASC | DESC ]. Column names 
		/// specified in the List parameter must be columns in the underlying table being queried and must be 128 or fewer characters long. 
		/// The sort direction for each column is indicated by specifying ASC for ascending or DESC for descending. If no sort direction is specified, ASC is the default.</remarks>
		/// </param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects.</returns>
		/// <remarks>Operators must be capitalized (LIKE, AND, OR, IN, NOT, >, >=, =, <![CDATA[<]]>, <![CDATA[<=]]>, <![CDATA[<>]]>)</remarks>
		///<remarks>
		///	SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		///	SqlFilterParameter p1 = new SqlFilterParameter("@Name", DbType.String, "%ringo%", SqlFilterOperator.Like);
		///	parameters.Add(p1);
		///	TList&lt;TipoTratamiento&gt; list = DataRepository.Find(parameters);
		/// </remarks>
		public virtual TList<TipoTratamiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<TipoTratamiento> entityList = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
	
				entityList = _provider.TipoTratamientoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityList;
		}
		#endregion
		


		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object into the datasource using a transaction.
		/// </summary>
		/// <remarks>After inserting this object you must refresh this object with the one you're sending as parameter.</remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object to insert.</param>
		/// <returns>Returns true if the operation was successful.</returns>
		public override bool Insert(TipoTratamiento entity)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			   SqlNetTiersProvider _provider;
			   // isSuccess records whether this call opened the transaction; the commit helper
			   // uses it to decide whether to commit here or leave the commit to an outer owner.
			   transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
			
				// The result is not checked before syncing, so the sync service is notified even
				// when the provider reports false.
				result = _provider.TipoTratamientoProvider.Insert(transactionManager,entity);
				// Sync runs inside the transaction and before commit. If Sync throws, the insert
				// is rolled back; if the later commit fails, the sync has already been sent.
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(entity, "Insert");

				// The commit is the last step in the try, so every earlier failure goes through
				// the rollback path instead.
				HandleTransactionCommit(transactionManager, isSuccess);
									
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			// Returns false both when the provider reports failure and when the exception policy
			// swallows an error.
			return result;
		}
		
		/// <summary>
		/// 	Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection"> The collection of entities to insert.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;TipoTratamiento&gt;"/> containing all the entities inserted.</returns>
		public virtual TList<TipoTratamiento> Insert(TList<TipoTratamiento> entityCollection)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			   SqlNetTiersProvider _provider;
			   transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
				// The items are copied into a non-generic EntityBase list because the batch Sync
				// overload takes that shape. The copy is made before the provider call, so it
				// holds the same instances that the insert then modifies.
				List<EntityBase> inserted = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					inserted.Add(item);
				}
				
				// The bool result is never read in this overload; the caller only gets the
				// collection back and cannot tell success from a swallowed failure.
				result = _provider.TipoTratamientoProvider.Insert(transactionManager, entityCollection) > 0;
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(inserted, "Insert");
				
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			// The input collection is returned even after a rollback, so its entities may carry
			// state from a write that did not persist.
			return entityCollection;
		}
		#endregion
		#region Update

		///<summary>
		///	Updates an existing row in the datasource.	
		///	<remarks>Update using the Typed entity.</remarks>
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTratamiento" /> object to update.</param>
		/// <returns>Returns true if the operation was successful.</returns>
		public override bool Update(TipoTratamiento entity)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider _provider;
			   transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
			
				// As with Insert, the sync notification does not depend on the provider's
				// true/false result.
				result = _provider.TipoTratamientoProvider.Update(transactionManager , entity);
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			return result;			
		}
		
		/// <summary>
		/// 	Updates multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection"> The collection of entities to update.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;TipoTratamiento&gt;"/> containing all the entities updated.</returns>
		public virtual TList<TipoTratamiento> Update(TList<TipoTratamiento> entityCollection)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
				// The list is named "inserted" but holds the entities being updated; it only
				// adapts the collection for the batch Sync call.
				List<EntityBase> inserted = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					inserted.Add(item);
				}

				result = _provider.TipoTratamientoProvider.Update(transactionManager, entityCollection) > 0;
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(inserted, "Update");
				
				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned whatever the outcome, including after a
			// rolled-back failure.
			return entityCollection;
		}
		
		/// <summary>
		///     Saves all changed properties of the entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> to save.</param>
		/// <remarks>
		/// It's not necessary that the entity is derived from EntityBase.
		/// Only do changed properties get updated. Primary key(s) must be set for this method to update, otherwise an insert is performed.</remarks>
		public override TipoTratamiento Save(TipoTratamiento entity)
		{
			bool bisSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			   SqlNetTiersProvider _provider;
			   transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bisSuccess, out _provider);
			   // Save may insert or update depending on whether the primary key is set, yet the
			   // sync call below always reports "Update", even for a new row.
			   _provider.TipoTratamientoProvider.Save(transactionManager, entity);
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, bisSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			// The entity is returned even when the save failed and the policy swallowed the error.
			return entity;
		}
		
		/// <summary>
		/// 	Saves multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection"> The collection of entities to save.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;TipoTratamiento&gt;"/> containing all the entities updated.</returns>
		public virtual TList<TipoTratamiento> Save(TList<TipoTratamiento> entityCollection)
		{
			bool bisSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bisSuccess, out _provider);
				List<EntityBase> inserted = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					inserted.Add(item);
				}
				// The provider's result is discarded, and every item is synced as "Update" whether
				// it was inserted, updated or unchanged.
				_provider.TipoTratamientoProvider.Save(transactionManager, entityCollection);
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(inserted, "Update");

				HandleTransactionCommit(transactionManager, bisSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		#region Delete
		
		/// <summary>
		///		Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TipoTratamiento entity)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider _provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
			
				// The entity is still passed to Sync after deletion, so the sync service must work
				// from the in-memory values because the row no longer exists.
				result = _provider.TipoTratamientoProvider.Delete(transactionManager, entity);
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			return result;
			
		}
		
		/// <summary>
		/// 	Deletes multiple rows from the datasource.
		/// </summary>
		/// <param name="entityCollection"> The <see cref="Obvobex.Altrix.Model.TList&lt;TipoTratamiento&gt;"/> to delete.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;TipoTratamiento&gt;"/> containing all the entities deleted.</returns>
		public virtual TList<TipoTratamiento> Delete(TList<TipoTratamiento> entityCollection)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
				List<EntityBase> inserted = new List<EntityBase>();
				foreach (var item in entityCollection)
				{
					inserted.Add(item);
				}
				// The snapshot in "inserted" is taken before the delete, so the entity references
				// passed to Sync are the ones that were just removed.
				result = _provider.TipoTratamientoProvider.Delete(transactionManager, entityCollection) > 0;
				ISyncService syncSrvc = AltrixApp.Services.Get<ISyncService>();
				if (syncSrvc != null)
					syncSrvc.Sync(inserted, "Delete");
				
				HandleTransactionCommit(transactionManager, isSuccess);	
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///    Deletes the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		public bool Delete(TipoTratamientoKey key)
		{
			// Routes through the identifier overload, which sends no sync notification, unlike
			// Delete(entity).
			return Delete(key.IdTipoTratamiento);
		}
		
		#region DeleteByIdTipoTratamiento
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int32 _idTipoTratamiento)
		{
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			
			try
			{
			   SqlNetTiersProvider _provider;
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);
			
				// Deleting by identifier commits without any Sync call, so deletes through this
				// path and Delete(key) are never reported to the sync service.
				result = _provider.TipoTratamientoProvider.Delete(transactionManager, _idTipoTratamiento);

				HandleTransactionCommit(transactionManager, isSuccess);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}

			return result;
			
		}
		#endregion
		#endregion
				
		#region Custom - Non Generated Methods
		
        #region DeepLoad

        #region DeepLoadByIdTipoTratamiento

		/// <summary>
		/// Gets the entity with the specified identifier and deep loads it.
		/// </summary>		
		/// <param name="deep">Used to specify if totally DeepLoad, child objects and child collections, or default single object is to be loaded</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> that is used to specify if the deep loading uses Include or Exclude types of deep loading.</param>
		/// <param name="childTypes">The Types included or excluded in the Deep Load operation.</param>
		public virtual TipoTratamiento DeepLoadByIdTipoTratamiento(System.Int32 _idTipoTratamiento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		   // This value is read but not used below; GetByIdTipoTratamiento and DeepLoad each set
		   // up their own transaction handling.
		   bool transactionIsOpen = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load run as two separate service calls, each with its own
			// transaction setup.
			TipoTratamiento entity = GetByIdTipoTratamiento(_idTipoTratamiento);			
			// A missing row returns null without attempting a deep load.
			if (entity != null)
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;

		}		
		#endregion
		#region DeepLoad
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.<br/>
		///		The <see cref="DeepLoadType"/> Property dictates if the load is a Shallow or Deep Load.
		///		It also dictates (if DeepLoad)if it should Include or Exclude the <see cref="Type"/> Program.TipoTratamientoChildTypes 
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instance</param>
		public virtual void DeepLoad(TipoTratamiento entity)
		{
		    // Shallow load with no type filter: deep is false and the include list is empty.
		    this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the deep and deepLoadType parameters.<br/>
		///		The <see cref="DeepLoadType"/> Property dictates if the load is a Shallow or Deep Load.
		///		It also dictates (if DeepLoad)if it should Include or Exclude the <see cref="Type"/> Program.TipoTratamientoChildTypes 
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instance</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		public virtual void DeepLoad(TipoTratamiento entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the deep and deepLoadType parameters.<br/>
		///		The <see cref="DeepLoadType"/> Property dictates if the load is a Shallow or Deep Load.
		///		It also dictates (if DeepLoad)if it should Include or Exclude the <see cref="Type"/> Program.TipoTratamientoChildTypes 
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instance</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> that is used to specify if the deep loading uses Include or Exclude types of deep loading.</param>
		/// <param name="childTypes">The Types included or excluded in the Deep Load operation.</param>
				public virtual void DeepLoad(TipoTratamiento entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Like the other reads, no commit happens here; a failure rolls back whatever
				// transaction the setup helper returned.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
	
	    		// The entity is filled in place. If the policy swallows an exception, the caller
	    		// keeps a partly loaded entity and gets no signal.
	    		_provider.TipoTratamientoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}			
		}
		/// <summary>
		/// 	Deep Loads a collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects based on the Deep Load Key.
		///		Recursively loads all the child property collections referenced by the properties in the TList passed in via entityCollection<br/>
		///		The <see cref="DeepLoadType"/> Property dictates if the load is a 'Shallow' or 'Full Load'
		/// </summary>
		/// <param name="entityCollection">
		/// 	Type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/><br/>
		///		<see cref="System.Collections.IList"/> instance of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> Type to load.
		///	</param>
		public virtual void DeepLoad(TList<TipoTratamiento> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects based on the Deep Load Key.
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the deep and deepLoadType parameters.<br/>
		///		The <see cref="DeepLoadType"/> Property dictates if the load is a Shallow or Deep Load.
		///		It also dictates (if DeepLoad)if it should Include or Exclude the <see cref="Type"/> Program.TipoTratamientoChildTypes 
		///		for a list of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instances
		/// </summary>	
		/// <param name="entityCollection">
		/// 	Type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/><br/>
		///		<see cref="System.Collections.IList"/> instance of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> Type to load.
		///	</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		public virtual void DeepLoad(TList<TipoTratamiento> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Loads a collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects based on the Deep Load Key.
		///		Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the deep and deepLoadType parameters.<br/>
		///		The <see cref="DeepLoadType"/> Property dictates if the load is a Shallow or Deep Load.
		///		It also dictates (if DeepLoad)if it should Include or Exclude the <see cref="Type"/> Program.TipoTratamientoChildTypes
		///		for a list of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instances 
		/// </summary>	
		/// <param name="entityCollection">
		/// 	Type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/><br/>
		///		<see cref="System.Collections.IList"/> instance of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> Type to load.
		///	</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> that is used to specify if the deep loading uses Include or Exclude types of deep loading.</param>
		/// <param name="childTypes">The Types included or excluded in the Deep Load operation.</param>
		public override void DeepLoad(TList<TipoTratamiento> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
	
	    		_provider.TipoTratamientoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
		}
		#endregion		
		#endregion

		#region DeepSave
		
		#region DeepSave
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based on the child property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instance.</param>
		/// <returns>Returns true if save was successful</returns>
		public override bool DeepSave(TipoTratamiento entity)
		{
			// IncludeChildren with an empty type array is the default deep-save selection passed
			// to the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based on the child property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> that is used to specify if the deep saving uses Include or Exclude types of deep loading.</param>
		/// <param name="childTypes">Property Collection Type Array To Include or Exclude from Load</param>
		/// <returns>Returns true if save was successful</returns>
		public override bool DeepSave(TipoTratamiento entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);

				// DeepSave sends no sync notification, unlike Insert, Update, Save and Delete, so
				// child and parent writes done this way are not reported.
				result = _provider.TipoTratamientoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Parent and children are written within one transaction, and this call commits
				// only when isSuccess says it opened that transaction.
				HandleTransactionCommit(transactionManager, isSuccess);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}		

		/// <summary>
		/// 	Save a collection of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects based on the Deep Save Key.
		///		Recursively Save all the child property collections referneced by the properties in the TList passed in via <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> propetry, <c>entityCollection</c><br/>
		/// </summary>
		/// <param name="entityCollection">
		/// 	Type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/><br/>
		///		<see cref="System.Collections.IList"/> instance of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> Type to Save.
		///	</param>
		/// <returns>Returns true if save was successful</returns>
		public virtual bool DeepSave(TList<TipoTratamiento> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Save the collection of items of type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> objects based on the Deep Save Key.
		///	SaveS the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on <see cref="DeepSaveType"/>.<br/>		
		///		It also dictates (if DeepSaving)if it should Include or Exclude the <see cref="Type"/> Program.TipoTratamientoChildTypes 
		/// </summary>	
		/// <param name="entityCollection">
		/// 	Type <see cref="Obvobex.Altrix.Model.TipoTratamiento"/><br/>
		///		<see cref="System.Collections.IList"/> instance of <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> Type to Save.
		///	</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> that is used to specify if the deep saving uses Include or Exclude types of deep loading.</param>
		/// <param name="childTypes">The Types included or excluded in the Deep Save operation.</param>
		/// <returns>Returns true if save was successful</returns>
		public override bool DeepSave(TList<TipoTratamiento> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool result = false;
			bool isSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
    			transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isSuccess, out _provider);

				// All entities in the collection and their children are committed or rolled back
				// together under one transaction.
				result = _provider.TipoTratamientoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isSuccess);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, TipoTratamientoServiceBase.layerExceptionPolicy))
					throw;
			}
			
			// False covers both a provider failure and an exception swallowed by the policy.
			return result;
		}
		#endregion
		
		#endregion
		
        
		#endregion "Custom - Non Generated Methods"
		#endregion
	} // end class
} // end namespace

	#region using directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.SqlClient;

	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	#endregion
	
	namespace Obvobex.Altrix.Services
	{
		/// <summary>
		/// This class is the 'Service' class for the 'HistoricoActivoNodo' table.
		/// This class inherits from the remote version of the class.
		/// This class can be used for working with a data row.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This class represents a row from the '[dbo].[HistoricoActivoNodo]' table.
		/// </para>
		/// <para>
		/// The following methods are supported:
		/// Transactions methods:
		///		BeginTransaction,
		///		CommitTransaction
		///	
		/// Data Methods:
		///		Get(key), Find, FindAll, Insert, Save, Update, Delete
		///	
		/// After Init, Before Save processing:
		///		ProcessInsert, ProcessUpdate, ProcessSave
		///	
		/// Paging Methods:
		///		GetPaged, GetAllPaged, FindPaged, FindAllPaged
		/// </para>
		/// </remarks>
		[CLSCompliant(true)]
		[DataObject]
		public class HistoricoActivoNodoServiceBase : ServiceBase<HistoricoActivoNodo, HistoricoActivoNodoKey>, IEntityServiceModel
		{
			#region CreateHistoricoActivoNodo Method
			
			/// <summary>
			/// Builds an unsaved entity from the four values; nothing is written to the database
			/// until Insert, Save or DeepSave is called with it.
			/// </summary>
			public static HistoricoActivoNodo CreateHistoricoActivoNodo(DateTime _fecha, int _idActivo, bool _conectado, int _idNode)
			{
				HistoricoActivoNodo entity = new HistoricoActivoNodo();
			
		
				// The key of the row is not set here; only these four fields are filled.
				entity.Fecha = _fecha;
				entity.IdActivo = _idActivo;
				entity.Conectado = _conectado;
				entity.IdNode = _idNode;
				return entity;
			}
			#endregion CreateHistoricoActivoNodo Method
	
			#region Constructors
	
			/// <summary>
			///  Initializes a new instance of the <c>HistoricoActivoNodoService</c> class.
			/// </summary>
			public HistoricoActivoNodoServiceBase()
			{
			}
			#endregion Constructors

			#region Query Methods

			#region GetByIdActivo

			/// <summary>
			/// 	Gets rows from the datasource based on the Idx_Activo_Rel_HistoricoActivoNodo index.
			/// </summary>
			/// <param name="_idActivo"></param>
			/// <returns>Returns a collection of <see cref="HistoricoActivoNodo"/> class.</returns>
			public virtual TList<HistoricoActivoNodo> GetByIdActivo(System.Int32 _idActivo)
			{
				TList<HistoricoActivoNodo> returnValue = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					// This overload does not report whether a transaction already existed, so this
					// read never commits; it only rolls back on failure.
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
					// The provider result is copied into a new TList so the caller gets its own
					// list of rows for this asset.
					returnValue = new TList<HistoricoActivoNodo>(dataProvider.HistoricoActivoNodoProvider.GetByIdActivo(transactionManager, _idActivo));

				}
				catch(Exception ex)
				{
					// A failed read still rolls back, because the transaction may be shared with
					// the caller's other work.
					HandleTransactionRollback(transactionManager);
					
					// The layer exception policy decides whether the exception is rethrown; if it
					// is swallowed, null is returned instead.
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				// Null here means the read failed and the policy swallowed the error.
				return returnValue;
			}
			#endregion
			
			#region GetByIdNode

			/// <summary>
			/// 	Gets rows from the datasource based on the Idx_Node_Rel_HistoricoActivoNodo index.
			/// </summary>
			/// <param name="_idNode"></param>
			/// <returns>Returns a collection of <see cref="HistoricoActivoNodo"/> class.</returns>
			public virtual TList<HistoricoActivoNodo> GetByIdNode(System.Int32 _idNode)
			{
				TList<HistoricoActivoNodo> returnValue = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					// Reads take part in any open transaction but do not commit it.
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
					// The provider result is copied into a new TList so the caller gets its own
					// list of rows for this node.
					returnValue = new TList<HistoricoActivoNodo>(dataProvider.HistoricoActivoNodoProvider.GetByIdNode(transactionManager, _idNode));

				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					// When the policy swallows the exception, the method returns null.
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				return returnValue;
			}
			#endregion
			
			#endregion
		
			#region Get By Index Methods

			#region GetByIdHistoricoActivoNodo

			/// <summary>
			///		Gets rows from the datasource based on the PK_HistoricoActivoNodo index.
			/// </summary>
			/// <remarks>
			///		This implementation calls the GetByIdHistoricoActivoNodo
			/// </remarks>
			/// <param name="key">HistoricoActivoNodoKey key.</param>
			/// <returns>Returns an instance of the <see cref="HistoricoActivoNodo"/> class.</returns>
			public override HistoricoActivoNodo Get(HistoricoActivoNodoKey key)
			{
				// Only the IdHistoricoActivoNodo part of the key is used for the lookup.
				return GetByIdHistoricoActivoNodo(key.IdHistoricoActivoNodo);
			}
			
			/// <summary>
			/// 	Gets rows from the datasource based on the PK_HistoricoActivoNodo index.
			/// </summary>
			/// <param name="_idHistoricoActivoNodo"></param>
			/// <returns>Returns an instance of the <see cref="HistoricoActivoNodo"/> class.</returns>
			public virtual HistoricoActivoNodo GetByIdHistoricoActivoNodo(System.Int64 _idHistoricoActivoNodo)
			{
				HistoricoActivoNodo returnValue = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
					// May be null when no row has this key, as well as when an error is swallowed.
					returnValue = dataProvider.HistoricoActivoNodoProvider.GetByIdHistoricoActivoNodo(transactionManager, _idHistoricoActivoNodo);

				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				return returnValue;
			}
			#endregion

			#endregion
			
			#region Find

			/// <summary>
			///		Gets all rows from the datasource.
			/// </summary>
			/// <remarks>
			///		This method calls GetAll()
			/// </remarks>
			/// <returns>Returns an IList of the HistoricoActivoNodo class.</returns>
            public IList Get()
            {
				// Returns every row of the table through the typed GetAll.
				return GetAll();
            }

			#endregion
			
			#region CRUD

			#region AppServices Table Factory Methods (for the Domain Layer Factory)

			/// <summary>
			/// Creates a new instance of the <see cref="HistoricoActivoNodo"/> class.
			/// </summary>
			/// <returns>A new instance.</returns>
			public virtual object Add()
			{
				// The new instance comes from AppService and is not stored until it is saved.
				return AppService.Create<HistoricoActivoNodo>();
			}		
					
			/// <summary>
			/// Saves the given domain instance.  This maps directly
			/// to the Save method by casting 'entity' back to 'HistoricoActivoNodo', and
			/// calling the Save() method.
			/// </summary>
			/// <param name="entity">The HistoricoActivoNodo domain object.</param>
			public void SaveEntity(object entity)
			{
				// The cast throws InvalidCastException for any object that is not a
				// HistoricoActivoNodo.
				this.Save((HistoricoActivoNodo)entity);
			}
			
			/// <summary>
			/// Delete the given domain instance.  This maps directly
			/// to the Delete method by cast 'entity' back to 'HistoricoActivoNodo', and
			/// calling the Delete() method.
			/// </summary>
			public bool DeleteEntity(object entity)
			{
				// The cast throws InvalidCastException for any object that is not a
				// HistoricoActivoNodo.
				return this.Delete((HistoricoActivoNodo)entity);
			}
			
			/// <summary>
			/// Cancels making any changes to the given instance.  
			/// This maps directly to the CancelInstance method in AppService.
			/// </summary>
			/// <param name="entity">The HistoricoActivoNodo domain object.</param>
			public virtual void Cancel(object entity)
			{
				AppService.CancelInstance(entity);
			}		
			#endregion	
							
			#region GetByPrimaryKey methods (Methods for the Domain Layer Factory)

			/// <summary>
			/// Gets a <see cref="HistoricoActivoNodo"/> instance by the value of it's primary key.
			/// </summary>
			/// <param name="key">The primary key of the row.</param>
			/// <returns>An instance of the <see cref="HistoricoActivoNodo"/> object.</returns>
			public object GetByPrimaryKey(object key)
			{
				// A null key returns null without touching the database.
				if (key == null)
					return null;
					
				// A boxed long is used directly; any other type is converted through its string
				// form.
				if (key is System.Int64)
				{
					return this.GetByIdHistoricoActivoNodo((System.Int64)key);
				}
				else
				{
					long lngKey;
					// For example an int 42 or the string "42" both parse to 42L; "abc" or a value
					// outside the long range fails to parse.
					if (long.TryParse(key.ToString(), out lngKey))
					{
						return this.GetByIdHistoricoActivoNodo(lngKey);
					}
					else
					{
						//not supported
						return null;
					}
				}
			}

			#endregion

			#region Search method
			
			/// <summary>
			/// Searches the HistoricoActivoNodo table with the given filter string.  This method
			/// maps directly to the Find method passing in the 'where'.
			/// </summary>
			/// <remarks>
			/// This method is used for searching both individual entities and the root
			/// collection.  This operation is also used for fetching related
			/// one-to-many or many-to-many child collections.
			/// </remarks>
			/// <param name="whereClause">The filter criteria.</param>
			/// <param name="orderBy">The sort order.</param>
			/// <returns>An IList reprsenting the result set.</returns>
			public IList Search(string whereClause, string orderBy)
			{
				// The where clause is passed through unchanged as the filter expression.
				SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
 
				parameters.FilterExpression = whereClause;
                
        		// An orderBy of null leaves the sort order to the provider.
        		return this.Find(parameters as IFilterParameterCollection, orderBy);
			}
			#endregion
			
			#region GetEntityType
			/// <summary>
			/// Returns the HistoricoActivoNodo entity type.
			/// </summary>
			/// <returns>The HistoricoActivoNodo object type.</returns>
			public Type GetEntityType()
			{
				return typeof(HistoricoActivoNodo);
			}
			#endregion
	
			
			#region GetAll

			/// <summary>
			/// 	Gets All rows from the datasource.
			/// </summary>
			/// <returns>Returns a typed collection of HistoricoActivoNodo objects.</returns>
			public override TList<HistoricoActivoNodo> GetAll()
			{
				TList<HistoricoActivoNodo> returnValue = null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
					// Returns the provider's list itself, or null if an error is swallowed.
					returnValue = dataProvider.HistoricoActivoNodoProvider.GetAll(transactionManager);

				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				return returnValue;
			}
			#endregion
			
			#region Find Methods

			/// <summary>
			/// 	Finds rows from the datasource.
			/// </summary>
			/// <param name="whereClause">Specifies a filter criteria to use when searching the datasource.</param>
			/// <returns>Returns a collection of <see cref="HistoricoActivoNodo"/> class.</returns>
			public virtual TList<HistoricoActivoNodo> Find(string whereClause)
			{
				// The cast relies on Search returning the TList from Find.
				return (TList<HistoricoActivoNodo>)Search(whereClause, null);
			}
			
			/// <summary>
			/// 	Finds rows from the datasource.
			/// </summary>
			/// <param name="parameters">Specifies filter parameters to use when searching the datasource.</param>
			/// <returns>Returns a collection of <see cref="HistoricoActivoNodo"/> class.</returns>
			public virtual TList<HistoricoActivoNodo> Find(IFilterParameterCollection parameters)
			{
				return Find(parameters, null);
			}

			/// <summary>
			/// 	Finds rows from the datasource.
			/// </summary>
			/// <param name="parameters">Specifies filter parameters to use when searching the datasource.</param>
			/// <param name="orderBy">Specifies the sort criteria for the rows in the datasource.</param>
			/// <returns>Returns a collection of <see cref="HistoricoActivoNodo"/> class.</returns>
			public virtual TList<HistoricoActivoNodo> Find(IFilterParameterCollection parameters, string orderBy)
			{
				TransactionManager transactionManager = null;
				TList<HistoricoActivoNodo> returnValue = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
					// Runs inside the current transaction if one exists, so uncommitted rows from
					// the same scope are visible.
					returnValue = dataProvider.HistoricoActivoNodoProvider.Find(transactionManager, parameters, orderBy);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				return returnValue;
				
			}
			#endregion
						
			#region Insert with HistoricoActivoNodo
	
			/// <summary>
			/// 	Inserts a HistoricoActivoNodo object into the datasource 
			///		using a {Description}.
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="HistoricoActivoNodo"/> class.
			/// </remarks>
			/// <param name="entity">
			///		A <see cref="HistoricoActivoNodo"/> object.
			/// </param>
			/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
			public override bool Insert(HistoricoActivoNodo entity)
			{
				bool returnValue = false;
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider;
				try
				{
					// found tells whether a transaction was already open; it decides whether this
					// call commits.
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					// The insert result is returned as is; the sync call runs whatever it is.
					returnValue = dataProvider.HistoricoActivoNodoProvider.Insert(transactionManager, entity);
				
				// The sync service is notified before the commit, so if the commit fails the
				// service has already seen the insert. A missing sync service is skipped by the
				// null-conditional call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
			
					
					// Commits only a transaction this call started; one opened by the caller is
					// left for the caller to commit.
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch(Exception ex)
				{
					// On failure the whole transaction is rolled back, including work the caller
					// did in it.
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				return returnValue;
			}
			#endregion
			
			#region Insert collection
			/// <summary>
			///	Inserts an collection of HistoricoActivoNodo objects into the datasource 
			///		using a {Description}.
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="TList<HistoricoActivoNodo>"/> class.
			/// </remarks>
			/// <param name="entityCollection">
			///		A <see cref="TList<HistoricoActivoNodo>"/> object.
			/// </param>
			/// <returns>Returns the inserted collection on success or null on failure.</returns>
			public virtual TList<HistoricoActivoNodo> Insert(TList<HistoricoActivoNodo> entityCollection)
			{
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
				    // start a transaction
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);

					// The entities are copied into a List of EntityBase because the sync service
					// takes that type; the copy is taken before the insert.
					List<EntityBase> toSync = new List<EntityBase>();
					foreach (EntityBase entity in entityCollection)
					{
						toSync.Add(entity);
					}

					// All rows are inserted in one transaction, so a failure on any row rolls back
					// all of them.
					dataProvider.HistoricoActivoNodoProvider.Insert(transactionManager, entityCollection);
    				
					// One sync call covers the whole batch, made before the commit.
					AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Insert");
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				// The collection is returned even when the policy swallowed an error, so a
				// returned list does not prove the rows were stored.
				return entityCollection;
			}				
			#endregion
			
			#region Update
			
			/// <summary>
			/// 	Updates an existing HistoricoActivoNodo object into the datasource 
			///		using a {Description}.
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="HistoricoActivoNodo"/> class.
			/// </remarks>
			/// <param name="entity">
			///		A <see cref="HistoricoActivoNodo"/> object.
			/// </param>
			/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
			public override bool Update(HistoricoActivoNodo entity)
			{
				bool returnValue = false;
				bool found;
				TransactionManager transactionManager =  null;
				SqlNetTiersProvider dataProvider;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					// false from the provider does not stop the sync or the commit below.
					returnValue = dataProvider.HistoricoActivoNodoProvider.Update(transactionManager, entity);

				// The sync is labelled Update and sent before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

					// Commits only a transaction this call started.
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				return returnValue;
			}
			
			
			/// <summary>
			/// 	Updates a collection of HistoricoActivoNodo objects into the datasource 
			///		using a {Description}.
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="TList<HistoricoActivoNodo>"/> class.
			/// </remarks>
			/// <param name="entityCollection">
			///		A <see cref="TList<HistoricoActivoNodo>"/> object.
			/// </param>
			/// <returns>Returns the updated collection on success or null on failure.</returns>
			public virtual TList<HistoricoActivoNodo> Update(TList<HistoricoActivoNodo> entityCollection)
			{
				bool found;
				TransactionManager transactionManager =  null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
				    // start a transaction
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);					
					
					// The entities are copied to EntityBase for the sync service before the update
					// runs.
					List<EntityBase> toSync = new List<EntityBase>();
					foreach (EntityBase entity in entityCollection)
					{
						toSync.Add(entity);
					}

					// All rows are updated in one transaction; a failure rolls back the whole
					// batch.
					dataProvider.HistoricoActivoNodoProvider.Update(transactionManager, entityCollection);

					AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Update");
    				
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				// The collection is returned even when an error was swallowed.
				return entityCollection;
			}			
			#endregion
						
			#region Save
			/// <summary>
			/// 	Saves the specified HistoricoActivoNodo object.    
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="HistoricoActivoNodo"/> class.
			/// </remarks>
			/// <param name="entity">
			///		A <see cref="HistoricoActivoNodo"/> object.
			/// </param>
			/// <returns>Returns the updated entity on success or null on failure.</returns>			
			public override HistoricoActivoNodo Save(HistoricoActivoNodo entity)
			{
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);

					// Save lets the provider choose between insert and update for this entity.
					dataProvider.HistoricoActivoNodoProvider.Save(transactionManager, entity);

					// The sync is always labelled Update here, even when Save inserted a new row.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

					this.HandleTransactionCommit(transactionManager, found);
				}
				catch (Exception ex)
				{
					 HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				// The same entity object is returned, also after a swallowed error.
				return entity;
			}
			
			
			/// <summary>
			/// 	Saves a collection HistoricoActivoNodo objects.    
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="TList<HistoricoActivoNodo>"/> class.
			/// </remarks>
			/// <param name="entityCollection">
			///		A <see cref="TList<HistoricoActivoNodo>"/> object.
			/// </param>
			/// <returns>Returns the updated collection on success or null on failure.</returns>
			public virtual TList<HistoricoActivoNodo> Save(TList<HistoricoActivoNodo> entityCollection)
			{
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					
					// The entities are copied to EntityBase for the sync service before the save
					// runs.
					List<EntityBase> toSync = new List<EntityBase>();

					foreach (EntityBase entity in entityCollection)
					{
						toSync.Add(entity);
					}

					// All rows are saved in one transaction; a failure rolls back the whole batch.
					dataProvider.HistoricoActivoNodoProvider.Save(transactionManager, entityCollection);

					// The whole batch is synced as Update, whatever the provider did per row.
					AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Update");

					this.HandleTransactionCommit(transactionManager, found);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				// The collection is returned even when an error was swallowed.
				return entityCollection;
			}
			#endregion
			
			#region Delete Methods
			
			/// <summary>
			/// 	Deletes a row from the datasource.
			/// </summary>
			/// <remarks>
			/// 	Please use an instance of the <see cref="HistoricoActivoNodo"/> class.
			/// </remarks>
			/// <param name="entity">
			///		A <see cref="HistoricoActivoNodo"/> object.
			/// </param>
			/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
			public override bool Delete(HistoricoActivoNodo entity)
			{
				bool returnValue = false;
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					// false from the provider does not stop the sync or the commit below.
					returnValue = dataProvider.HistoricoActivoNodoProvider.Delete(transactionManager, entity);
				// The sync is labelled Delete and sent before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
			
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				return returnValue;
			}
			
			/// <summary>
			/// 	Deletes a collection of HistoricoActivoNodo objects.
			/// </summary>
			/// <param name="entityCollection">The collection to delete.</param>
			/// <returns>Returns the deleted collection on success or null on failure.</returns>			
			public virtual TList<HistoricoActivoNodo> Delete(TList<HistoricoActivoNodo> entityCollection)
			{
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
				    // start a transaction
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					
					// The entities are copied before the delete so the sync service still gets
					// every one of them.
					List<EntityBase> toSync = new List<EntityBase>();
					foreach (EntityBase entity in entityCollection)
					{
						toSync.Add(entity);
					}

					// All rows are deleted in one transaction; a failure rolls back the whole
					// batch.
					dataProvider.HistoricoActivoNodoProvider.Delete(transactionManager, entityCollection);

					AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Delete");
    				
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				
				// The collection is returned even when an error was swallowed.
				return entityCollection;
			}	
			
			/// <summary>
			/// 	Deletes rows from the datasource.
			/// </summary>
			/// <param name="key">HistoricoActivoNodoKey key.</param>
			/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
			public bool Delete(HistoricoActivoNodoKey key)
			{
				// Only the IdHistoricoActivoNodo part of the key is used.
				return Delete(key.IdHistoricoActivoNodo);
			}

			/// <summary>
			/// 	Deletes rows from the datasource.
			/// </summary>
			/// <param name="_idHistoricoActivoNodo"></param>
			/// <returns>Returns <c>true</c> on success or <c>false</c> on failure.</returns>
			public virtual bool Delete(System.Int64 _idHistoricoActivoNodo)
			{
				bool returnValue = false;
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					// This delete by key sends nothing to the sync service.
					returnValue = dataProvider.HistoricoActivoNodoProvider.Delete(transactionManager, _idHistoricoActivoNodo);
			
					// Commits only a transaction this call started.
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				return returnValue;
			}
			#endregion Delete Methods
			
			
			#endregion
			
			#region Procedures Methods			
			/// <summary>
			/// 	Executes the 'Trace' stored procedure.
			/// </summary>
			/// <param name="idActivo"> A <c>System.Nullable&lt;System.Int64&gt;</c> instance.</param>
			/// <param name="conectado"> A <c>System.Nullable&lt;System.Boolean&gt;</c> instance.</param>
			/// <param name="idNode"> A <c>System.Nullable&lt;System.Int64&gt;</c> instance.</param>
			public virtual void Trace(System.Nullable<System.Int64> idActivo , System.Nullable<System.Boolean> conectado , System.Nullable<System.Int64> idNode )
			{	
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
				// Whether a transaction was already open is read before one may be created, so a
				// caller's transaction is not committed here.
				found = ConnectionScope.Current.HasTransaction;
				// Reuses the current transaction or creates one for this procedure call.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();			
				dataProvider = ConnectionScope.Current.DataProvider;
				
				// Null arguments are passed on to the provider as they are.
				dataProvider.HistoricoActivoNodoProvider.Trace(transactionManager, idActivo, conectado, idNode);
				// Commits only a transaction this call started.
				this.HandleTransactionCommit(transactionManager, found);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
			}
			
			#endregion Procedures Methods
			
			#region DeepLoad methods
			#region DeepLoadByIdHistoricoActivoNodo

			/// <summary>
			/// 	Deep Loads the <see cref="Ent:HistoricoActivoNodo"/> object.
			/// </summary>
			/// <param name="_idHistoricoActivoNodo"></param>
			/// <param name="deep">
			/// 	<para>Composite Properties will be also loaded if set to <c>true</c>.</para>
			/// 	<para>Otherwise, only entity properties that are not of Composite Type will be loaded.</para>
			/// </param>
			/// <param name="childTypes">Composite Property Types List to Exclude while deep loading.</param>
			/// <param name="deepLoadType">
			/// 	<para>Type of DeepLoad (Full, Shallow or Include)</para>
			/// </param>
			/// <returns>An instance of the <see cref="HistoricoActivoNodo"/> object.</returns>
			public virtual HistoricoActivoNodo DeepLoadByIdHistoricoActivoNodo(System.Int64 _idHistoricoActivoNodo, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
                Boolean isFromCache = ConnectionScope.Current.HasTransaction;
                // Returns null, without any deep load, when no row has this key.
                HistoricoActivoNodo entity = GetByIdHistoricoActivoNodo(_idHistoricoActivoNodo);
				// Related data is loaded only when the row exists.
				if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
				return entity;
			}
			#endregion
		
			#region DeepLoad By Entity methods

			#region DeepLoad by small methods

			
			/// <summary>
			/// Load all composite properties of the 'entity' object.
			/// </summary>
			/// <param name="entity">HistoricoActivoNodo entity instance.</param>
			public virtual void DeepLoad(HistoricoActivoNodo entity)
			{
				// With deep false, only the direct related entities are loaded, not their own
				// children.
				this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
			}
			
			/// <summary>
			/// Load all composite properties of the 'entity' object.
			/// </summary>
			/// <param name="entity">HistoricoActivoNodo entity instance.</param>
			public virtual void DeepLoad(HistoricoActivoNodo entity, bool deep)
			{
				// Uses the Exhaustive load type with no child types given.
				this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
			}
			#endregion
			
			#region DeepLoad by common methods

			/// <summary>
			/// 	Deep Loads the <see cref="Ent:HistoricoActivoNodo"/> object.
			/// </summary>
			/// <param name="deep">
			/// 	<para>Composite Properties will be also loaded if set to <c>true</c>.</para>
			/// 	<para>Otherwise, only entity properties that are not of Composite Type will be loaded.</para>
			/// </param>
			/// <param name="entity">HistoricoActivoNodo entity instance.</param>
			/// <param name="childTypes">Composite Property Types List to Exclude while deep loading.</param>
			/// <param name="deepLoadType">
			/// 	<para>Type of DeepLoad (Full, Shallow or Include)</para>
			/// </param>
			public virtual void DeepLoad(HistoricoActivoNodo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					// Deep loads only read, so this never commits; a failure rolls back the shared
					// transaction.
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
					// Fills the related properties of the given entity in place.
					dataProvider.HistoricoActivoNodoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				}
				catch (Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
			}
		
			#endregion
			#endregion
		
			#region DeepLoad By Collection methods
				
			/// <summary>
			/// Loads related data for every entity in the collection with deep false.
			/// </summary>
			public virtual void DeepLoad(TList<HistoricoActivoNodo> entityCollection)
			{
				//call overloaded base classes('ServiceBase<TEntity, TEntityKey>') 'DeepLoad' method
				this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
			}
			
			/// <summary>
			/// Loads related data for every entity in the collection with the Exhaustive load type.
			/// </summary>
			public virtual void DeepLoad(TList<HistoricoActivoNodo> entityCollection, bool deep)
			{
				//call overloaded base classes('ServiceBase<TEntity, TEntityKey>') 'DeepLoad' method
				this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
			}

			
			/// <summary>
			/// 	Deep Loads the <see cref="TList<HistoricoActivoNodo>"/> object.
			/// </summary>
			/// <param name="deep">
			/// 	<para>Composite Properties will be also loaded if set to <c>true</c>.</para>
			/// 	<para>Otherwise, only entity properties that are not of Composite Type will be loaded.</para>
			/// </param>
			/// <param name="entityCollection">HistoricoActivoNodo collection instance.</param>
			/// <param name="childTypes">Composite Property Types List to Exclude while deep loading.</param>
			/// <param name="deepLoadType">
			/// 	<para>Type of DeepLoad (Full, Shallow or Include)</para>
			/// </param>
			public override void DeepLoad(TList<HistoricoActivoNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
			{
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
			    try
			    {
			       transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
			       // Fills the related properties of each entity in the collection in place.
			       dataProvider.HistoricoActivoNodoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			    }
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
				
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
			}
			#endregion
			#endregion
			
			#region DeepSave Methods

			#region DeepSave By Entity
	
			/// <summary>
			/// 	Deep Save the <see cref="Ent:HistoricoActivoNodo"/> object.
			/// </summary>
			/// <remarks>
			/// 	<para>Child and associative records can be saved through the DeepSave methods.</para>
			/// 	<para>If the deep load retrieved a graph of entity objects then using this
			/// 		method will save the entire graph.</para>
			/// </remarks>
			/// <param name="entity">Type: <c>HistoricoActivoNodo</c> instance.</param>
            public override bool DeepSave(HistoricoActivoNodo entity)
			{
			    // Saves the whole graph below the entity with the Exhaustive save type and no
			    // child types given.
			    return DeepSave(entity, DeepSaveType.IncludeChildren);
			}

			/// <summary>
			/// 	Deep Save the <see cref="Ent:HistoricoActivoNodo"/> object.
			/// </summary>
			/// <remarks>
			/// 	<para>Child and associative records can be saved through the DeepSave methods.</para>
			/// 	<para>All potentially related entities instances are passed to this method
			/// 		as 'childTypes' which is an array of entity object types. Any type of related
			///         data can then be loaded for this entity object.</para>
			/// 	<para>If the deep load retrieved a graph of entity objects then using this
			/// 		method will save the entire graph.</para>
			/// 	<para>The type of data that is loaded is entirely dependant upon the type of
			/// 		<see cref="childTypes"/> passed to the methods.</para>
			/// </remarks>
			/// <param name="entity">Type: <c>HistoricoActivoNodo</c> instance.</param>
			/// <param name="deepSaveType">
			/// 	<para>Exhaustive Deep Save will save all Composite Properties of the given instance</para>
			///		<para>including the entire hierarchy of Items under them.</para>
			///		<para>Shallow Deep Save will save all Composite Properties of the given instance.</para>
			///		<para>However it won't Save all Child items under the Composite Property.</para>
			/// </param>
			/// <param name="childTypes">Types of composite objects to Save.</param>
			public override bool DeepSave(HistoricoActivoNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
				bool returnValue = false;
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					// DeepSave sends nothing to the sync service, unlike Insert, Update, Save and
					// Delete.
					returnValue = dataProvider.HistoricoActivoNodoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					// Commits only a transaction this call started, so the entity and its children
					// are stored together.
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				// false means the save failed or an error was swallowed.
				return returnValue;
			}
			
			
			#endregion
			
			#region DeepSave By Collection

			/// <summary>
			/// 	Deep Save the <see cref="TList<HistoricoActivoNodo>"/>
			/// </summary>
			/// <remarks>
			/// 	<para>Child and associative records can be saved through the DeepSave methods.</para>
			/// 	<para>If the deep load retrieved a graph of entity objects then using this
			/// 		method will save the entire graph.</para>
			/// </remarks>
			/// <param name="entityCollection"><c>HistoricoActivoNodo</c> instance.</param>
			public virtual bool DeepSave(TList<HistoricoActivoNodo> entityCollection)
			{
                // Saves the whole graph below each entity with the Exhaustive save type.
                return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
			}

			/// <summary>
			/// 	Deep Save the <see cref="TList<HistoricoActivoNodo>"/>
			/// </summary>
			/// <remarks>
			/// 	<para>Child and associative records can be saved through the DeepSave methods.</para>
			/// 	<para>All potentially related entities instances are passed to this method
			/// 		as 'childTypes' which is an array of entity object types. Any type of related
			///         data can then be loaded for this entity object.</para>
			/// 	<para>If the deep load retrieved a graph of entity objects then using this
			/// 		method will save the entire graph.</para>
			/// 	<para>The type of data that is loaded is entirely dependant upon the type of
			/// 		<see cref="childTypes"/> passed to the methods.</para>
			/// </remarks>
			/// <param name="entityCollection"><c>HistoricoActivoNodo</c> instance.</param>
			/// <param name="deepSaveType">
			/// 	<para>Exhaustive Deep Save will save all Composite Properties of the given instance</para>
			///		<para>including the entire hierarchy of Items under them.</para>
			///		<para>Shallow Deep Save will save all Composite Properties of the given instance.</para>
			///		<para>However it won't Save all Child items under the Composite Property.</para>
			/// </param>
			/// <param name="childTypes">Types of composite objects to Save.</param>
			public override bool DeepSave(TList<HistoricoActivoNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
			{
				bool returnValue = false;
				bool found;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider dataProvider = null;
				try
				{
				    transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out found, out dataProvider);
					// The whole collection and its related rows are saved in one transaction.
					returnValue = dataProvider.HistoricoActivoNodoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					// Commits only a transaction this call started.
					this.HandleTransactionCommit(transactionManager, found);
				}
				catch(Exception ex)
				{
					HandleTransactionRollback(transactionManager);
					
					if(DomainUtil.HandleException(ex, HistoricoActivoNodoServiceBase.layerExceptionPolicy))
						throw;
				}
				return returnValue;
			}
			

			#endregion DeepSave By Collection
			#endregion DeepSave Methods
			
			#region Custom Methods


			#endregion
		
		
		}//End Class

} // end namespace

#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the base class for any <see cref="GPTipoDosificadorService"/> implementation. 
	///	It exposes methods to manage the underlying data repository.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class GPTipoDosificadorServiceBase : ServiceBase<GPTipoDosificador, GPTipoDosificadorKey>, IEntityServiceModel
	{	
		#region Constructors
		/// <summary>
		/// Create a new <see cref="GPTipoDosificadorServiceBase"/> instance.
		/// </summary>
		public GPTipoDosificadorServiceBase()
		{
		}
		
		#endregion Constructors
	
		#region 2) Methods TEntity
		
		/// <summary>
		/// Create a new instance of the <see cref="GPTipoDosificador"/> type.
		/// </summary>
		/// <returns>A new instance of the <see cref="GPTipoDosificador"/> type.</returns>
		public static GPTipoDosificador CreateGPTipoDosificador(int _idTipoDosificador, string _tipoDosificador)
		{
			// Only the key and the type name are set here; every other property keeps the default
			// that the GPTipoDosificador constructor gives it.
			GPTipoDosificador item = new GPTipoDosificador();
			item.IdTipoDosificador = _idTipoDosificador;
			item.TipoDosificador = _tipoDosificador;
			return item;
		}
		#endregion
	
		#region Convenience Get By Method
		
		/// <summary>
		/// Fetch an object by its key.
		/// </summary>
		/// <remarks>
		///	This methods is included for code generation purposes.
		/// </remarks>
		/// <param name="key">The unique identifier of the object to retrieve.</param>
		/// <returns>An object that matches the specified key.</returns>
		public override GPTipoDosificador Get(GPTipoDosificadorKey key)
		{
			// The key must not be null. Only its IdTipoDosificador value is used, so fetching by
			// key behaves the same as fetching by id.
			return GetByIdTipoDosificador(key.IdTipoDosificador);
		}
		

		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idTipoDosificador"> Value for IdTipoDosificador.</param>
		/// <returns>Return an instance of <see cref="GPTipoDosificador"/> class.</returns>
		public virtual GPTipoDosificador GetByIdTipoDosificador(int _idTipoDosificador)
		{
			GPTipoDosificador entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// This overload has no "created transaction" flag, so a read never commits. It
				// joins an outer transaction if one is open, or runs without one.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = ((GPTipoDosificadorProviderBaseCore) provider.GPTipoDosificadorProvider).GetByIdTipoDosificador(transactionManager, _idTipoDosificador);
			}
			catch (Exception ex)
			{
				// The rollback runs before the policy decides whether to rethrow, so an open outer
				// transaction is rolled back even when the exception is swallowed.
				this.HandleTransactionRollback(transactionManager);
				
				// When the policy swallows the exception, execution falls through and the caller
				// gets null, the same as when no row matches.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null means no row has this id, or a failure was swallowed by the exception policy.
			return entity;
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		/// <para>Returns all GPTipoDosificador objects for the specified mapping.</para>
		/// </summary>
		/// <returns> An IList containing GPTipoDosificador objects.</returns>
		/// <remarks>
		///		<seealso cref="GetAll(TransactionManager, int, int,out int)"/>
		///		<seealso cref="GetAll(TransactionManager)"/>
		///		<seealso cref="GetAll()"/>
		/// </remarks>
		public IList Get()
		{
			// Returns an untyped IList so that callers using IEntityServiceModel can bind to it
			// without knowing the entity type.
			return this.GetAll();
		}

		#endregion

		#region Convenience generated Add Method
		/// <summary>
		/// Creates a new <see cref="GPTipoDosificador"/> instance.
		/// </summary>
		/// <remarks>
		/// This method is automatically generated.
		/// </remarks>
		/// <returns>Returns the new <see cref="GPTipoDosificador"/> instance.</returns>
		public virtual object Add()
		{
			// The instance comes from AppService instead of a constructor call, so any creation
			// logic registered there is applied.
			return AppService.Create<GPTipoDosificador>();
		}
		#endregion
		
		#region Convenience generated Save Method
		
		/// <summary>
		/// Save an instance of the <see cref="GPTipoDosificador"/> type in the datasource.
		/// </summary>
		/// <param name="entity">The <c>GPTipoDosificador</c> instance to save.</param>
		/// <remarks>
		/// This method is automatically generated.
		/// </remarks>
		public void SaveEntity(object entity)
		{
			// The argument must be a GPTipoDosificador; any other type makes the cast throw
			// InvalidCastException before anything is saved.
			this.Save((GPTipoDosificador) entity);
		}
		#endregion
		
		#region Convenience generated Delete Method
		
		/// <summary>
		/// Deletes the specified item from the datasource.
		/// </summary>
		/// <param name="entity">The <c>GPTipoDosificador</c> instance to delete.</param>
		/// <remarks>
		/// This method is automatically generated.
		/// </remarks>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies as in SaveEntity: any other type throws before the delete
			// runs.
			return this.Delete((GPTipoDosificador) entity);
		}
		#endregion
		
		#region Convenience generated Cancel Method
		/// <summary>
		/// Cancel the <see cref="GPTipoDosificador"/> instance evicting from the session etc
		/// </summary>
		/// <remarks>
		/// This method is automatically generated.
		/// </remarks>
		public virtual void Cancel(object entity)
		{
			// Only the in-memory instance is handed to AppService; nothing is written to the
			// datasource here.
			AppService.CancelInstance(entity);
		}
		#endregion


		/// <summary>
		/// Returns My TipoDosificador object for the specified Primary Key.
		/// </summary>
		/// <param name="key">The unique identifier of the object to retrieve.</param>
		/// <returns> A unique GPTipoDosificador object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of throwing, so callers can pass an empty selection
			// straight through.
			if( key == null )
			{
				return null;
			}
			// A boxed int goes straight to the lookup without a round trip through its string
			// form.
			if (key is Int32)
			{
	             return this.GetByIdTipoDosificador((int) key);							
			}
			int _IdTipoDosificador;
			// Any other key is parsed from its ToString() text. For example, the string "42" loads
			// id 42, while "4.2" or "abc" fail to parse and return null.
			if (Int32.TryParse(key.ToString(), out _IdTipoDosificador))
			{
				return this.GetByIdTipoDosificador(_IdTipoDosificador);
			}
			return null;
		}		
		
		/// <summary>
		/// Returns My TipoDosificador object as an <see cref="IList" />
		/// </summary>
		/// <returns>An <see cref="IList" /> containing matching <see cref="GPTipoDosificador" /> items.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The whereClause text is used verbatim as the filter expression, and orderBy is
			// passed through unchanged.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// The cast selects the IFilterParameterCollection overload of Find, so the call does
			// not bind back to Search.
			return this.Find((IFilterParameterCollection) parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity
		/// </summary>
		/// <returns> The type.</returns>
		public Type GetEntityType()
		{
			// Reports the entity type so generic callers can build or cast instances without
			// knowing this service.
			return typeof(GPTipoDosificador);
		}
		
		#region GetAll Methods

		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a tracked TList of <see cref="GPTipoDosificador"/> class.</returns>
		public override TList<GPTipoDosificador> GetAll()
		{
			TList<GPTipoDosificador> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// Like the other reads, this uses the setup overload without a commit flag, so
				// nothing is committed here.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				// If the exception is swallowed, list stays null, so callers must handle a null
				// result as well as an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}

		#endregion

		#region Find Methods
		
		/// <summary>
		///	Gets a TList of rows from the datasource based on the supplied WHERE-clause.
		/// </summary>
		/// <param name="whereClause">The WHERE-clause to filter the list on.</param>
		/// <returns>Returns a tracked TList of <see cref="GPTipoDosificador"/> class.</returns>
		/// <remarks>
		///     <para>If you overload these methods in your own custom business logic components,
		///		use the following formats: <code> Find(TransactionManager transactionManager, ... )
		///				Find(IDataFilter filter, ... ) 
		///				Find(ISqlFilterParameterCollection parameters, ... ) </code></para>
		///     <para>Note: the "IDataFilter Filter" and "ISqlFilterParameterCollection parameters"
		///		parameters take precedence over the "string Where" and "string Order By" parameters.</para>
		/// </remarks>
		public virtual TList<GPTipoDosificador> Find(string whereClause)
		{
			// The cast assumes the IList returned by Search is the TList that Find produces.
			return (TList<GPTipoDosificador>)this.Search(whereClause, null);
		}
		
		/// <summary>
		///	Gets a TList of rows from the datasource based on the supplied WHERE-clause.
		/// </summary>
		/// <param name="parameters">The parameter collection to filter the list on.</param>
		/// <returns>Returns a tracked TList of <see cref="GPTipoDosificador"/> class.</returns>
		/// <remarks>
		///     <para>If you overload these methods in your own custom business logic components,
		///		use the following formats: <code> Find(TransactionManager transactionManager, ... )
		///				Find(IDataFilter filter, ... ) 
		///				Find(ISqlFilterParameterCollection parameters, ... ) </code></para>
		///     <para>Note: the "IDataFilter Filter" and "ISqlFilterParameterCollection parameters"
		///		parameters take precedence over the "string Where" and "string Order By" parameters.</para>
		/// </remarks>
		public virtual TList<GPTipoDosificador> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the row order to the provider and the datasource.
			return this.Find(parameters, (string)null);
		}

		/// <summary>
		///	Gets a TList of rows from the datasource based on the supplied WHERE-clause.
		/// </summary>
		/// <param name="parameters">The parameter collection to filter the list on.</param>
		/// <param name="orderBy">The ORDER BY clause to sort the results on.</param>
		/// <returns>Returns a tracked TList of <see cref="GPTipoDosificador"/> class.</returns>
		/// <remarks>
		///     <para>If you overload these methods in your own custom business logic components,
		///		use the following formats: <code> Find(TransactionManager transactionManager, ... )
		///				Find(IDataFilter filter, ... ) 
		///				Find(ISqlFilterParameterCollection parameters, ... ) </code></para>
		///     <para>Note: the "IDataFilter Filter" and "ISqlFilterParameterCollection parameters"
		///		parameters take precedence over the "string Where" and "string Order By" parameters.</para>
		/// </remarks>
		public virtual TList<GPTipoDosificador> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The parameter collection is passed to the provider unchanged, and a null orderBy
			// applies no explicit sort.
			TransactionManager transactionManager = null;
			TList<GPTipoDosificador> list = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// If the exception is swallowed, the method returns null.
				list = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
 		 
		
		#endregion
	
		#region Insert Methods

		/// <summary>
		///	Inserts an <see cref="GPTipoDosificador"/> object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		///	This method will raise an exception if the primary key provided 
		///	in <paramref name="entity"/> already exists in the datasource.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(GPTipoDosificador entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// bCreatedTransaction is true only when this call opened the transaction. Only
				// then does the commit below actually commit; otherwise the outer caller decides.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					result = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Insert(transactionManager, entity);
					
					// The sync notice is sent inside the transaction, before the commit. If Sync
					// throws, the insert is rolled back. The "?." means no notice is sent when no
					// ISyncService is registered.
					AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
					
				// This commit takes effect only if this call opened the transaction; an outer
				// caller's transaction is left for that caller to complete.
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				// A failure in the insert or in the sync notice reaches this rollback, so the row
				// and its notice stand or fall together.
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False is returned both when the provider reports no insert and when the exception
			// policy swallows a failure.
			return result;
		}
		
		/// <summary>
		///	Inserts a collection of <see cref="GPTipoDosificador"/> objects into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		///	This method will raise an exception if the primary key column values provided 
		///	in <paramref name="entityCollection"/> already exists in the datasource.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual TList<GPTipoDosificador> Insert(TList<GPTipoDosificador> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					
				// The copy into List<EntityBase> exists because the batch Sync call takes entities
				// typed as EntityBase. It holds the same instances, not copies.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
               }
							
					((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Insert(transactionManager, entityCollection);
					
					// The whole batch is reported in one Sync call with the action "Insert", after
					// the provider insert and before the commit.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when a swallowed exception rolled the batch
			// back, so the return value does not prove that anything was saved.
			return entityCollection;
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an 'GPTipoDosificador'record into the datasource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(GPTipoDosificador entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					// The result is the provider's success flag for this one row.
					result = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Update(transactionManager, entity);
					
					// The update is reported as "Update" inside the transaction, so a Sync failure
					// undoes the update.
					AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}		
		
		/// <summary>
		///	Updates an 'GPTipoDosificador'record into the datasource.
		/// </summary>
		/// <returns>Returns the updated <see cref="GPTipoDosificador" /> object if operation is successful.</returns>
		public virtual TList<GPTipoDosificador> Update(TList<GPTipoDosificador> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					
				// This list holds the same entities as entityCollection, typed as EntityBase for
				// the batch Sync call.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
               }
							
					((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Update(transactionManager, entityCollection);
					
					// The batch is reported in one call, after the provider update and before the
					// commit.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// As with the batch insert, the same collection is returned whether or not the update
			// was committed.
			return entityCollection;
		}		


		#endregion

		#region Save Methods

		/// <summary>
		///	Saves the <see cref="GPTipoDosificador"/>
		/// </summary>
		/// <remarks>
		///	This method wil automatically determine if an object is new or not
		///	based on the value of the supplied primary key.
		///	It will then call Insert(...) or Update(...) appropriately.
		/// </remarks>
		/// <param name="entity">The <c>GPTipoDosificador</c> object to save.</param>
		/// <returns>Updated <see cref="GPTipoDosificador"/> object</returns>
		public override GPTipoDosificador Save(GPTipoDosificador entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// The provider's Save decides between insert and update from the entity's own
				// state.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Save(transactionManager, entity);
					
					// The sync action here is always "Update", whether the provider inserted or
					// updated the row.
					AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same entity instance is returned, carrying whatever values the provider set on
			// it during Save.
			return entity;
		}

		/// <summary>
		///	Save Method
		/// </summary>
		public virtual TList<GPTipoDosificador> Save(TList<GPTipoDosificador> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					
				// The EntityBase list is built from the same instances before the provider call. A
				// batch with no items still gets one Sync call with an empty list.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
               }
							
					((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Save(transactionManager, entityCollection);
					
					// Every item in the batch is reported as "Update", whatever the provider did
					// with it.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The caller's collection is returned in every case, including a swallowed failure.
			return entityCollection;
		}
		#endregion

		#region Delete Methods
	
		/// <summary>
		///	Deletes a row from the datasource using a transaction.
		/// </summary>
		/// <returns>True if operation suceeded</returns>
		public override bool Delete(GPTipoDosificador entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					// The delete goes through the entity instance, so the provider identifies the
					// row from the values on that instance.
					result = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Delete(transactionManager, entity);
					
					// The action is reported as "Delete" before the commit, so a Sync failure
					// brings the row back through the rollback.
					AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False covers both a delete that affected no row and a failure swallowed by the
			// policy.
			return result;
		}
		
			
		/// <summary>
		///	Delete Method
		/// </summary>
		public virtual TList<GPTipoDosificador> Delete(TList<GPTipoDosificador> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					
				List<EntityBase> entities = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entities.Add(entity);
               }
							
					((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>) provider.GPTipoDosificadorProvider).Delete(transactionManager, entityCollection);
					
					// The batch deletion is reported in one call, using the list built before the
					// provider deleted the rows.
					AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion
		/// <summary>
		///	Deletes rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idTipoDosificador">The '_idTipoDosificador'key value.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public  bool Delete(GPTipoDosificadorKey key)
		{
		  // The key must not be null; only its id is used, through the int overload.
		  return Delete(key.IdTipoDosificador);
		}
		
		/// <summary>
		///	Deletes rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idTipoDosificador">The '_idTipoDosificador'key value.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idTipoDosificador)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					// The id is passed straight to the provider, and no entity instance is loaded
					// first.
					result = ((GPTipoDosificadorProviderBaseCore) provider.GPTipoDosificadorProvider).Delete(transactionManager, _idTipoDosificador);
				// As elsewhere, the commit takes effect only when this call opened the
				// transaction.
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}

				#region DeepLoad Methods

		/// <summary>
		///		Deep Loads the <see cref="GPTipoDosificador"/> object.
		///		Custom-Merge-DeepLoadBy-IDataFilter
		/// </summary>
		/// <remarks>
		///     <para>
		///     Deep Loads the <see cref="GPTipoDosificador"/> object using the 
		///     <see cref="GPTipoDosificadorService.GetByIdTipoDosificador"/> method.
		///     </para>
		///     <seealso cref="GPTipoDosificadorService.DeepLoad(GPTipoDosificador)" />
		/// </remarks>
		/// <param name="_idTipoDosificador">The '_idTipoDosificador'key value.</param>
		/// <param name="deep">if true, deep loading of all composite relationships will be performed for all objects</param>
		/// <param name="deepLoadType">The recursive DeepLoad behavior (Which properties to lazy load etc.)</param>
		/// <param name="childTypes">The types of the property collections to Lazy Load.</param>
		/// <returns>A populated GPTipoDosificador object.</returns>
		public virtual GPTipoDosificador DeepLoadByIdTipoDosificador(int _idTipoDosificador, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			bool useChildTypes = ConnectionScope.Current.HasTransaction;
			// The entity is fetched in its own call before any deep load, so a missing id returns
			// null and no deep load is attempted.
			GPTipoDosificador entity = GetByIdTipoDosificador(_idTipoDosificador);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
						
		/// <summary>
		/// Deep Loads the <see cref="GPTipoDosificador"/> object with all the composite relationship properties set (if they exist).
		/// </summary>
		/// <remarks>
		///     <seealso cref="GPTipoDosificadorService.DeepLoad(GPTipoDosificador, bool, DeepLoadType, Type[])" />
		/// </remarks>
		public virtual void DeepLoad(GPTipoDosificador entity)
		{
			// This is a shallow load (deep is false) of the direct children, with no child-type
			// restriction.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		///	<summary>
		/// Deep Loads the <see cref="GPTipoDosificador"/> object with all the composite relationship properties set (if they exist).
		///		Custom-Merge-DeepLoadBy-IDataFilter
		/// </summary>
		/// <param name="deep">if true, deep loading of all composite relationships will be performed for all objects</param>
		/// <remarks>
		///     <seealso cref="GPTipoDosificadorService.DeepLoad(GPTipoDosificador, bool, DeepLoadType, Type[])" />
		/// </remarks>
		public virtual void DeepLoad(GPTipoDosificador entity, bool deep)
		{
			// The same defaults apply as in the single-argument overload, except that the caller
			// chooses the recursion.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="GPTipoDosificador"/> object with the specifed child Types.
		///		Custom-Merge-DeepLoadBy-IDataFilter
		/// </summary>
		/// <param name="deep">if true, deep loading of all composite relationships will be performed for all objects</param>
		/// <param name="deepLoadType">The recursive DeepLoad behavior (Which properties to lazy load etc.)</param>
		/// <param name="childTypes">The types of the property collections to Lazy Load.</param>
		public virtual void DeepLoad(GPTipoDosificador entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Deep loading only reads, so it uses the setup without a commit flag, and the
				// entity is filled in place.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>)provider.GPTipoDosificadorProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// A failed load swallowed by the policy leaves the entity partly populated, with
				// no signal to the caller.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref="GPTipoDosificador"/> objects with all the composite relationship property 
		///		collections set (if they exist) and return a collection of updated objects.
		///		Use internally at for all internal queries.
		/// </summary>
		/// <remarks>
		///     <seealso cref="GPTipoDosificadorService.DeepLoad(TList&lt;GPTipoDosificador&gt;, bool, DeepLoadType, Type[])" />
		/// </remarks>
		public virtual void DeepLoad(TList<GPTipoDosificador> entityCollection)
		{
			// Each entity in the collection is loaded in place with the shallow defaults.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads a collection of <see cref="GPTipoDosificador"/> objects with all the composite relationship property 
		///		collections set (if they exist).
		///		Specify false for the deep parameter to only to load the first-level of child objects.
		///		Specify true for the deep parameter to load all child objects recursively.
		/// </summary>
		/// <remarks>
		///     <seealso cref="GPTipoDosificadorService.DeepLoad(TList&lt;GPTipoDosificador&gt;, bool, DeepLoadType, Type[])" />
		/// </remarks>
		public virtual void DeepLoad(TList<GPTipoDosificador> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the given collection of <see cref="GPTipoDosificador"/> objects with the specified type of property collections set.
		///		Returns a collection of updated objects.
		///		Custom-Merge-DeepLoadBy-IDataFilter
		/// </summary>
		/// <remarks>
		///     <seealso cref="GPTipoDosificadorService.DeepLoad(TList&lt;GPTipoDosificador&gt;, bool, DeepLoadType, Type[])" />
		/// </remarks>
		public override void DeepLoad(TList<GPTipoDosificador> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// The collection is loaded in a single provider call, which fills each entity in
				// place.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>)provider.GPTipoDosificadorProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		///  Deep Save the entire object graph of the <see cref="GPTipoDosificador"/> instance.
		/// </summary>
		/// <remarks>
		///  This overload will perform a deep save of the entire object graph with a transactional
		///  scope using the the <see cref="DeepSaveType.IncludeChildren" /> option.
		/// </remarks>
		/// <param name="entity">The <see cref="GPTipoDosificador"/> instance to deep save.</param>
		/// <returns>true on success; false otherwise.</returns>
		/// <seealso cref="Obvobex.Altrix.Services.GPTipoDosificadorService.DeepSave(GPTipoDosificador, DeepSaveType, Type[])" />
		public override bool DeepSave(GPTipoDosificador entity)
		{
			// By default the whole graph is saved, children included, with no child-type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>
		/// Deep Save the entire object graph of the <c>GPTipoDosificador</c> instance with a 
		/// transaction scope using the specified <see cref="DeepSaveType"/>.        
		/// </para>
		/// </summary>
		/// <param name="entity">The <see cref="GPTipoDosificador"/> instance to deep save.</param>
		/// <param name="deepSaveType">Use to optimize the deep save to include or exclude all child entites.</param>
		/// <param name="childTypes">possible values are: 'IEntityCollection' or 'IEntity' for each property of the <see cref="GPTipoDosificador"/> class.</param>
		/// <returns>true on success; false otherwise.</returns>
		/// <seealso cref="Obvobex.Altrix.Services.GPTipoDosificadorService.DeepSave(GPTipoDosificador, DeepSaveType, Type[])" />
		public override bool DeepSave(GPTipoDosificador entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool bCreatedTransaction = false;
			bool result = false;
			SqlNetTiersProvider provider;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					// The parent and its child objects are saved under one transaction, so a
					// failure anywhere rolls back the whole graph.
					result = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>)provider.GPTipoDosificadorProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit takes effect only when this call opened the transaction.
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
		/// <summary>
		///  Deep Save a <see cref="TList&lt;GPTipoDosificador&gt;"/> collection within a transaction scope.
		/// </summary>
		/// <remarks>
		///  This overload will perform a deep save of the entire object graph with a transactional
		///  scope using the the <see cref="DeepSaveType.IncludeChildren" /> option.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="GPTipoDosificador"/> instance to deep save.</param>
		/// <returns>true on success; false otherwise.</returns>
		/// <seealso cref="Obvobex.Altrix.Services.GPTipoDosificadorService.DeepSave(TList&lt;GPTipoDosificador&gt;, DeepSaveType, Type[])" />
		public virtual bool DeepSave(TList<GPTipoDosificador> entityCollection)
		{
			// By default every entity in the collection is saved with all of its children.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>
		/// Deep Save the entire object graph of the <see cref="GPTipoDosificador"/> instance with a 
		/// transaction scope using the specified <see cref="DeepSaveType"/>.        
		/// </para>
		/// </summary>
		/// <param name="entityCollection">The <see cref="GPTipoDosificador"/> instance to deep save.</param>
		/// <returns>true on success; false otherwise.</returns>
		/// <param name="childTypes">possible values are: 'IEntityCollection' or 'IEntity' for each property of the <see cref="GPTipoDosificador"/> class.</param>
		/// <returns>true on success; false otherwise.</returns>
		/// <param name="deepSaveType"> Use to optimize the deep save to include or exclude all child entites.</param>
		/// <seealso cref="Obvobex.Altrix.Services.GPTipoDosificadorService.DeepSave(TList&lt;GPTipoDosificador&gt;, DeepSaveType, Type[])" />
		public override bool DeepSave(TList<GPTipoDosificador> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool bCreatedTransaction = false;
			bool result = false;
			SqlNetTiersProvider provider;
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out provider);
					// The provider returns a single flag for the whole collection, not one per
					// item.
					result = ((EntityProviderBaseCore<GPTipoDosificador, GPTipoDosificadorKey>)provider.GPTipoDosificadorProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					
				this.HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion
		
	}// End Class

	#region GPTipoDosificadorServiceEventArgs

	/// <summary>
	/// Provides data for the TipoDosificador events.
	/// </summary>
	public class GPTipoDosificadorServiceEventArgs : EntityServiceEventArgsBase<GPTipoDosificador, GPTipoDosificadorKey>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoDosificadorServiceEventArgs"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="key">The key.</param>
		public GPTipoDosificadorServiceEventArgs(GPTipoDosificador entity, GPTipoDosificadorKey key)
			: base(entity, key)
		{
		}
	}
	
	#endregion
}

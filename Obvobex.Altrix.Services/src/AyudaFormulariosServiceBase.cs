using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base service <see cref="AyudaFormulariosService" /> class
	///		that is used to <c>Get</c>,<c>Insert</c>,<c>Save</c> and <c>Delete</c>
	///		<see cref="AyudaFormulariosService" /> type entities.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class AyudaFormulariosServiceBase : ServiceBase<AyudaFormularios, AyudaFormulariosKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
		#region Static Create Methods
		
		/// <summary>
		/// Creates a new <see cref="AyudaFormularios"/> instance and sets the values for the <c>NOT NULL</c> columns.
		/// </summary>
		/// <param name="_idAyuda"></param>
		/// <param name="_tituloAyuda"></param>
		/// <param name="_descripcionAyuda"></param>
		/// <param name="_idFormulario"></param>
		/// <returns></returns>
		public static AyudaFormularios CreateAyudaFormularios(System.Int32 _idAyuda, System.String _tituloAyuda, System.String _descripcionAyuda, System.String _idFormulario)
		{
			// Only the four NOT NULL columns are set; nothing is validated or written to the
			// datasource until the entity is passed to Insert or Save.
			AyudaFormularios newEntity = new AyudaFormularios();
			newEntity.IdAyuda = _idAyuda;
			newEntity.TituloAyuda = _tituloAyuda;
			newEntity.DescripcionAyuda = _descripcionAyuda;
			newEntity.IdFormulario = _idFormulario;
			return newEntity;
		}
		
		#endregion Static Create Methods
		
		#region Get By Index Methods
				
		/// <summary>
		///		Gets a <see cref="TList&lt;AyudaFormularios&gt;" />
		///		instance by <c>IdFormulario</c> column value.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <returns></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification="For Generated Code")]
		public virtual TList<AyudaFormularios> GetByIdFormulario(System.String _idFormulario)
		{
			// Stays null when the provider call fails and the exception policy decides not to
			// rethrow, so callers can get null instead of an empty list.
			TList<AyudaFormularios> tmp = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider Provider;

			try
			{
				// Read-only path: this overload gives no commit flag, and no commit is issued,
				// only a rollback on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// The provider result is wrapped in a new TList, so callers get their own list
				// rather than the provider's instance.
				tmp = new TList<AyudaFormularios>(Provider.AyudaFormulariosProvider.GetByIdFormulario(transactionManager, _idFormulario));
			}
			catch (Exception ex)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// already undone whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				// The policy decides whether to rethrow; when it returns false the exception is
				// swallowed and the method falls through to its default return value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		} 
		#endregion
		
		#region Get By PrimaryKey
		
		/// <summary>
		///		Gets a <see cref="AyudaFormularios"/> instance by <see cref='AyudaFormulariosKey.IdAyuda'/>.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An <see cref="AyudaFormularios"/> instance or a <c>null</c> reference.</returns>
		///	<exception cref="Obvobex.Altrix.Data.EntityKeyIsNullException">Thrown when the <paramref name="key"/> argument is null.</exception>
		public override AyudaFormularios Get(AyudaFormulariosKey key)
		{
			// Return result from method
			return GetByIdAyuda(key.IdAyuda);
		}
		
		#endregion
		
		#region Get By Index Methods		
			
		/// <summary>
		///		Gets a <see cref="AyudaFormularios"/>	instance by <c>IdAyuda</c> column value.
		/// </summary>
		/// <param name="_idAyuda"></param>
		/// <returns>Returns a <see cref="AyudaFormularios"/> instance.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification="For Generated Code")]
		public virtual AyudaFormularios GetByIdAyuda(System.Int32 _idAyuda)
		{
			// Null is returned both when no row has this id and when a swallowed exception
			// occurred; callers cannot tell the two apart.
			AyudaFormularios tmp = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider Provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				tmp = Provider.AyudaFormulariosProvider.GetByIdAyuda(transactionManager, _idAyuda);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		} 
		#endregion
		
		#region Get Methods

		/// <summary>
		///   Gets a list of all rows
	    /// </summary>
		/// <returns>A list of all rows.</returns>
		public System.Collections.IList Get()
		{
			// Returns the typed TList as a non-generic IList for callers that only know the
			// entity-service interface.
			return GetAll();
		}

		/// <summary>
		///   Creates a new instance of the entity.
	    /// </summary>
		/// <returns></returns>            
		public virtual System.Object Add()
		{
			// The instance comes from the application service, not from a constructor, so nothing
			// reaches the datasource until it is saved.
			return AppService.Create<AyudaFormularios>();
		}

		/// <summary>
		///   Saves a user-created entity.
	    /// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(System.Object entity)
		{
			// The cast throws InvalidCastException for any object that is not an AyudaFormularios,
			// including subclasses of other entity types.
			Save((Obvobex.Altrix.Model.AyudaFormularios)entity);
		}	   

		/// <summary>
		///   Deletes a user-created entity.
	    /// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(System.Object entity)
		{
			return Delete((Obvobex.Altrix.Model.AyudaFormularios)entity);
		}	   

		/// <summary>
		///  Cancels a user-created entity.
	    /// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(System.Object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///   Gets the entity whose primary key matches the specified key.
	    /// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public System.Object GetByPrimaryKey(System.Object key)
		{
			// A null key yields null rather than an exception.
			if (key == null) 
			{
				return null;
			}

			// A boxed Int32 is used directly, which avoids a round trip through its string form.
			if (key is Int32) 
			{
				return GetByIdAyuda((Int32)key);
			}

			Int32 id;
			// Any other key type goes through its string form with the default integer parsing.
			// For example, "42" and " 7 " resolve to ids 42 and 7, while "4.2", "abc" or a value
			// above Int32.MaxValue give null.
			if (Int32.TryParse(key.ToString(), out id)) 
			{
				return GetByIdAyuda(id);
			}

			return null;
		}

		/// <summary>
		///   Search the entities for items that match the specified condition and order.
	    /// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>	    
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The whereClause text is passed through unchanged as the filter expression. Operators
			// must be uppercase, as the Find(string) remarks say.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection() 
			{ 
				FilterExpression = whereClause
			};
			return Find(parameters, orderBy);
		}
    	
		/// <summary>
		///   Returns the <see cref="System.Type" /> of the proxy instance for the entity.
	    /// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(AyudaFormularios);
		}
		
		/// <summary>
		///   Gets All <see cref="TList&lt;AyudaFormularios&gt;" /> instance.
		/// </summary>
		/// <returns></returns>
		public override TList<AyudaFormularios> GetAll()
		{
			TList<AyudaFormularios> tmp = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider Provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				// Loads every row in one call with no paging, so the result grows with the table.
				tmp = Provider.AyudaFormulariosProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		} 
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions of the query.</param>
		/// <returns>Returns a an <see cref="TList&lt;AyudaFormularios&gt;"/> instance.</returns>
		///	<remarks>Operators must be capitalized (OR, AND)</remarks>		
		public virtual TList<AyudaFormularios> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. A null orderBy
			// leaves the provider's default ordering.
			return (TList<AyudaFormularios>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified 
		/// 	<paramref name="parameters"/>, sorted as specified by <paramref name="orderBy"/>.
		/// </summary>
		/// <param name="parameters">The filter parameters for the query.</param>
		/// <returns>A <see cref="IFilterParameterCollection"/> instance.</returns>
		/// <exception cref="ArgumentNullException">if <c>parameters</c> is <c>null</c> </exception>
		public virtual TList<AyudaFormularios> Find(IFilterParameterCollection parameters)
		{
			// "null as string" picks the string overload of Find; a bare null would be ambiguous
			// between overloads.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified <paramref name="parameters"/> , using sorted by the specified <paramref name="orderBy"/>.
		/// </summary>
		/// <param name="parameters">The filter parameters for the query..</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <returns>Returns a an <see cref="TList&lt;AyudaFormularios&gt;"/> instance.</returns>
		///	<exception cref="ArgumentNullException">if <c>parameters</c> is <c>null</c> </exception>
		public virtual TList<AyudaFormularios> Find(IFilterParameterCollection parameters, string orderBy) 
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<AyudaFormularios> tmp = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider Provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out Provider);
				tmp = Provider.AyudaFormulariosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return tmp;
		}
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		///	Inserts a <see cref="AyudaFormularios"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AyudaFormularios"/> instance.</param>
		/// <returns>Returns <c>false</c> if the operation failed or is cancelled.</returns>	
		public override bool Insert(AyudaFormularios entity)
		{
			// Stays false when the insert fails and the exception is swallowed, which matches the
			// documented "failed or cancelled" result.
			bool retval = false;
			bool isToCommit = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager =null; 
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				// The setup reports whether this call should commit; the flag is passed unchanged
				// to HandleTransactionCommit so commit happens only as setup decided.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isToCommit, out provider);
				retval = provider.AyudaFormulariosProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call and may be absent; the
				// null-conditional call then skips notification without error.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs inside the try and before commit, so an exception thrown by Sync rolls
				// back the insert as well.
				syncService?.Sync(entity, "Insert");
			
				HandleTransactionCommit(transactionManager, isToCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
			
		}
		
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		///	<exception cref="ArgumentNullException">If <c>entityCollection</c> is null</exception>
		public virtual TList<AyudaFormularios> Insert(TList<AyudaFormularios> entityCollection) 
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			// Save data in the datasource
			bool isTransCompleted = false;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				// Here the commit flag is named isTransCompleted, but it plays the same role as
				// isToCommit in the single-entity methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCompleted, out provider);
				// The entities are copied into a List<EntityBase> because a
				// TList<AyudaFormularios> cannot be passed where a List<EntityBase> is expected,
				// since generic lists are invariant. The copy holds the same references, not
				// clones.
				var entityBaseList = new List<EntityBase>();
				foreach (var e in entityCollection)
				{
					entityBaseList.Add(e);
				}
				// The provider's return value is ignored; the same collection instance is returned
				// to the caller.
				provider.AyudaFormulariosProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One notification covers the whole batch, using the same action label as a single
				// insert.
				syncService?.Sync(entityBaseList, "Insert");
				HandleTransactionCommit(transactionManager, isTransCompleted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned even when the insert failed and the exception was
			// swallowed, so a returned list does not prove success.
			return entityCollection;
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>	
		public override bool Update(AyudaFormularios entity)
		{
			bool retval = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			bool isToCommit = false;
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isToCommit, out provider);
				// The result is whatever the provider reports for the update, and it is false if
				// the exception is swallowed.
				retval = provider.AyudaFormulariosProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The action label must match the one used by the other update paths, because the
				// sync service receives only this string to tell the operations apart.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isToCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retval;
		}
		/// <summary>
		/// 	Updates a list of <see cref="AyudaFormularios"/>.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="AyudaFormularios"/> instances.</param>	
		public virtual TList<AyudaFormularios> Update(TList<AyudaFormularios> entityCollection)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			// Save data in the datasource
			bool isTransCompleted = false;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCompleted, out provider);
				// This is the same invariance-driven copy as in Insert; the entities themselves
				// are shared, not duplicated.
				var entityBaseList = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (var e in entityCollection)
				{
					entityBaseList.Add(e);
				}
				provider.AyudaFormulariosProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entityBaseList, "Update");
				HandleTransactionCommit(transactionManager, isTransCompleted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// As with Insert, the same instance is returned regardless of outcome.
			return entityCollection;
		}
		
		#endregion Update Methods
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves an existing row in the datasource. 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>	
		public override AyudaFormularios Save(AyudaFormularios entity)
		{
			// Save data in the datasource
			bool isTransCompleted = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				// Save leaves the choice between insert and update to the provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCompleted, out provider);
				// save
				provider.AyudaFormulariosProvider.Save(transactionManager, entity);
				
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Save always reports "Update", even when the provider inserts a new row, so sync
				// consumers see no "Insert" from this path.
				syncService?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransCompleted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same instance is returned; any changes the provider makes to it, such as a
			// generated key, are visible through this reference.
			return entity;
		}

	
		/// <summary>
		///	This method wrap the '_ayudaFormularios.Save(list);' method.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns a <see cref="TList&lt;AyudaFormularios&gt;"/> instance.</returns>
		///	<exception cref="DataException">If <c>entityCollection</c> is null</exception>
		public virtual TList<AyudaFormularios> Save(TList<AyudaFormularios> entityCollection)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			// Save data in the datasource
			bool isTransCompleted = false;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCompleted, out provider);
				// This is the same copy to List<EntityBase> as in the other batch methods, made
				// before the provider runs.
				var entityBaseList = new List<EntityBase>();
				foreach (var e in entityCollection)
				{
					entityBaseList.Add(e);
				}
				provider.AyudaFormulariosProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// As with the single-entity Save, the whole batch is reported as "Update".
				syncService?.Sync(entityBaseList, "Update");
				
				HandleTransactionCommit(transactionManager, isTransCompleted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="AyudaFormularios"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AyudaFormularios"/> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>	
		public override bool Delete(AyudaFormularios entity)
		{
			bool retval = false;
			bool isToCommit = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isToCommit, out provider);
				// The delete result is what the provider returns; it stays false if the exception
				// is swallowed.
				retval = provider.AyudaFormulariosProvider.Delete(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The deleted entity is still passed to sync after the provider call, so its field
				// values must stay readable after deletion.
				syncService?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isToCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
	
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		///	<exception cref="ArgumentNullException">If <c>entityCollection</c> is null</exception>
		public virtual TList<AyudaFormularios> Delete(TList<AyudaFormularios> entityCollection) 
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			// Save data in the datasource
			bool isTransCompleted = false;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransCompleted, out provider);
				// The list is built before the provider deletes, so it holds every entity that was
				// passed in.
				var entityBaseList = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach (var e in entityCollection)
				{
					entityBaseList.Add(e);
				}
				provider.AyudaFormulariosProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entityBaseList, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransCompleted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		 
		/// <summary>
		///	Delete a <see cref="AyudaFormularios"/> instance.
		/// </summary>
		/// <param name="key">An <c>object</c> which represents the primary key value of a <see cref="AyudaFormularios"/> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		///	<exception cref="ArgumentNullException">If <paramref name="key"/> is null</exception>
		///	<exception cref="ArgumentException">If <paramref name="key"/> is invalid</exception>
		public bool Delete(AyudaFormulariosKey key)
		{
			// Delegates to the Int32 overload, so this path runs the same commit and rollback
			// handling as a delete by id.
			return Delete(key.IdAyuda);
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAyuda"></param>
		///	<remarks>Deletes based on primary key(s).</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification="For Generated Code")]
		public virtual bool Delete(System.Int32 _idAyuda)
		{
			bool retval = false;
			bool isToCommit = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isToCommit, out provider);
				// The row is removed by key alone, without loading the entity first.
				retval = provider.AyudaFormulariosProvider.Delete(transactionManager, _idAyuda);
				HandleTransactionCommit(transactionManager, isToCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}		
		#endregion
		
		#region DeepLoad Methods
		#region DeepLoadByIdAyuda

		/// <summary>
		///		Deep Loads a single instance of the <see cref="IEntity"/> class
		///		to load collection property according to the <paramref name="childTypes"/> will be loaded.
		/// </summary>
		/// <param name="_idAyuda"></param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object graph loading.</param>
		/// <param name="childTypes"><see cref="Type"/> array to Include/Exclude from deep loading.</param>
		/// <returns><see cref="AyudaFormularios"/>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification="For Generated Code")]
		public virtual AyudaFormularios DeepLoadByIdAyuda(System.Int32 _idAyuda, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The row is read outside the deep load, through GetByIdAyuda with its own error
			// handling; when no row matches, the deep load is skipped and null is returned.
			var tmp = GetByIdAyuda(_idAyuda);
			if(tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}

		#endregion DeepLoadByIdAyuda
		
		#region DeepLoad By Entity

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collection only N-Level of Depth. 
		///		Deep Loaded all property collection type of <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load 1-N Level of child object graph collection specify by the <paramref name="childTypes"/> parameter.
		/// </remarks>
		/// <param name="entity"><see cref="AyudaFormularios"/> instance</param>
		public virtual void DeepLoad(AyudaFormularios entity)
		{
			// Type.EmptyTypes with IncludeChildren passes an empty type filter, leaving the
			// selection of children to the provider. Only one level is loaded because deep is
			// false.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the object graph hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="AyudaFormularios"/> instance</param>
		/// <param name="deep">A Boolean true to deep load the child <see cref="IEntity"/> object hierarchies; otherwise, false.</param>
		public virtual void DeepLoad(AyudaFormularios entity, bool deep)
		{
			// Same as the single-argument overload, but the caller chooses whether to recurse.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the object graph hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="AyudaFormularios"/> instance</param>
		/// <param name="deep">A Boolean true to deep load the child <see cref="IEntity"/> object hierarchies; otherwise, false.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/> Enumeration to Include/Exclude child property 
		///		collection type objects in the object graph being deep loaded.</param>
		/// <param name="childTypes"><see cref="Type"/> array to Include/Exclude from deep loading.</param>
		public virtual void DeepLoad(AyudaFormularios entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				// Like the reads, this path never commits; only failures trigger a rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.AyudaFormulariosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion 
		
		#region DeepLoad By TList<AyudaFormularios>

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Level of Depth. 
		/// Deep Loaded all property collection type of <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load 1-N Level of child object graph collection specify by the <paramref name="childTypes"/> parameter.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;AyudaFormularios&gt;"/> collection instance.</param>
		public virtual void DeepLoad(TList<AyudaFormularios> entityCollection)
		{
			// These are the collection counterparts of the single-entity defaults:
			// IncludeChildren, an empty type filter, and no recursion.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the object graph hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;AyudaFormularios&gt;"/> collection instance.</param>
		/// <param name="deep">A Boolean true to deep load the child <see cref="IEntity"/> object hierarchies; otherwise, false.</param>
		public virtual void DeepLoad(TList<AyudaFormularios> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the object graph hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;AyudaFormularios&gt;"/> collection instance.</param>
		/// <param name="deep">A Boolean true to deep load the child <see cref="IEntity"/> object hierarchies; otherwise, false.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/> Enumeration to Include/Exclude child property 
		///		collection type objects in the object graph being deep loaded.
		///	</param>
		/// <param name="childTypes"><see cref="Type"/> array to Include/Exclude from deep loading.</param>
		public override void DeepLoad(TList<AyudaFormularios> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.AyudaFormulariosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion 
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		///	Deep Save the <see cref="AyudaFormularios"/> instance.
		///	Save the entire object graph of the Business Object with using NetTiersDeepSaveDepth.Full enumeration.
		/// </summary>
		/// <param name="entity">A <see cref="AyudaFormularios"/> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(AyudaFormularios entity)
		{
			// IncludeChildren with EmptyTypes is the default deep-save graph for a single entity.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		#region DeepSave Collection By TList<AyudaFormularios>

		/// <summary>
		///	Deep Save the entire object graph of the <see cref="TList&lt;AyudaFormularios&gt;"/> instance.
		///	Save the entire object graph of the Business Object with using NetTiersDeepSaveDepth.Full enumeration.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;AyudaFormularios&gt;"/> instance.</param>
		/// <returns>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</returns>
		public virtual bool DeepSave(TList<AyudaFormularios> entityCollection)
		{
			// The same defaults are applied to every entity in the collection.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		#endregion
		
		#region DeepSave By AyudaFormulariosService
		
		/// <summary>
		///	Deep Saves the <see cref="AyudaFormularios"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AyudaFormularios"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to Include/Exclude object graph loading.</param>
		/// <param name="childTypes"><see cref="Type"/> array to Include/Exclude from Deep Saved.</param>
		/// <returns>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(AyudaFormularios entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isToCommit = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep save runs in one transaction, so a failure anywhere in the graph rolls back
				// the whole save.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isToCommit, out provider);
				retval = provider.AyudaFormulariosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isToCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}
		#endregion

		#region DeepSave Collection By AyudaFormulariosService
		
		/// <summary>
		///	Deep Save the entire object graph of the <see cref="TList&lt;AyudaFormularios&gt;"/> instance.
		///	Save the entire object graph of the Business Object with using NetTiersDeepSaveDepth.Full enumeration.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;AyudaFormularios&gt;"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to Include/Exclude object graph loading.</param>
		/// <param name="childTypes"><see cref="Type"/> array to Include/Exclude from Deep Saved.</param>
		/// <returns>Returns <c>true</c> if operation suceeded; otherwise, <c>false</c>.</returns>
		public override bool DeepSave(TList<AyudaFormularios> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool isToCommit = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isToCommit, out provider);
				// The collection is saved as one unit; when isToCommit is set, a single commit
				// covers every entity.
				retval = provider.AyudaFormulariosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isToCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retval;
		}		
		#endregion
		
		#endregion

	}
}

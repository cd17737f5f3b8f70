using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// The base service implementation for the <see cref="ParametroOperacion"/> related class.
	/// </summary>	
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class ParametroOperacionServiceBase : ServiceBase<ParametroOperacion, ParametroOperacionKey>, IEntityServiceModel
	{		
		/// <summary>
		/// Creates a new <see cref="ParametroOperacionServiceBase"/> instance.
		/// </summary>
		public ParametroOperacionServiceBase()
		{
		}
	
		/// <summary>
		/// Constructs a new instance of <see cref="ParametroOperacion"/>.		
		/// </summary>
		public static ParametroOperacion CreateParametroOperacion(int _idParametroProduccion, string _nombreParametro, int _idOperacion, string _valorParametro, string _observacionesProduccion, bool _idSysInternal, int? _idNode)
		{
			// Every field is set from the arguments. Only IdNode can be null, and the primary key
			// is left to whatever the store assigns.
			var entity = new ParametroOperacion();
			entity.IdParametroProduccion = _idParametroProduccion;
			entity.NombreParametro = _nombreParametro;
			entity.IdOperacion = _idOperacion;
			entity.ValorParametro = _valorParametro;
			entity.ObservacionesProduccion = _observacionesProduccion;
			entity.IdSysInternal = _idSysInternal;
			entity.IdNode = _idNode;
			return entity;
		}
				
		/// <summary>
		/// Gets a <see cref="TList{ParametroOperacion}"/> instance based on the  <see cref="IdOperacion"/> value.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns></returns>
		public virtual TList<ParametroOperacion> GetByIdOperacion(int _idOperacion)
		{
			TList<ParametroOperacion> entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// The read-only overload of the setup helper has no mustCommit output. Lookups
				// therefore never commit, and they only take part in whatever transaction the
				// setup helper yields.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The provider result is wrapped in a new TList. The list handed back is separate
				// from the provider's, and adding to or removing from it does not change the
				// provider's list.
				entity = new TList<ParametroOperacion>(_provider.ParametroOperacionProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch(Exception ex)
			{
				// A failed lookup still rolls back the transaction the setup returned. That can
				// include a caller's open transaction, so a read error can undo earlier writes in
				// the same scope.
				HandleTransactionRollback(transactionManager);
				// Unless the policy asks for a rethrow, the error is absorbed and the method
				// returns null rather than an empty list.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			// Callers must handle null here. It means the exception policy absorbed a failure, not
			// that no rows matched.
			return entity;
		}
				
		/// <summary>
		/// Gets a <see cref="TList{ParametroOperacion}"/> instance based on the  <see cref="IdNode"/> value.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns></returns>
		public virtual TList<ParametroOperacion> GetByIdNode(int? _idNode)
		{
			TList<ParametroOperacion> entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// A null _idNode is forwarded unchanged. How the provider matches null against
				// stored nodes is decided there.
				entity = new TList<ParametroOperacion>(_provider.ParametroOperacionProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}
				
		/// <summary>
		/// Gets a <see cref="TList{ParametroOperacion}"/> instance based on the  <see cref="IdParametroProduccion"/> value.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns></returns>
		public virtual TList<ParametroOperacion> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			TList<ParametroOperacion> entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				entity = new TList<ParametroOperacion>(_provider.ParametroOperacionProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}

		/// <summary>
		/// <para>Gets an instance of the <see cref="ParametroOperacion"/> related type based on the supplied key.</para>
		/// </summary>
		/// <param name="key">A <see cref="ParametroOperacionKey"/> containing the transaction and key information.</param>
		/// <returns>An instance of the <see cref="ParametroOperacion"/> class that matches the supplied criteria.</returns>
		public override ParametroOperacion Get(ParametroOperacionKey key)
		{
			// Only IdParametroOperacion from the key is used. Any other state the key object
			// carries is ignored.
			return GetByIdParametroOperacion(key.IdParametroOperacion);
		}

		/// <summary>
		/// <para>Gets an instance of the <see cref="ParametroOperacion"/> related type based on the supplied key.</para>
		/// </summary>
		/// <param name="_idParametroOperacion"></param>
		/// <returns>An instance of the <see cref="ParametroOperacion"/> class that matches the supplied criteria.</returns>
		public virtual ParametroOperacion GetByIdParametroOperacion(long _idParametroOperacion)
		{
			ParametroOperacion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// Null is returned both when no row has this id and when a failure was absorbed by
				// the policy.
				entity = _provider.ParametroOperacionProvider.GetByIdParametroOperacion(transactionManager, _idParametroOperacion);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}
				
		/// <summary>
		/// Gets a <see cref="ParametroOperacion"/> instance based on the <see cref="IdOperacion"/>, <see cref="IdParametroProduccion"/>, <see cref="NombreParametro"/>, <see cref="IdNode"/> key.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <returns>An instance of the <see cref="ParametroOperacion"/> class that matches the supplied criteria.</returns>
		public virtual ParametroOperacion GetByIdOperacionIdParametroProduccionNombreParametroIdNode(int _idOperacion, int _idParametroProduccion, string _nombreParametro, int? _idNode)
		{
			ParametroOperacion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// All four values form the lookup key together, including a null _idNode. Changing
				// any one of them gives a different lookup.
				entity = _provider.ParametroOperacionProvider.GetByIdOperacionIdParametroProduccionNombreParametroIdNode(transactionManager, _idOperacion, _idParametroProduccion, _nombreParametro, _idNode);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}				
		

		#region IEntityServiceModel Members

		/// <summary>
		/// <para>Returns all rows from the data source.</para>
		/// </summary>
		/// <returns>An <see cref="IList{ParametroOperacion}"/> containing all the current records.</returns>
		public System.Collections.IList Get()
		{
			// This can return null rather than an empty list when GetAll absorbed an exception.
			return GetAll();
		}

		/// <summary>
		///	<para>Creates a new object based on entity type.</para>
		/// </summary>
		/// <returns>An object that represents a type.</returns>
		public virtual object Add()
		{
			// The instance is created through AppService instead of with new, so whatever factory
			// setup AppService applies is kept. Nothing is saved until SaveEntity is called.
			return AppService.Create<ParametroOperacion>();
		}

		/// <summary>
		///	<para>Saves an entity to the repository.</para>
		/// </summary>
		/// <param name="entity"><see cref="Object"/> to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a
			// ParametroOperacion. Null passes the cast and reaches Save as null.
			this.Save((ParametroOperacion)entity);
		}

		/// <summary>
		///	<para>Deletes an entity from the repository.</para>
		/// </summary>
		/// <param name="entity"><see cref="Object"/> to delete.</param>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the provider's delete flag, or false if
			// the failure was absorbed.
			return this.Delete((ParametroOperacion)entity);
		}
		
		/// <summary>
		///	<para>Cancels changes made to an entity.</para>
		/// </summary>
		/// <param name="entity"><see cref="Object"/> to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// <para>Gets an instance of the <see cref="ParametroOperacion"/> related type based on the supplied key.</para>
		/// </summary>
		/// <param name="key">The primary key of the requested instance.</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a transaction.
			if (key == null)
			{
				return null;
			}

			// A boxed long is used directly. A boxed int is not a long, so it takes the parsing
			// path below.
			if (key is long)
			{
				return GetByIdParametroOperacion((long)key);
			}

			long enityKey;
			// Other key types are converted through their text form. For example, int 42 becomes
			// "42" and then 42L. The parse follows the current culture, and text such as "abc" or
			// "1.5" fails.
			if (long.TryParse(key.ToString(), out enityKey))
			{
				return GetByIdParametroOperacion(enityKey);
			}

			// Unparseable keys give null, which looks the same as a key with no matching row.
			return null;
		}
		
		/// <summary>
		/// <para>Gets a list of <see cref="ParametroOperacion"/> based on the supplied criteria.</para>
		/// </summary>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <param name="orderBy">A list of items to sort by.</param>
		/// <returns>An IList of <see cref="ParametroOperacion"/> that matches the supplied criteria.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed straight through as the filter expression, so it must already
			// be valid filter text for the provider. For a null orderBy, the sort the provider
			// applies is left to the provider.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;		    

            // The cast chooses the Find(IFilterParameterCollection, string) overload. Its result
            // is a TList, which is what lets Find(string) cast it back.
            return this.Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		/// <summary>
		/// <para>Gets an instance of the System.Type that represents the underlying type of the repository.</para>
		/// </summary>
		/// <returns><see cref="Type"/> of <see cref="ParametroOperacion"/>.</returns>

        public System.Type GetEntityType()
        {
            return typeof(ParametroOperacion);
        }

		#endregion
		
		#region Find By

				
		/// <summary>
		/// <para>Returns all rows from the data source.</para>
		/// </summary>
		/// <returns>An <see cref="TList{ParametroOperacion}"/> containing all the current records.</returns>
		public override TList<ParametroOperacion> GetAll()
		{
			TList<ParametroOperacion> entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				entity = _provider.ParametroOperacionProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}
		
		/// <summary>
		/// <para>Returns a filtered set of data.</para>
		/// the name of the parameter in the @WhereParameter string must match the column name.
		/// </summary>
		/// <param name="whereClause">The WHERE clause.</param>
		/// <returns>An <see cref="TList{ParametroOperacion}"/> containing all records that match the filter criteria.</returns>
		public virtual TList<ParametroOperacion> Find(string whereClause)
		{
		    // The cast holds because Search always returns this class's Find result. Overriding
		    // Search to return another IList type would break this method.
		    return (TList<ParametroOperacion>)Search(whereClause, null); 
		}
		
		/// <summary>
		/// <para>Returns a filtered set of data.</para>
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> containing the parameters.</param>
		/// <remarks>
		/// For child services, ensure that while overriding you supply the exact same set of parameters.
		/// </remarks>
		/// <returns><see cref="TList{ParametroOperacion}"/>, or null if nothing is found.</returns>
		public virtual TList<ParametroOperacion> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast is needed so the null orderBy binds to the string overload without
			// ambiguity.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// <para>Returns a filtered set of data.</para>
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> containing the parameters.</param>
		/// <param name="orderBy">The ORDER BY expression.</param>
		/// <returns><see cref="TList{ParametroOperacion}"/>, or null if nothing is found.</returns>
		public virtual TList<ParametroOperacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ParametroOperacion> entity = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				entity = _provider.ParametroOperacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entity;
		}

		#endregion

		#region Insert Methods

		/// <summary>	
		/// Inserts a <see cref="ParametroOperacion"/> instance.
		/// </summary>
		/// <param name="entity">A Insert instance.</param>
		/// <returns>True if save is successful. Otherwise false.</returns>
		public override bool Insert(ParametroOperacion entity)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;

			bool mustCommit = false;
			SqlNetTiersProvider _provider = null;
			try
			{
				// This setup overload also reports whether the method owns the transaction, and
				// that flag decides the commit further down.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				returnResult = _provider.ParametroOperacionProvider.Insert(transactionManager, entity);
                
				// The sync notice is sent inside the open transaction and before the commit. If
				// Sync throws, the catch rolls the insert back, so a row is never committed
				// without its notice having been attempted. The null-conditional call means no
				// notice is sent when no ISyncService is registered, and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
					
				// mustCommit comes from the setup call. The commit happens here only when this
				// method opened the transaction. When the caller already had one open, committing
				// is left to the caller, so several service calls can share one unit of work.
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				// Any failure in the provider call, the sync call or the commit lands here and
				// undoes the transaction before the error policy runs.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it. Otherwise it
				// is swallowed and the method falls through to its default result.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			// This stays false when the policy swallowed an exception, so callers cannot tell a
			// handled failure from an insert the provider reported as unsuccessful.
			return returnResult;
		}

		/// <summary>
		/// Inserts a <see cref="ParametroOperacion"/> collection.
		/// </summary>
		/// <param name="entityCollection">A Insert collection.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<ParametroOperacion> Insert(TList<ParametroOperacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				// TList<ParametroOperacion> cannot be passed where List<EntityBase> is expected,
				// because generic lists are not covariant. This copy is what makes the collection
				// usable by Sync. It is taken before the provider call, so Sync gets the entities
				// present at call time, whatever the provider later does to the collection.
				var collToSend = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					collToSend.Add(entity);
				}
				
				// The provider's result is not kept. The method reports its outcome only by
				// returning the same collection or by throwing.
				_provider.ParametroOperacionProvider.Insert(transactionManager, entityCollection);
                
				// One notice covers the whole batch, and it goes out before the commit for the
				// same rollback reason as the single-entity insert. An empty collection still
				// produces a call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(collToSend, "Insert");
					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			// The caller's own collection is returned even when an exception was swallowed.
			// Getting it back does not prove it was inserted.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		///	<para>Updates an existing row in the data repository with the property values of the entity type.</para>
		/// </summary>
		/// <param name="entity">A Update instance.</param>
		/// <returns>True if the update is successful.</returns>
		public override bool Update(ParametroOperacion entity)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;

			bool mustCommit = false;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Same ownership rule as the insert: the commit below runs only if this call
				// opened the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				returnResult = _provider.ParametroOperacionProvider.Update(transactionManager, entity);
                
				// The update notice is sent before the commit, so an exception from Sync undoes
				// the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return returnResult;
		}

		/// <summary>
		/// Update <see cref="ParametroOperacion"/> List.
		/// </summary>
		/// <param name="entityCollection">a <see cref="TList{ParametroOperacion}"/> instance.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<ParametroOperacion> Update(TList<ParametroOperacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				// Same transaction-ownership rule as the other batch methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				var collToSend = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					collToSend.Add(entity);
				}

				_provider.ParametroOperacionProvider.Update(transactionManager, entityCollection);
                
				AltrixApp.Services.Get<ISyncService>()?.Sync(collToSend, "Update");
					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}

		#endregion
		
		#region Save Methods
			
		/// <summary>	
		/// Persists an instance to the data store.
		/// Based on the state of the entity, insert or update will be called.
		/// </summary>
		/// <param name="entity">An instance to Insert or Update instance.</param>
		/// <returns>The supplied instance.</returns>
		public override ParametroOperacion Save(ParametroOperacion entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				// The provider's Save decides between insert and update from the entity's state.
				// Its return value is not kept.
				_provider.ParametroOperacionProvider.Save(transactionManager, entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
            return entity;
		}

		/// <summary>
		///	<para>Saves a list of all changes that have been made since the last call to update.</para>
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroOperacion}"/> to Save.</param>
		/// <returns>The supplied collection.</returns>
		public virtual TList<ParametroOperacion> Save(TList<ParametroOperacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				var collToSend = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					collToSend.Add(entity);
				}

				// Mixed new and changed entities are saved in one transaction, so one failure
				// rolls back the whole batch.
				_provider.ParametroOperacionProvider.Save(transactionManager, entityCollection);
                
				AltrixApp.Services.Get<ISyncService>()?.Sync(collToSend, "Update");
					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// <para>Deletes a row in the data repository with the primary key argument.</para>
		/// </summary> 
		/// <param name="entity">A Delete instance.</param>
		/// <remarks>Delete based on the supplied <code>entity</code>.</remarks>
		/// <returns>True if operation is successful else False.</returns>
		public override bool Delete(ParametroOperacion entity)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;

			bool mustCommit = false;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				// The returned flag is the provider's report of whether a row was deleted.
				returnResult = _provider.ParametroOperacionProvider.Delete(transactionManager, entity);
                
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return returnResult;
		}
		
		/// <summary>
		/// <para>Deletes a list of <see cref="ParametroOperacion"/> instances.</para>
		/// </summary> 
		/// <param name="entityCollection">A Delete instance.</param>
		/// <remarks>Delete based on the supplied <code>entity</code>.</remarks>
		/// <returns>The supplied collection.</returns>
		public virtual TList<ParametroOperacion> Delete(TList<ParametroOperacion> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				var collToSend = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					collToSend.Add(entity);
				}

				// The collection delete runs in one transaction, so a failure part way through
				// rolls back every row of the batch.
				_provider.ParametroOperacionProvider.Delete(transactionManager, entityCollection);
                
				AltrixApp.Services.Get<ISyncService>()?.Sync(collToSend, "Delete");
					
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return entityCollection;
		}
        
		/// <summary>
		/// <para>Deletes a row in the data repository with the primary key argument.</para>
        /// </summary>
        /// <param name="key">A ParametroOperacionKey instance.</param>
		/// <remarks>Delete based on the supplied <code>ParametroOperacionKey</code>.</remarks>
		/// <returns>True if operation is successful else False.</returns>
		public bool Delete(ParametroOperacionKey key)
		{
			// Only IdParametroOperacion is read from the key. The delete is then done by id, not
			// by a loaded entity.
			return Delete(key.IdParametroOperacion);
		}

		/// <summary>
		/// <para>Deletes a row in the data repository with the primary key argument.</para>
		/// </summary> 
		/// <param name="_idParametroOperacion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) provided.</remarks>
		/// <returns>True if operation is successful else False.</returns>
		public virtual bool Delete(long _idParametroOperacion)
		{
			bool returnResult = false;
			TransactionManager transactionManager = null;

			bool mustCommit = false;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				// Deletion by id needs no loaded entity, so an id with no row gives false from the
				// provider rather than an exception.
				returnResult = _provider.ParametroOperacionProvider.Delete(transactionManager, _idParametroOperacion);
				
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return returnResult;
		}
		#endregion

		#region Deep Loads

		/// <summary>
		/// <para>Gets an instance of the <see cref="ParametroOperacion"/> related type based on the supplied key.</para>
		/// </summary>
		/// <param name="_idParametroOperacion"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Types of the childs to retrieve.</param>
		/// <returns>An instance of the <see cref="ParametroOperacion"/> class that matches the supplied criteria.</returns>
		public virtual ParametroOperacion DeepLoadByIdParametroOperacion(long _idParametroOperacion, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own setup and catch. A failure there that the policy absorbs
			// leaves entity null, and the deep load is skipped.
			ParametroOperacion entity = GetByIdParametroOperacion(_idParametroOperacion);
			// Deep loading is attempted only on a found entity. An unknown id returns null without
			// a second provider call.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
				
		/// <summary>
		/// <para>Gets an instance of the  <see cref="ParametroOperacion"/> related type based on the supplied key.</para>
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Types of the childs to retrieve.</param>
		/// <returns>An instance of the <see cref="ParametroOperacion"/> class that matches the supplied criteria.</returns>
		public virtual ParametroOperacion DeepLoadByIdOperacionIdParametroProduccionNombreParametroIdNode(int _idOperacion, int _idParametroProduccion, string _nombreParametro, int? _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Same rule as the single-key deep load: a miss or an absorbed failure yields null,
			// and no children are loaded.
			ParametroOperacion entity = GetByIdOperacionIdParametroProduccionNombreParametroIdNode(_idOperacion, _idParametroProduccion, _nombreParametro, _idNode);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroOperacion"/> instance.</param>
		public virtual void DeepLoad(ParametroOperacion entity)
		{
			// deep is false and the child type list is empty. How the provider reads that
			// combination is decided there.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroOperacion"/> instance.</param>
		/// <param name="deep">Gets this entity's child and grandchild List properties.</param>
		public virtual void DeepLoad(ParametroOperacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroOperacion"/> instance.</param>
		/// <param name="deep">Gets this entity's child and grandchild List properties.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">The child types.</param>
		public virtual void DeepLoad(ParametroOperacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Loading uses the read-only setup, so it never commits. On failure, though, it
				// rolls back whatever transaction the setup returned.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The entity is filled in place. There is no return value, so an absorbed failure
				// leaves it partly loaded or not loaded, and nothing signals this.
				_provider.ParametroOperacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}
		
		/// <summary>
		/// Deep Loads a <see cref="ParametroOperacion"/> collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroOperacion}"/> instance.</param>
		public virtual void DeepLoad(TList<ParametroOperacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a <see cref="ParametroOperacion"/> collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroOperacion}"/> instance.</param>
		/// <param name="deep">Gets this entity's child and grandchild List properties.</param>
		public virtual void DeepLoad(TList<ParametroOperacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a <see cref="ParametroOperacion"/> collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroOperacion}"/> instance.</param>
		/// <param name="deep">Gets this entity's child and grandchild List properties.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Type property names to include when deep loading.</param>
		public override void DeepLoad(TList<ParametroOperacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);

				// The collection's entities are filled in place, with the same silent-failure rule
				// as the single-entity deep load.
				_provider.ParametroOperacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
		}
		#endregion
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroOperacion"/> instance.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(ParametroOperacion entity)
        {
            // IncludeChildren with an empty type list is passed on unchanged. The provider decides
            // which children that covers.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        } 

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroOperacion"/> instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(ParametroOperacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			bool returnResult = false;
			TransactionManager transactionManager = null;
            bool mustCommit = false;
			SqlNetTiersProvider _provider = null;
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				// A deep save sends no sync notice. Only the provider flag and the commit decide
				// the outcome here.
				returnResult = _provider.ParametroOperacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit follows the provider call, so a failing child save rolls back the
				// parent as well, as long as this method owns the transaction.
				HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return returnResult;
        }
		
		/// <summary>
		/// Deep Saves the <see cref="ParametroOperacion"/> instances.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroOperacion}"/> instance.</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<ParametroOperacion> entityCollection)
        {
            return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroOperacion}"/> instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<ParametroOperacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {
			bool returnResult = false;
			TransactionManager transactionManager = null;
            bool mustCommit = false;
			SqlNetTiersProvider _provider = null;
            try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out _provider);

				// The whole collection's graph is saved in one transaction. The single returned
				// flag does not say which entity failed.
				returnResult = _provider.ParametroOperacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, mustCommit);
            }
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			return returnResult;
        }
		#endregion
	} // end class
} // end namespace

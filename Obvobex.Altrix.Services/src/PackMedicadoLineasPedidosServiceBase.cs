using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the 'PackMedicadoLineasPedidos' table. 
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class PackMedicadoLineasPedidosServiceBase : ServiceBase<Obvobex.Altrix.Model.PackMedicadoLineasPedidos, Obvobex.Altrix.Model.PackMedicadoLineasPedidosKey>, IEntityServiceModel
	{
		#region Methods
		
		#region Extended Methods

		/// <summary>
		/// Only builds the object in memory. Nothing is written until Insert or Save is called.
		/// </summary>
		public static Obvobex.Altrix.Model.PackMedicadoLineasPedidos CreatePackMedicadoLineasPedidos(long _idLineaPedido, Int32 _idReceta)
		{
			var newEntity = new Obvobex.Altrix.Model.PackMedicadoLineasPedidos();
			newEntity.IdLineaPedido = _idLineaPedido;
			newEntity.IdReceta = _idReceta;
			return newEntity;
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key to search for.</param>
		/// <returns>TEntity object - null if it does not exist.</returns>
		public override Obvobex.Altrix.Model.PackMedicadoLineasPedidos Get(Obvobex.Altrix.Model.PackMedicadoLineasPedidosKey key)
		{
			// The key has two columns. A lookup that finds nothing returns null, and so does a
			// failure that the exception policy swallows.
			return GetByIdLineaPedidoIdReceta( key.IdLineaPedido, key.IdReceta);
		}

		#endregion Extended Methods		


		/// <summary>
		///	Gets rows from the datasource based on the IdLineaPedido column.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>A TList of <see cref="PackMedicadoLineasPedidos"/> objects.</returns>	
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> GetByIdLineaPedido(long _idLineaPedido)
		{
			// Stays null unless the provider call succeeds.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> returnValue = null;

			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{				
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);				

				// Reads run inside the managed transaction but never commit it.
				returnValue = dataProvider.PackMedicadoLineasPedidosProvider.GetByIdLineaPedido(tm, _idLineaPedido);
			}
			catch(Exception ex)
			{
				// Rollback comes before the policy check, so the transaction is undone even when
				// the exception is then swallowed.
				HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer policy says so. Otherwise it is
				// swallowed and the method returns null, so null can mean either no rows or a
				// handled failure.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
				
		/// <summary>
		///	Gets rows from the datasource based on the IdReceta column.
		/// </summary>
		/// <param name="_idReceta"></param>
		/// <returns>A TList of <see cref="PackMedicadoLineasPedidos"/> objects.</returns>	
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> GetByIdReceta(Int32 _idReceta)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> returnValue = null;

			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{				
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);				

				// Rows are matched by prescription id only.
				returnValue = dataProvider.PackMedicadoLineasPedidosProvider.GetByIdReceta(tm, _idReceta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
				
		/// <summary>
		///	Gets a row from the datasource based on its primary key columns.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idReceta"></param>
		/// <returns>A <see cref="PackMedicadoLineasPedidos"/> object.</returns>	
		public virtual Obvobex.Altrix.Model.PackMedicadoLineasPedidos GetByIdLineaPedidoIdReceta(long _idLineaPedido, Int32 _idReceta)
		{
			Obvobex.Altrix.Model.PackMedicadoLineasPedidos returnValue = null;

			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{				
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);				

				// Both key columns are needed for an exact row.
				returnValue = dataProvider.PackMedicadoLineasPedidosProvider.GetByIdLineaPedidoIdReceta(tm, _idLineaPedido, _idReceta);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		#endregion Methods

		#region IEntityServiceModel members
		
		#region Extended IEntityServiceModel Methods
		
		/// <summary>
		/// Gets all entities.
        /// </summary>
        /// <returns>IList object.</returns>
		public System.Collections.IList Get()
		{
			// Loads every row with no filter. The result is null when a failure is swallowed.
			return this.GetAll();
		}

		/// <summary>
		/// Creates a new empty object.
		/// </summary>
		/// <returns>New emtpy PackMedicadoLineasPedidos instance.</returns>
		public virtual object Add()
		{
			// Created through AppService and not saved. Persisting it needs SaveEntity.
			return AppService.Create<PackMedicadoLineasPedidos>();
		}
		
		/// <summary>
		/// Saves changes of an entity into database.
		/// </summary>
		/// <param name="entity">
		/// PackMedicadoLineasPedidos entity
		/// </param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a PackMedicadoLineasPedidos.
			this.Save((Obvobex.Altrix.Model.PackMedicadoLineasPedidos)entity);
		}
		
		/// <summary>
		/// Deletes the entity in the repository that cannot be restored.
		/// </summary>
		/// <param name="entity">
		/// PackMedicadoLineasPedidos entity
		/// </param>
		public bool DeleteEntity(object entity)
		{
			// Removes the row by the entity and reports "Delete" to the sync service.
			return this.Delete((Obvobex.Altrix.Model.PackMedicadoLineasPedidos)entity);
		}

		/// <summary>
		/// Cancels the pending changes of the entity.
		/// </summary>
		/// <param name="entity">
		/// PackMedicadoLineasPedidos entity
		/// </param>
		public virtual void Cancel(object entity)
		{
			// Pending changes are discarded by AppService. Nothing in the database is touched.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity from the database.
		/// </summary>
		/// <param name="key">The primary key of the object</param>
		/// <returns>A PackMedicadoLineasPedidos instance if exists.</returns>
		public object GetByPrimaryKey(object key)
		{
            // A null key returns null without touching the data source.
            if (key == null)
				return null;
								

            try
            {
                // Calls GetByIdLineaPedidoIdReceta by name through reflection, so the key must be
                // an object array holding a long then an Int32, in that order. Any other shape
                // throws, and the empty catch below turns that, along with any database failure,
                // into a null result.
                return this.GetType().InvokeMember("GetByIdLineaPedidoIdReceta",
                    System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.Instance
                    | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
            }
            catch { }
            // Reached when the key was not an object array, the arguments did not match, or the
            // invoked lookup threw. Callers cannot tell these cases apart from a missing row.
            return null;
		}
	
		/// <summary>
		/// Finds a list of PackMedicadoLineasPedidos that match the given filter.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			var filterParameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
            // The where clause is passed through as the filter expression text as it stands.
            filterParameters.FilterExpression = whereClause;

			// Null is returned when the policy swallows an error, so Find(string) also yields null
			// in that case.
			return this.Find(filterParameters, orderBy);
		}

		/// <summary>
		/// Returns the PackMedicadoLineasPedidos type.
		/// </summary>
		/// <returns>The PackMedicadoLineasPedidos type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.PackMedicadoLineasPedidos);
		}
		
		#endregion Extended IEntityServiceModel Methods
		#endregion IEntityServiceModel members
		
		#region Custom Methods
	
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <returns>TList of PackMedicadoLineasPedidos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> returnValue = null;

			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{				
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);				

				// All rows are fetched in a single provider call.
				returnValue = dataProvider.PackMedicadoLineasPedidosProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		/// <summary>
		/// Used to Get a TList of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects that matches the filter
		/// </summary>
		/// <param name="whereClause">The filter to use for getting the objects.</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Find(string whereClause)
		{
            // The cast holds because Search returns the TList built by Find. A null orderBy leaves
            // the order to the provider.
            return (TList<PackMedicadoLineasPedidos>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Used to Get a TList of PackMedicadoLineasPedidos objects that matches the specified filter expressions.
		/// </summary>
		/// <param name="parameters">A set of filter expressions</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// The cast to string picks the Find overload that takes an order expression.
			return this.Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Used to Get a TList of PackMedicadoLineasPedidos objects that matches the filter.
		/// </summary>
		/// <param name="parameters">A set of filter expressions</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;		
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> returnValue = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				// The filter and sort run under the same transaction manager as the other calls on
				// this service.
				returnValue = dataProvider.PackMedicadoLineasPedidosProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to insert.</param>
		/// <returns>true on success; false otherwise.</returns>
		public override bool Insert(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			bool ret = false;
			bool isCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				// This overload also returns isCommited, which is passed unchanged to
				// HandleTransactionCommit. Read methods use the overload without it and never
				// commit.
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);				

				ret = dataProvider.PackMedicadoLineasPedidosProvider.Insert(tm, entity);
				// Sync runs inside the try and before the commit. If it throws, the insert is
				// rolled back, so the row and its sync notice succeed or fail together. A missing
				// sync service is skipped through the null-conditional call.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(tm, isCommited);
				}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return ret;
		}

		/// <summary>
		/// 	Inserts a list of PackMedicadoLineasPedidos objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">The list of PackMedicadoLineasPedidos objects to insert.</param>
		/// <returns>A list of PackMedicadoLineasPedidos objects containing the newly inserted items.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection)
		{
			bool isCommited = false;	
			Obvobex.Altrix.Data.TransactionManager tm = null;			
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);
				// The items are copied into a List of EntityBase before the provider call because
				// Sync takes that list type. The copy holds the same entity references, not
				// clones.
				var entityCollected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCollected.Add(entity);
				}	
				// The provider's result is ignored and the same input collection is returned. An
				// empty collection still opens and commits a transaction and sends an empty sync
				// list.
				dataProvider.PackMedicadoLineasPedidosProvider.Insert(tm, entityCollection);
				// One sync call covers the whole batch with the "Insert" action. A sync failure
				// rolls back every row in the batch.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollected, "Insert");
				HandleTransactionCommit(tm, isCommited);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
	
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.PackMedicadoLineasPedidos object in the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to update.</param>
		/// <returns>true on success; false otherwise.</returns>
		public override bool Update(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			bool ret = false;	
			bool isCommited = false;	
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);				

				// A false result from the provider is still synced as "Update" and committed.
				ret = dataProvider.PackMedicadoLineasPedidosProvider.Update(tm, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm,  isCommited);
				}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
            return ret;
		}
		
		/// <summary>
		/// 	Updates a list of PackMedicadoLineasPedidos objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">The list of PackMedicadoLineasPedidos objects to update.</param>
		/// <returns>A list of updated PackMedicadoLineasPedidos objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection)
		{
			bool isCommited = false;	
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);

				var entityCollected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCollected.Add(entity);
				}	

				// Update and sync for the batch happen in one transaction, so any item failing
				// undoes all of them.
				dataProvider.PackMedicadoLineasPedidosProvider.Update(tm, entityCollection);

				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollected, "Update");
				HandleTransactionCommit(tm, isCommited);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned as it stands, even after a swallowed failure.
			return entityCollection;		
		}
		
		/// <summary>
		///	Saves a Obvobex.Altrix.Model.PackMedicadoLineasPedidos object in the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to save.</param>
		/// <returns>The saved Obvobex.Altrix.Model.PackMedicadoLineasPedidos object.</returns>
		public override Obvobex.Altrix.Model.PackMedicadoLineasPedidos Save(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			bool isCommited = false;	
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);				

				dataProvider.PackMedicadoLineasPedidosProvider.Save(tm, entity);
				// Save reports "Update" to the sync service whether the provider inserted, updated
				// or otherwise handled the entity.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm,  isCommited);
				}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
            // The same entity instance is returned, including after a failure that the policy
            // swallowed.
            return entity;
		}

		/// <summary>
		/// 	Save all changes from a list of PackMedicadoLineasPedidos objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">The list of PackMedicadoLineasPedidos objects to save.</param>
		/// <returns>A list of saved PackMedicadoLineasPedidos objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection)
		{
			bool isCommited = false;	
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);

				var entityCollected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCollected.Add(entity);
				}	

				dataProvider.PackMedicadoLineasPedidosProvider.Save(tm, entityCollection);
				// The batch save is reported as a single "Update" sync for all items, whatever
				// each item's state was.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollected, "Update");

				HandleTransactionCommit(tm, isCommited);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Items are returned as given, with no check of which ones were saved.
			return entityCollection;		       						
		}
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.PackMedicadoLineasPedidos object from the database using its key.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to delete.</param>
		/// <returns>true on success; false otherwise.</returns>
		public override bool Delete(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			bool ret = false;
			bool isCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);				

				ret = dataProvider.PackMedicadoLineasPedidosProvider.Delete(tm, entity);
				// The delete is reported after the provider call, inside the transaction, so a
				// failing sync keeps the row.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(tm,  isCommited);
				}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The result is false when the provider reports no row deleted, or when a failure was
			// swallowed.
			return ret;
		}

		/// <summary>
		/// 	Deletes a list of PackMedicadoLineasPedidos objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">The list of PackMedicadoLineasPedidos objects to delete.</param>
		/// <returns>The list of deleted PackMedicadoLineasPedidos objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection)
		{
			bool isCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);

				var entityCollected = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					entityCollected.Add(entity);
				}	

				dataProvider.PackMedicadoLineasPedidosProvider.Delete(tm, entityCollection);
				// The whole list is reported as deleted in one call, before commit.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollected, "Delete");
				HandleTransactionCommit(tm, isCommited);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The returned list still holds the deleted entities.
			return entityCollection;						
		}
				
		#endregion Custom Methods
		#region Delete Methods

		// Delete methods - common to each SqlClient EntityProvider
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Obvobex.Altrix.Model.PackMedicadoLineasPedidosKey key)
		{
			// Splits the composite key into its two columns. A null key throws here, outside the
			// try.
			return Delete(key.IdLineaPedido, key.IdReceta);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaPedido"></param> 
		/// <param name="_idReceta"></param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaPedido, Int32 _idReceta)
		{
			bool returnValue = false;
			bool isCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{				
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);				
				// This key-based overload sends nothing to the sync service, unlike
				// Delete(entity). A delete by key is therefore not reported.
				returnValue = dataProvider.PackMedicadoLineasPedidosProvider.Delete(tm, _idLineaPedido, _idReceta);
				HandleTransactionCommit(tm,  isCommited);
				}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;		
			}
			
			// The result is false when no row matched the two key values, or when the failure was
			// swallowed.
			return returnValue;
		}
		
		#endregion Delete Methods

		#region DeepLoad Methods
		
		/// <summary>
		///		Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		/// <param name="deepLoadType">The Deep Load Type.</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection(Use PackMedicadoLineasPedidos.Properties.PropertyName).</param>
		/// <returns>TList of PackMedicadoLineasPedidos objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> DeepLoadByIdLineaPedido(long _idLineaPedido, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The current connection scope is read here, but the value is not used further on.
			bool IsInTxn = ConnectionScope.Current.HasTransaction;
			// A single query by order line. The result may be null when the policy swallows an
			// error.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmp = GetByIdLineaPedido(_idLineaPedido);
			// Deep loading is skipped only for null. An empty list is still passed to DeepLoad.
			if(tmp != null)
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
				
			
			return tmp;
		}
							
		/// <summary>
		///		Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idReceta"></param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		/// <param name="deepLoadType">The Deep Load Type.</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection(Use PackMedicadoLineasPedidos.Properties.PropertyName).</param>
		/// <returns>TList of PackMedicadoLineasPedidos objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> DeepLoadByIdReceta(Int32 _idReceta, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool IsInTxn = ConnectionScope.Current.HasTransaction;
			// A single query by prescription, then an optional deep load of the returned list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmp = GetByIdReceta(_idReceta);
			if(tmp != null)
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
				
			
			return tmp;
		}
							

		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idReceta"></param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		/// <param name="deepLoadType">The Deep Load Type.</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection(Use PackMedicadoLineasPedidos.Properties.PropertyName).</param>
		/// <returns>PackMedicadoLineasPedidos object.</returns>
		public virtual Obvobex.Altrix.Model.PackMedicadoLineasPedidos DeepLoadByIdLineaPedidoIdReceta(long _idLineaPedido, Int32 _idReceta, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool IsInTxn = ConnectionScope.Current.HasTransaction;
			Obvobex.Altrix.Model.PackMedicadoLineasPedidos tmp = GetByIdLineaPedidoIdReceta(_idLineaPedido, _idReceta);
			// A missing row returns null without any deep load.
			if(tmp != null)
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
				
			
			return tmp;
		}
							

		#region EntityProvider
		
		/// <summary>
		/// 	Deeps the load.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			// The defaults load only the immediate children, since deep is false, with no type
			// filter.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deeps the load.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to load.</param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity, bool deep)
		{
		
			// Deep loading is limited to no particular child types, since the filter is an empty
			// type array.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deeps the load.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to load.</param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		/// <param name="deepLoadType">The Deep Load Type.</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection(Use PackMedicadoLineasPedidos.Properties.PropertyName).</param>
 		public virtual void DeepLoad(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);				
				// Deep loading runs without a commit because it only reads. A failure swallowed by
				// the policy leaves the entity partly loaded.
				dataProvider.PackMedicadoLineasPedidosProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
		}

		/// <summary>
		/// 	Deeps the load of a list of objects.
		/// </summary>
		/// <param name="entityCollection">The list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection)
		{
			// This is a shallow load of the whole collection, including children.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deeps the load of a list of objects.
		/// </summary>
		/// <param name="entityCollection">The list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects to load.</param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection, bool deep)
		{
			// The caller chooses the depth. The children are included with no type filter.
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deeps the load of a list of objects.
		/// </summary>
		/// <param name="entityCollection">The list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects to load.</param>
		/// <param name="deep">If true deep load it; otherwise shallow load it.</param>
		/// <param name="deepLoadType">The Deep Load Type.</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection(Use PackMedicadoLineasPedidos.Properties.PropertyName).</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataProvider);
				// One provider call loads the children for every item in the collection.
				dataProvider.PackMedicadoLineasPedidosProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// 	Deep Saves the Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to the database with the default DeepSaveType which is Obvobex.Altrix.Data.DeepSaveType.IncludeChildren.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to save.</param>
		/// <returns>true on success; false otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			// The default saves the children with no type filter.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// 	Deep Saves the Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to the database.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to save.</param>
		/// <param name="deepSaveType">The enumeration Obvobex.Altrix.Data.DeepSaveType value to use (ExcludeChildren or IncludeChildren).</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection(Use PackMedicadoLineasPedidos.ChildPropertyNames.PropertyName).</param>
		/// <returns>true on success; false otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool isCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);
				// DeepSave commits without any sync call, so changes saved this way are not
				// reported to the sync service.
				ret = dataProvider.PackMedicadoLineasPedidosProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// The commit is reached only when the provider call did not throw. A false return
				// from the provider is still committed.
				HandleTransactionCommit(tm, isCommited);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return ret;
		}
		
		/// <summary>
		/// 	Deep Saves a list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects in one transaction with the default DeepSaveType which is Obvobex.Altrix.Data.DeepSaveType.IncludeChildren.
		/// </summary>
		/// <param name="entityCollection">The list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects to save.</param>
		/// <returns>true on success; false otherwise.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection)
		{
			// The batch default mirrors the single-entity default, saving the children with no
			// filter.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		
		/// <summary>
		/// 	Deep Saves a list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects in one transaction.
		/// </summary>
		/// <param name="entityCollection">The list of Obvobex.Altrix.Model.PackMedicadoLineasPedidos objects to save.</param>
		/// <param name="deepSaveType">The enumeration Obvobex.Altrix.Data.DeepSaveType value to use (ExcludeChildren or IncludeChildren).</param>
		/// <param name="childTypes">PackMedicadoLineasPedidos child type collection (Use PackMedicadoLineasPedidos.ChildPropertyNames.PropertyName).</param>
		/// <returns>true on success; false otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool isCommited = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isCommited, out dataProvider);
				// The batch deep save is likewise not reported to the sync service. It returns
				// false when the provider fails or when the policy swallows an exception.
				ret = dataProvider.PackMedicadoLineasPedidosProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, isCommited);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return ret;			
		}
		
		#endregion		
		
		
		#endregion
	} // end class
} // end namespace

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using sql = Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///		Provides business logic for the ParametroNodo domain model.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject()]
	public class ParametroNodoServiceBase : ServiceBase<ParametroNodo, ParametroNodoKey>, IEntityServiceModel
	{
	
		public ParametroNodoServiceBase()
		{
		}
		
        /// <summary>
        ///     A factory method to create an instance of the <see cref="ParametroNodo"/> class.
        /// </summary>
        /// <returns>A new instance of the <see cref="ParametroNodo"/> class.</returns>
        public static ParametroNodo CreateParametroNodo(int _idParametroProduccion, int _idNode, string _nombreParametro, string _valorParametro, string _observacionesProduccion)
        {
            // Builds an unsaved entity in memory; nothing is persisted until a Save or Insert
            // call.
            ParametroNodo _parametroNodo = new ParametroNodo();
            _parametroNodo.IdParametroProduccion = _idParametroProduccion;
            _parametroNodo.IdNode = _idNode;
            _parametroNodo.NombreParametro = _nombreParametro;
            _parametroNodo.ValorParametro = _valorParametro;
            _parametroNodo.ObservacionesProduccion = _observacionesProduccion;

            return _parametroNodo;
        }

        /// <summary>
		///     Get the list of ParametroNodo objects by "IdParametroProduccion"
		/// </summary>
		/// <remarks>
		///     <para>This method wraps the call to the DB Layer and sets up transactions automatically.</para>
		///     <para>If an error occured, the current transaction will be rollback and the error will be trapped in the fault policy provider.</para>
		/// </remarks>
		/// <param name="_idParametroProduccion"></param>
		/// <returns></returns>
		public virtual TList<ParametroNodo> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			 // All read methods share this pattern. They use the setup overload without
			 // mustCommit, so they never commit. On failure they roll back and rethrow only when
			 // the exception policy asks for it; otherwise they fall through and return null.
			 TList<ParametroNodo> _ParametroNodoCollection;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				 _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The provider's result is wrapped in a new TList.
				_ParametroNodoCollection = new TList<ParametroNodo>(_provider.ParametroNodoProvider.GetByIdParametroProduccion(_transactionManager, _idParametroProduccion));
				return _ParametroNodoCollection;
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			// Reached only when the exception policy swallowed the error, so callers must treat
			// null as a failed read as well as no rows.
			return null;
		} 

		/// <summary>
		///     Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">A <see cref="ParametroNodoKey"/> instance that provides the key of the entity that is being deleted.</param>
		/// <remarks>
		///     You should ensure that all of the entity's dependants are removed from the store otherwise an exception will be raised.
		/// </remarks>
		/// <returns>Returns a <c>boolean</c> value if the operation was successful.</returns>
		public bool Delete(ParametroNodoKey key)
		{
			
			// Routes to the delete overload that takes the numeric primary key.
			return this.Delete(key.IdParametroNodo);
			
		}
		/// <summary>
		///     Get an instance of the <see cref="Obvobex.Altrix.Model.ParametroNodo"/> class based on the <see cref="Obvobex.Altrix.Model.ParametroNodoKey"/> input key.
		/// </summary>
		/// <param name="key">An instance of the <see cref="Obvobex.Altrix.Model.ParametroNodoKey"></see> class, which provides the object to get from the data source.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroNodo"/> instance if exists, otherwise <c>null</c>.</returns>
		public override ParametroNodo Get(ParametroNodoKey key)
		{
			
			return GetByIdParametroNodo(key.IdParametroNodo);
		}
		/// <summary>
		///     Get the list of ParametroNodo objects by "IdNode"
		/// </summary>
		/// <remarks>
		///     <para>This method wraps the call to the DB Layer and sets up transactions automatically.</para>
		///     <para>If an error occured, the current transaction will be rollback and the error will be trapped in the fault policy provider.</para>
		/// </remarks>
		/// <param name="_idNode"></param>
		/// <returns></returns>
		public virtual TList<ParametroNodo> GetByIdNode(int _idNode)
		{
			 TList<ParametroNodo> _ParametroNodoCollection;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				 _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_ParametroNodoCollection = _provider.ParametroNodoProvider.GetByIdNode(_transactionManager, _idNode);
				return _ParametroNodoCollection;
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			// Null here means the error was swallowed by the exception policy.
			return null;
		} 

		/// <summary>
		///     Get the ParametroNodo object by "IdParametroNodo"
		/// </summary>
		/// <remarks>
		///     <para>This method wraps the call to the DB Layer and sets up transactions automatically.</para>
		///     <para>If an error occured, the current transaction will be rollback and the error will be trapped in the fault policy provider.</para>
		/// </remarks>
		/// <param name="_idParametroNodo"></param>
		/// <returns></returns>
		public virtual ParametroNodo GetByIdParametroNodo(long _idParametroNodo)
		{
			 ParametroNodo _ParametroNodo = null;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				 _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_ParametroNodo = _provider.ParametroNodoProvider.GetByIdParametroNodo(_transactionManager, _idParametroNodo);
				return _ParametroNodo;
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}			
			// Null means either no matching row or a swallowed error; the caller cannot tell the
			// two apart.
			return null;
		} 



		/// <summary>
		///     Get the ParametroNodo object by "IdParametroProduccion, IdNode, NombreParametro"
		/// </summary>
		/// <remarks>
		///     <para>This method wraps the call to the DB Layer and sets up transactions automatically.</para>
		///     <para>If an error occured, the current transaction will be rollback and the error will be trapped in the fault policy provider.</para>
		/// </remarks>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_idNode"></param>
		/// <param name="_nombreParametro"></param>
		/// <returns></returns>
		public virtual ParametroNodo GetByIdParametroProduccionIdNodeNombreParametro(int _idParametroProduccion, int _idNode, string _nombreParametro)
		{
			 ParametroNodo _ParametroNodo = null;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				 _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_ParametroNodo = _provider.ParametroNodoProvider.GetByIdParametroProduccionIdNodeNombreParametro(_transactionManager, _idParametroProduccion, _idNode, _nombreParametro);
				return _ParametroNodo;
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}			
			// Null means either no row for this combination of production parameter, node and
			// name, or a swallowed error.
			return null;
		} 

		/// <summary>
		///		Gets All ParametroNodo objects.
		/// </summary>
		/// <returns><see cref="TList{ParametroNodo}"/> containing all the <see cref="ParametroNodo"/> objects.</returns>
		public IList Get()
		{
		    return this.GetAll();
		}
        /// <summary>
        ///		Adds a new instance of the ParametroNodo class.
        /// </summary>
        /// <returns>An instance of the new <see cref="ParametroNodo"/> class.</returns>
        public virtual object Add()
        {
		   // Creates the instance through AppService without touching the data source; SaveEntity
		   // persists it.
		   return AppService.Create<ParametroNodo>();
		}


        
        /// <summary>
        ///		Persist the new <see cref="ParametroNodo"/> entity that you have obtained by calling the <see cref="Add()"/> method.
        /// </summary>
        /// <param name="entity">The <see cref="ParametroNodo"/> instance you have previously retrieved by calling <see cref="Add()"/>.</param>
        public void SaveEntity(object entity)
        {
            // Throws InvalidCastException when the object is not a ParametroNodo.
            Save((ParametroNodo)entity);		
        }



        
        /// <summary>
        ///    Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns><c>true</c> if success.</returns>
        public bool DeleteEntity(object entity)
        {
            // Throws InvalidCastException when the object is not a ParametroNodo.
            return Delete((ParametroNodo)entity);
        }


        
        /// <summary>
        ///    Cancels the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        /// <summary>
        ///		Gets a <see cref="ParametroNodo"/> instance by its primary key.
        /// </summary>
        /// <param name="key">The ParametroNodo's primary key.</param>
        /// <returns>An instance of <see cref="ParametroNodo"/> (if any row found, elsewhere <c>null</c>).</returns>
        public object GetByPrimaryKey(object key)
        {
            // Accepts a long directly. Any other key is parsed from its text, so an int 42 or the
            // string "42" both load id 42. Text that does not parse, such as "abc", returns null
            // rather than throwing.
            if (key == null)
            {
                return null;
            }
            else if (key is long)
            {
                return GetByIdParametroNodo((long)key);
            }
            else if (long.TryParse(key.ToString(), out long id))
            {
                return GetByIdParametroNodo(id);
            }
            return null;
        }



        /// <summary>
        ///		Searches the ParametroNodo objects using the specified filter expression.
        /// </summary>
        /// <param name="whereClause">The filter expression to apply to the query (not including WHERE).</param>
        /// <param name="orderBy">The column name to order by (not including ORDER BY).</param>
        /// <returns>A list of <see cref="ParametroNodo"/> instances which match the specified criterias.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            // The clause is passed through as text without the WHERE keyword. It is not
            // parameterised here.
            var filter = new SqlFilterParameterCollection
            {
                FilterExpression = whereClause
            };
            return Find(filter, orderBy);
        }



        /// <summary>
        ///    Gets the <see cref="System.Type"/> of entity.
        /// </summary>
        /// <returns><see cref="ParametroNodo"/></returns>
        public Type GetEntityType()
        {
            return typeof(ParametroNodo);
        }
		/// <summary>
		///		Gets all ParametroNodo objects.
		/// </summary>
		/// <returns>A list of <see cref="ParametroNodo"/> instances.</returns>
		public override TList<ParametroNodo> GetAll()
		{
			 TList<ParametroNodo> _ParametroNodoCollection = null;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);				
				_ParametroNodoCollection = _provider.ParametroNodoProvider.GetAll(_transactionManager);
				return _ParametroNodoCollection;
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		}
		
		/// <summary>
		///		Finds ParametroNodo objects using the given filter query.
		/// </summary>
		/// <param name="whereClause">The filter expression to apply to the query (not including WHERE).</param>
		/// <returns>A list of <see cref="ParametroNodo"/> instances matching the given criterias.</returns>
		public virtual TList<ParametroNodo> Find(string whereClause)
		{
			// The cast assumes Search returns a TList, which holds because Search returns the
			// result of Find.
			return (TList<ParametroNodo>) this.Search(whereClause, null);
		}

		/// <summary>
		///		Finds ParametroNodo objects using the supplied filter query.
		/// </summary>
		/// <param name="parameters">The filter expression to select with.</param>
		/// <returns>A list of <see cref="ParametroNodo"/> instances matching the given criterias.</returns>
		public virtual TList<ParametroNodo> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		///		Finds ParametroNodo objects using the given filter query and order by expressions.
		/// </summary>
		/// <param name="parameters">The filter expression to select by.</param>
		/// <param name="orderBy">The column name to order by (not including ORDER BY keywords).</param>
		/// <returns>A list of <see cref="ParametroNodo"/> instances matching the given criterias.</returns>
		public virtual TList<ParametroNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager _transactionManager = null;
			TList<ParametroNodo> _ParametroNodoCollection = null;

			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);				
				_ParametroNodoCollection = _provider.ParametroNodoProvider.Find(_transactionManager, parameters, orderBy);
				return _ParametroNodoCollection;
			}
			catch(Exception ex)
			{				
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Null means the error was swallowed by the exception policy.
			return null;
		}		
		/// <summary>
		///		Inserts a ParametroNodo object.
		/// </summary>
		/// <param name="entity">
		///     ParametroNodo object to insert.
		///     Its primary key will be retrieved after the call.
		/// </param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(ParametroNodo entity)
		{
			// All write methods share this pattern. mustCommit is true only when this call opened
			// the transaction, so inside an outer transaction the commit is left to the owner.
			bool _rowsInserted = false;
			
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;

                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				_rowsInserted = _provider.ParametroNodoProvider.Insert(_transactionManager, entity);
                // Synchronisation runs after the write but before the commit and inside the try
                // block. If Sync throws, the insert is rolled back. When no ISyncService is
                // registered, the null-conditional call skips synchronisation.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}		
			
			// False either when nothing was inserted or when the error was swallowed by the
			// policy.
			return _rowsInserted;
		}
			
	
		/// <summary>
		///		Inserts a collection of ParametroNodo objects in the datasource with one call.
		/// </summary>
		/// <param name="entityCollection">
		///     <see cref="TList{ParametroNodo}"/> object with all values set.
		///     Its primary key will be retrieved after the call.
		///     <note>You should ensure that all of the ParametroNodo's dependants (foreign key tables) are saved before committing an insert</note>.
		/// </param>
		/// <returns>The inserted collection.</returns>
		public virtual TList<ParametroNodo> Insert(TList<ParametroNodo> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{				
                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);

                // Copies the entities into a List of EntityBase because Sync takes that element
                // type. The copy is made before the provider call.
                List<EntityBase> entityCollectionSync = new List<EntityBase>();

                foreach (var i in entityCollection)
                {
                    entityCollectionSync.Add(i);
                }

                _provider.ParametroNodoProvider.Insert(_transactionManager, entityCollection);
                // The whole batch is reported in one Sync call before the commit; a failure in
                // Sync rolls back every insert in the batch.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionSync, "Insert");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection instance is returned, even when the policy swallowed an error.
			return entityCollection;
		}
        /// <summary>
		///		Updates an existing ParametroNodo object.
		/// </summary>
		/// <param name="entity">The ParametroNodo object to update.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(ParametroNodo entity)
		{
			bool _rowsUpdated = false;
			
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
				_rowsUpdated = _provider.ParametroNodoProvider.Update(_transactionManager, entity);
                // Sync precedes the commit so a sync failure also undoes the update.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _rowsUpdated;
		}
			
		/// <summary>
		///		Updates a collection of existing ParametroNodo objects with one call.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroNodo}"/> to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<ParametroNodo> Update(TList<ParametroNodo> entityCollection)
		{			
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);

                // Copied into an EntityBase list so the batch can be passed to Sync.
                List<EntityBase> entityCollectionSync = new List<EntityBase>();

                foreach (var i in entityCollection)
                {
                    entityCollectionSync.Add(i);
                }

                _provider.ParametroNodoProvider.Update(_transactionManager, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionSync, "Update");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		
		
		/// <summary>
		///    Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>		
        /// <returns>The <see cref="ParametroNodo"/> instance.</returns>
        public override ParametroNodo Save(ParametroNodo entity)
        {
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
				
                _provider.ParametroNodoProvider.Save(_transactionManager, entity);
                // Reported to Sync with the "Update" label whether the provider inserted or
                // updated the row.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
        }
			
		/// <summary>
		///		Save a collection of existing ParametroNodo objects with one call.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroNodo}"/> to save.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<ParametroNodo> Save(TList<ParametroNodo> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);

                List<EntityBase> entityCollectionSync = new List<EntityBase>();

                foreach (var i in entityCollection)
                {
                    entityCollectionSync.Add(i);
                }

                _provider.ParametroNodoProvider.Save(_transactionManager, entityCollection);
                // The batch save is reported to Sync as "Update".
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionSync, "Update");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}	
			
		/// <summary>
		///		Deletes a ParametroNodo object from the DataSource.
		/// </summary>
		/// <param name="entity">The ParametroNodo object to delete.</param>
		/// <remarks>
		///     You should ensure that all of the ParametroNodo's dependants are removed from the store otherwise an exception will be raised.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(ParametroNodo entity)
		{
			bool _rowsDeleted = false;			
			
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;

                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);

                // The entity is deleted and then reported to Sync as "Delete" before the commit.
                _rowsDeleted = _provider.ParametroNodoProvider.Delete(_transactionManager, entity);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}		

			return _rowsDeleted;
		}

		/// <summary>
		///		Deletes a list of ParametroNodo objects from the DataSource with one call.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroNodo}"/> to delete.</param>
		/// <remarks>
		///     You should ensure that all of the ParametroNodo's dependants are removed from the store otherwise an exception will be raised.
		/// </remarks>
		/// <returns>Returns the deleted collection.</returns>
		public virtual TList<ParametroNodo> Delete(TList<ParametroNodo> entityCollection)
		{			
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);

                // Copied before the provider deletes the rows, so Sync still receives every entity
                // in the batch.
                List<EntityBase> entityCollectionSync = new List<EntityBase>();

                foreach (var i in entityCollection)
                {
                    entityCollectionSync.Add(i);
                }

                _provider.ParametroNodoProvider.Delete(_transactionManager, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionSync, "Delete");
                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		
		/// <summary>
		///		Deletes a ParametroNodo object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idParametroNodo"></param>
		/// <remarks>
		///     You should ensure that all of the ParametroNodo's dependants are removed from the store otherwise an exception will be raised.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idParametroNodo)
		{
			bool _rowsDeleted = false;			
			
			bool mustCommit = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;

                _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);

				// Deletes by primary key alone, followed directly by the commit.
				_rowsDeleted = _provider.ParametroNodoProvider.Delete(_transactionManager, _idParametroNodo);

                this.HandleTransactionCommit(_transactionManager, mustCommit);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}		

			return _rowsDeleted;
		}
		
		#region Custom Methods

		
		/// <summary>
		///    Performs a deep load of <see cref="ParametroNodo"/> objects using the list of childTypes specified.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <param name="childTypes">List of <see cref="Type"/> objects to load.</param>
		/// <param name="deepLoadType">One of the <see cref="DeepLoadType"/> enumeration values that controls how the collection is returned.</param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep load the object through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>
		/// <returns>A collection of <see cref="ParametroNodo"/> objects.</returns>
		public virtual TList<ParametroNodo> DeepLoadByIdNode(int _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            // useTransaction is read from the current connection scope; the load below uses its
            // own transaction setup through GetByIdNode.
            bool useTransaction = ConnectionScope.Current.HasTransaction;
            TList<ParametroNodo> entity = this.GetByIdNode(_idNode);
			// Only a null list, meaning an error swallowed by the policy, stops here. An empty
			// list is still passed to DeepLoad.
			if (entity == null)
			{
				return null;
			}

			this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

		/// <summary>
		///    Performs a deep load of <see cref="ParametroNodo"/> objects using the list of childTypes specified.
		/// </summary>
		/// <param name="_idParametroNodo"></param>
		/// <param name="childTypes">List of <see cref="Type"/> objects to load.</param>
		/// <param name="deepLoadType">
		/// One of the <see cref="DeepLoadType"/> enumeration values that controls how the collection is returned.
		/// </param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep load the object through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>
		/// <returns>A collection of <see cref="ParametroNodo"/> objects.</returns>
		public virtual ParametroNodo DeepLoadByIdParametroNodo(long _idParametroNodo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool useTransaction = ConnectionScope.Current.HasTransaction;
            ParametroNodo entity = this.GetByIdParametroNodo(_idParametroNodo);
			// A missing row returns null without attempting a deep load.
			if (entity == null)
			{
				return null;
			}

			this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

		/// <summary>
		///    Performs a deep load of <see cref="ParametroNodo"/> objects using the list of childTypes specified.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_idNode"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="childTypes">List of <see cref="Type"/> objects to load.</param>
		/// <param name="deepLoadType">
		/// One of the <see cref="DeepLoadType"/> enumeration values that controls how the collection is returned.
		/// </param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep load the object through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>
		/// <returns>A collection of <see cref="ParametroNodo"/> objects.</returns>
		public virtual ParametroNodo DeepLoadByIdParametroProduccionIdNodeNombreParametro(int _idParametroProduccion, int _idNode, string _nombreParametro, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool useTransaction = ConnectionScope.Current.HasTransaction;
            ParametroNodo entity = this.GetByIdParametroProduccionIdNodeNombreParametro(_idParametroProduccion, _idNode, _nombreParametro);
			// A missing row for this production parameter, node and name returns null without a
			// deep load.
			if (entity == null)
			{
				return null;
			}

			this.DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
	
		/// <summary>
		///    Performs a deep load of the property collections and referenced objects that are defaulted to <see cref="ParametroNodoServiceBase"/> class's associated data service.
		/// </summary>
		/// <param name="entity">The parent <see cref="ParametroNodo"/> object.</param>
		public virtual void DeepLoad(ParametroNodo entity)
		{
			// Defaults: not deep, children included, no explicit child types, so the provider's
			// configured defaults apply.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		///    Performs a deep load of the property collections and referenced objects that are defaulted to <see cref="ParametroNodoServiceBase"/> class's associated data service.
		/// </summary>
		/// <param name="entity">The parent <see cref="ParametroNodo"/> object.</param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep save the object through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>		
		public virtual void DeepLoad(ParametroNodo entity, bool deep)
		{
			// Children are included with no explicit child types; only the depth is chosen by the
			// caller.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///    Deep Loads the <see cref="ParametroNodo"/> object with criteria based of the child 
		///    Type property collection, loading API defaults are used for the property collections 
		///    and referenced objects of the entity.
		/// </summary>
		/// <param name="entity">The parent <see cref="ParametroNodo"/> object.</param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep load the object through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>
		/// <param name="deepLoadType">
		/// One of the <see cref="DeepLoadType"/> enumeration values that controls how the collection is returned.
		/// </param>
		/// <param name="childTypes">
		/// System.Type array to be used for Deep Loading child property type objects.
		/// </param>
		public virtual void DeepLoad(ParametroNodo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				// Loads related data into the given entity in place and returns nothing. Errors
				// follow the read pattern: roll back, and rethrow only if the policy says so.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_provider.ParametroNodoProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		///    Performs a deep load of the property collections and referenced objects of each entity in the collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroNodo}"/> to load.</param>
		public virtual void DeepLoad(TList<ParametroNodo> entityCollection)
		{
			// Uses the same defaults as the single-entity overload, applied to every entity in the
			// collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///    Performs a deep load of the property collections and referenced objects of each entity in the collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroNodo}"/> to load.</param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep load the objects through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>
		public virtual void DeepLoad(TList<ParametroNodo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///    Deep Loads the <see cref="ParametroNodo"/> objects of the collection with criteria based of the child 
		///    Type property collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroNodo}"/> to load.</param>
		/// <param name="deep">
		/// Specify <c>true</c> to deep load the objects through the entire hierarchy specified by the configurable depth-level setting.
		/// </param>
		/// <param name="deepLoadType">
		/// One of the <see cref="DeepLoadType"/> enumeration values that controls how the collection is returned.
		/// </param>
		/// <param name="childTypes">
		/// System.Type array to be used for Deep Loading child property type objects.
		/// </param>
		public override void DeepLoad(TList<ParametroNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider;
			
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The whole collection is loaded through one provider call in a single transaction
				// setup.
				_provider.ParametroNodoProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
			

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroNodo"/> object with criteria based of the child 
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="ParametroNodo"/> instance</param>
		public override bool DeepSave(ParametroNodo entity)
		{
			// Children are included with no explicit child types, so the configured defaults
			// decide what is saved.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroNodo"/> object with criteria based of the child 
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="ParametroNodo"/> instance</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values that controls how the collection is returned.</param>
		/// <param name="childTypes">A set of <see cref="System.Type"/> objects that are children of the current entity that specifies
		/// which objects to save. This will override the defaults specified in the configuration file.</param>
		public override bool DeepSave(ParametroNodo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{			
	       bool retval = false;
			
	       bool mustCommit = false;
	       TransactionManager _transactionManager = null;
	       SqlNetTiersProvider _provider;
	
	       try
	       {
	           _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
		
					// Unlike the plain writes, a deep save is not reported to the sync service.
					// The commit happens only if this call opened the transaction.
					retval = _provider.ParametroNodoProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
                    this.HandleTransactionCommit(_transactionManager, mustCommit);
	       }
	       catch(Exception ex)
	       {
	           this.HandleTransactionRollback(_transactionManager);
	           if (DomainUtil.HandleException(ex, layerExceptionPolicy))
	           {
	               throw;
	           }
	       }
				// False either when the provider reported failure or when an error was swallowed
				// by the policy.
				return retval;
		}
		
		/// <summary>
		/// Deep saves the <see cref="ParametroNodo"/> objects collection.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="ParametroNodo"/> instances</param>
		public virtual bool DeepSave(TList<ParametroNodo> entityCollection)
		{
			// Children are included with no explicit child types for every entity in the
			// collection.
			return this.DeepSave(entityCollection,DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep saves the <see cref="ParametroNodo"/> objects collection.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="ParametroNodo"/> instances</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values that controls how the collection is returned.</param>
		/// <param name="childTypes">A set of <see cref="System.Type"/> objects that are children of the current entity that specifies
		/// which objects to save. This will override the defaults specified in the configuration file.</param>
		public override bool DeepSave(TList<ParametroNodo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
	       bool retval = false;
			
	       bool mustCommit = false;
	       TransactionManager _transactionManager = null;
	       SqlNetTiersProvider _provider;
	
	       try
	       {
	           _transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out mustCommit, out _provider);
		
					// The whole graph of the collection is saved in one provider call and
					// committed once.
					retval = _provider.ParametroNodoProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
                    this.HandleTransactionCommit(_transactionManager, mustCommit);
	       }
	       catch(Exception ex)
	       {
	           this.HandleTransactionRollback(_transactionManager);
	           if (DomainUtil.HandleException(ex, layerExceptionPolicy))
	           {
	               throw;
	           }
	       }
				return retval;
		}
		#endregion
	} // end class
} // end namespace

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Service layer base class of 'LineaOperacionFormulaNodo'.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class LineaOperacionFormulaNodoServiceBase : ServiceBase<LineaOperacionFormulaNodo, LineaOperacionFormulaNodoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Static Methods
		///<summary>
		///  Creates a new <see cref="LineaOperacionFormulaNodo"/> instance.
		///</summary>
		public static LineaOperacionFormulaNodo CreateLineaOperacionFormulaNodo(long _idLineaOperacionFormula, System.Int32 _idNode)
		{
			// Sets only the two key columns. Nothing is written to the database until Insert or
			// Save is called.
			LineaOperacionFormulaNodo entity = new LineaOperacionFormulaNodo();
			entity.IdLineaOperacionFormula = _idLineaOperacionFormula;
			entity.IdNode = _idNode;
			return entity;
		}
		#endregion

		#region Find By Functions

		#region GetByIdLineaOperacionFormula
		
		/// <summary>
		///	This method wrap the '_lineaOperacionFormulaNodoProvider.GetByIdLineaOperacionFormula' method.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"> A <c>System.Int64</c> instance.</param>
		/// <returns>A list of <see cref="LineaOperacionFormulaNodo"/> instances.</returns>            
		public virtual TList<LineaOperacionFormulaNodo> GetByIdLineaOperacionFormula(System.Int64 _idLineaOperacionFormula)
		{
			TList<LineaOperacionFormulaNodo> lineaOperacionFormulaNodoList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{				
				// This read-only overload does not report whether it created the transaction, so
				// nothing is committed here. Only a failure triggers the rollback below.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// The provider result is copied into a new TList, so the caller gets its own list
				// instance rather than the provider's collection.
				lineaOperacionFormulaNodoList = new TList<LineaOperacionFormulaNodo>(currentProvider.LineaOperacionFormulaNodoProvider.GetByIdLineaOperacionFormula(transactionManager, _idLineaOperacionFormula));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				// HandleException decides from the layer policy whether the exception propagates.
				// When it returns false, the exception is swallowed and the method returns null,
				// so callers cannot tell a failed read from an empty result.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return lineaOperacionFormulaNodoList;
		}
		#endregion
		
		#region GetByIdNode
		
		/// <summary>
		///	This method wrap the '_lineaOperacionFormulaNodoProvider.GetByIdNode' method.
		/// </summary>
		/// <param name="_idNode"> A <c>System.Int32</c> instance.</param>
		/// <returns>A list of <see cref="LineaOperacionFormulaNodo"/> instances.</returns>            
		public virtual TList<LineaOperacionFormulaNodo> GetByIdNode(System.Int32 _idNode)
		{
			TList<LineaOperacionFormulaNodo> lineaOperacionFormulaNodoList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				lineaOperacionFormulaNodoList = new TList<LineaOperacionFormulaNodo>(currentProvider.LineaOperacionFormulaNodoProvider.GetByIdNode(transactionManager, _idNode));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return lineaOperacionFormulaNodoList;
		}
		#endregion
		
		#endregion

		#region Get By Index Functions
        /// <summary>
		///	This method wrap the '_lineaOperacionFormulaNodoProvider.Get(TransactionManager, LineaOperacionFormulaNodoKey)' method.
		/// </summary>
        /// <param name="key">A <see cref="LineaOperacionFormulaNodoKey"/> instance that represents the PK of the entity.</param>
		/// <returns>A <see cref="LineaOperacionFormulaNodo"/> instance</returns>
		public override LineaOperacionFormulaNodo Get(LineaOperacionFormulaNodoKey key)
		{
		    // A null key throws NullReferenceException. A key with no matching row returns null.
		    return GetByIdLineaOperacionFormulaIdNode(key.IdLineaOperacionFormula, key.IdNode);
		}

		
		/// <summary>
		///	This method wrap the '_lineaOperacionFormulaNodoProvider.GetByIdLineaOperacionFormulaIdNode' method.
		/// </summary>
		/// <remarks>Return <c>null</c> if not found.</remarks>
		/// <param name="_idLineaOperacionFormula">Original Value: ID_LINEA_OPERACION_FORMULA</param>
		/// <param name="_idNode">Original Value: ID_NODE</param>
		/// <returns>Returns a <see cref="LineaOperacionFormulaNodo"/> instance.</returns>
		public virtual LineaOperacionFormulaNodo GetByIdLineaOperacionFormulaIdNode(System.Int64 _idLineaOperacionFormula, System.Int32 _idNode)
		{
			LineaOperacionFormulaNodo _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // Returns null when no row has both ids. A row matching only one of the ids does
                // not count.
                _entity = currentProvider.LineaOperacionFormulaNodoProvider.GetByIdLineaOperacionFormulaIdNode(transactionManager, _idLineaOperacionFormula, _idNode);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return _entity;
		}
		#endregion

		#region IServiceModel functions
		/// <summary>
		/// Returns all rows.
		/// </summary>
        /// <returns>IList instance</returns>
		public System.Collections.IList Get()
		{
			// Exposes the typed GetAll result through the non-generic IServiceModel interface. It
			// can be null if a failure was swallowed.
			return GetAll();
        }
        		
		/// <summary>
        /// Creates a new <see cref="LineaOperacionFormulaNodo"/> instance.
		/// </summary>
        /// <returns>Object instance</returns>
		public virtual object Add() 
		{
			// The instance comes from the application's factory rather than a constructor call, so
			// any setup the factory applies is included.
			return AppService.Create<LineaOperacionFormulaNodo>();
		}
		
		/// <summary>
		/// Saves the given LineaOperacionFormulaNodo instance.
		/// </summary>
        /// <param name="entity">Object instance</param>
		public void SaveEntity(object entity)
		{
            // Throws InvalidCastException for anything that is not a LineaOperacionFormulaNodo,
            // before any database work.
            this.Save((LineaOperacionFormulaNodo)entity);		    
		}
		
		/// <summary>
		/// Deletes the given LineaOperacionFormulaNodo instance.
		/// </summary>
        /// <param name="entity">IEntity instance</param>
        /// <returns>True if operation is successful else false.</returns>
		public bool DeleteEntity(object entity)
		{
            // Same cast rule as SaveEntity. The delete is then replicated as in Delete(entity).
            return this.Delete((LineaOperacionFormulaNodo)entity);
		}

        /// <summary>
        /// Cancels changes made to the supplied object tree.
        /// </summary>
        /// <param name="entity">An <see cref="Obvobex.Altrix.Model.IEntity"/> to be canceled</param>
		public virtual void Cancel(object entity)
		{
            // The entity is passed as is, without a type check.
            AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Executes a Get method.
		/// </summary>
		/// <param name="key">An array holding the key values.</param>
		/// <returns>A LineaOperacionFormulaNodo instance</returns>
		public object GetByPrimaryKey(object key)
		{
            // A null key returns null instead of throwing, which matches the not-found result.
            if(key == null) return null;

            try
            {
                // The key must be an object[] whose elements line up with the two parameters of
                // GetByIdLineaOperacionFormulaIdNode: first the formula line id, then the node id.
                // The call is matched by name through reflection, so renaming that method or
                // changing its parameters still compiles and only fails here at run time.
                object result = this.GetType().InvokeMember("GetByIdLineaOperacionFormulaIdNode", System.Reflection.BindingFlags.InvokeMethod | 
                                                                                                  System.Reflection.BindingFlags.Instance | 
                                                                                                  System.Reflection.BindingFlags.Public, 
                                                                                                  null, this, (object[])key);
                return result;
            }
            catch
            {
                // Every failure ends here and is reported the same way as a row that does not
                // exist. That includes a key that is not an object[], a wrong element count,
                // argument types the binder cannot match, and any exception the lookup rethrows.
                return null;
            }
        }		

        /// <summary>
        /// Search the service
        /// </summary>
        /// <param name="whereClause">Filter expression</param>
        /// <param name="orderBy">order by expression</param>
        /// <returns>Array of LineaOperacionFormulaNodo</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The caller's text becomes the raw filter expression. A null or empty whereClause is
            // passed on unchanged, and its meaning is left to the provider.
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return this.Find(parameters, orderBy);
        }
        public System.Type GetEntityType()
        {
            return typeof(LineaOperacionFormulaNodo);
        }
			
		#endregion IServiceModel functions
		
		#region Query By Functions
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
        /// <returns>Returns a typed collection of LineaOperacionFormulaNodo objects.</returns>
		public override TList<LineaOperacionFormulaNodo> GetAll()
		{
			TList<LineaOperacionFormulaNodo> _lineaOperacionFormulaNodoList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				// Returns the provider's list directly, with no copy, unlike
				// GetByIdLineaOperacionFormula.
				_lineaOperacionFormulaNodoList = currentProvider.LineaOperacionFormulaNodoProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

			return _lineaOperacionFormulaNodoList;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the supplied WHERE clause parameter.
		/// </summary>
		/// <param name="whereClause">Whereclause for the query.</param>
        /// <returns>Returns a typed collection of LineaOperacionFormulaNodo objects.</returns>
        public virtual TList<LineaOperacionFormulaNodo> Find(string whereClause)
		{
            // The cast holds because Search returns the TList produced by Find. A null orderBy
            // leaves the order to the provider.
            return (TList<LineaOperacionFormulaNodo>) this.Search(whereClause, null); 
        }

        /// <summary>
        /// Gets rows from the datasource based on the supplied WHERE clause parameter.
        /// </summary>
        /// <param name="parameters">Whereclause collection for the query.</param>
        /// <returns>Returns a typed collection of LineaOperacionFormulaNodo objects.</returns>
        public virtual TList<LineaOperacionFormulaNodo> Find(IFilterParameterCollection parameters)
        {
            // The (string) cast picks the orderBy overload instead of an ambiguous null argument.
            return Find(parameters, (string)null);
        }

		/// <summary>
		/// Gets rows from the datasource based on the supplied WHERE clause parameter.
		/// </summary>
        /// <param name="parameters">Whereclause collection for the query.</param>
        /// <param name="orderBy">order by expression</param>
        /// <returns>Returns a typed collection of LineaOperacionFormulaNodo objects.</returns>
        public virtual TList<LineaOperacionFormulaNodo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaOperacionFormulaNodo> _lineaOperacionFormulaNodoList = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The filter and the order text go to the provider unchanged.
				_lineaOperacionFormulaNodoList = currentProvider.LineaOperacionFormulaNodoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return _lineaOperacionFormulaNodoList;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a LineaOperacionFormulaNodo instance into the datasource.
		/// </summary>
		/// <param name="entity">LineaOperacionFormulaNodo instance</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Insert(LineaOperacionFormulaNodo entity)
		{

			bool result = false;
			bool bCreatedTransaction = false;			
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				result = currentProvider.LineaOperacionFormulaNodoProvider.Insert(transactionManager, entity);
                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");

                // Commits only when this call opened the transaction. If the caller already had
                // one, the caller keeps control of the commit and this call only joins it.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                // Rollback runs even when the transaction belongs to an outer caller, so a failure
                // here also undoes that caller's work.
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			// Stays false when the exception policy swallows the failure, the same value as an
			// unsuccessful insert.
			return result;

		}
		
		/// <summary>
		/// Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">
		///		A collection of <see cref="LineaOperacionFormulaNodo"/> instances to insert.
		///	</param>
		/// <returns>The entityCollection parameter contains the values and identity assigned</returns>
		public virtual TList<LineaOperacionFormulaNodo> Insert(TList<LineaOperacionFormulaNodo> entityCollection)
		{
			bool bCreatedTransaction = false;			
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);
                // The entities are collected as EntityBase because that is the type Sync takes for
                // a batch. They are collected before the provider call, so each element is the
                // same object the provider then inserts.
                List<EntityBase> syncEntityCollection = new List<EntityBase>();
                foreach(EntityBase entity in entityCollection)
                    syncEntityCollection.Add(entity);

                // The provider writes the values and identities it assigns back into
                // entityCollection, and that same collection is returned below.
                currentProvider.LineaOperacionFormulaNodoProvider.Insert(transactionManager, entityCollection);

                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityCollection, "Insert");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			// This is the caller's collection, returned even when a swallowed exception rolled the
			// insert back, so it says nothing about success.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates the values of a LineaOperacionFormulaNodo instance in the datasource.
		/// </summary>
		/// <param name="entity">LineaOperacionFormulaNodo instance</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(LineaOperacionFormulaNodo entity)
		{
			
			bool result = false;
			bool bCreatedTransaction = false;			
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				// False when the provider reports that nothing was updated, and also when a
				// failure was swallowed.
				result = currentProvider.LineaOperacionFormulaNodoProvider.Update(transactionManager, entity);
                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			return result;
		
		}
		
		/// <summary>
		/// Updates the values of multiple rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">
		///		A collection of <see cref="LineaOperacionFormulaNodo"/> instances to update.
		///	</param>
		/// <returns>The entityCollection parameter contains the updated values</returns>
		public virtual TList<LineaOperacionFormulaNodo> Update(TList<LineaOperacionFormulaNodo> entityCollection)
		{
			bool bCreatedTransaction = false;			
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);
                List<EntityBase> syncEntityCollection = new List<EntityBase>();
                // The copy is taken before the update runs, so it holds the same entity objects
                // the provider changes.
                foreach(EntityBase entity in entityCollection)
                    syncEntityCollection.Add(entity);

                // The provider writes the updated values back into the same collection that is
                // returned.
                currentProvider.LineaOperacionFormulaNodoProvider.Update(transactionManager, entityCollection);

                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityCollection, "Update");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                // Rolls back the whole batch, including any rows already written before the
                // failure.
                HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves a row to the datasource depending if the data is dirty.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>The saved entity.</returns>
        public override LineaOperacionFormulaNodo Save(LineaOperacionFormulaNodo entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				// Which rows the provider writes depends on their dirty state. Unchanged entities
				// are still passed to Sync below.
				currentProvider.LineaOperacionFormulaNodoProvider.Save(transactionManager, entity);
                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
			    // Undoes both the save and any replication work that ran in this transaction.
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return entity;
		}

		/// <summary>
		/// Saves all changed rows from the entityCollection.
		/// </summary>
		/// <param name="entityCollection"></param>
        /// <returns>The entityCollection parameter contains the updated values</returns>
		public virtual TList<LineaOperacionFormulaNodo> Save(TList<LineaOperacionFormulaNodo> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);
                List<EntityBase> syncEntityCollection = new List<EntityBase>();
                // The entities are collected as EntityBase because that is the type Sync takes for
                // a batch.
                foreach(EntityBase entity in entityCollection)
                    syncEntityCollection.Add(entity);

				// The save and its replication share one transaction, so a sync failure rolls back
				// every row of the batch.
				currentProvider.LineaOperacionFormulaNodoProvider.Save(transactionManager, entityCollection);
                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityCollection, "Update");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
            return entityCollection;
		}

		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">The row to delete.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Delete(LineaOperacionFormulaNodo entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				result = currentProvider.LineaOperacionFormulaNodoProvider.Delete(transactionManager, entity);
                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			return result;
		}

        /// <summary>
        /// 	Deletes a collection of rows from the datasource.
        /// </summary>
        /// <param name="entityCollection">A collection of rows that will be deleted.</param>
        /// <remarks>all rows are deleted in a single transaction.</remarks>
        public virtual TList<LineaOperacionFormulaNodo> Delete(TList<LineaOperacionFormulaNodo> entityCollection)
        {
            bool bCreatedTransaction = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);
                List<EntityBase> syncEntityCollection = new List<EntityBase>();
                // The entities are collected before the delete, so the sync call still gets each
                // deleted entity.
                foreach(EntityBase entity in entityCollection)
                    syncEntityCollection.Add(entity);

                // All rows are deleted inside one transaction, so they are removed together or, on
                // failure, rolled back together.
                currentProvider.LineaOperacionFormulaNodoProvider.Delete(transactionManager, entityCollection);
                // Replicate data
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntityCollection, "Delete");

                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // Returns the collection the caller passed in, whether or not the deletion succeeded.
            return entityCollection;
        }
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineaOperacionFormulaNodoKey key)
		{
			// A null key throws NullReferenceException here before any transaction is opened.
			return Delete(key.IdLineaOperacionFormula, key.IdNode);
		}

		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">Original Value: ID_LINEA_OPERACION_FORMULA</param>
		/// <param name="_idNode">Original Value: ID_NODE</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idLineaOperacionFormula, System.Int32 _idNode)
		{
			bool result = false;
			bool bCreatedTransaction = false;
			TransactionManager transactionManager = null;
			
            try
            {
                SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				// This overload deletes by key values alone and does not hand the deletion to the
				// sync service.
				result = currentProvider.LineaOperacionFormulaNodoProvider.Delete(transactionManager, new LineaOperacionFormulaNodoKey(_idLineaOperacionFormula, _idNode));
                // The commit follows the same rule as the other writes: only a transaction opened
                // by this call is committed here.
                HandleTransactionCommit(transactionManager, bCreatedTransaction);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	
			return result;
		}

		#endregion

		#region DeepLoad By Functions
				
		#region DeepLoadByIdLineaOperacionFormulaIdNode
        /// <summary>
        /// 	Deep loads the <see cref="LineaOperacionFormulaNodo"/> object.
        /// </summary>
        /// <remarks>Return <c>null</c> if not found.</remarks>
		/// <returns><see cref="LineaOperacionFormulaNodo"/> object</returns>
		public virtual LineaOperacionFormulaNodo DeepLoadByIdLineaOperacionFormulaIdNode(System.Int64 _idLineaOperacionFormula, System.Int32 _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool acceptNullMode = ConnectionScope.Current.HasTransaction;
			// Runs through the public lookup, so a failed read that the policy swallows looks the
			// same as not found and returns null.
			LineaOperacionFormulaNodo entity = GetByIdLineaOperacionFormulaIdNode(_idLineaOperacionFormula, _idNode);
            // A missing row is returned as null without a deep-load attempt.
            if (entity != null)
                DeepLoad(entity, deep, deepLoadType, childTypes);
            return entity;
		}
		#endregion
		
		
        #region DeepLoad

        /// <summary>
        /// Deep loads the entity.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void DeepLoad(LineaOperacionFormulaNodo entity)
        {
            // Defaults: not recursive, IncludeChildren, and an empty child type list passed
            // through to the provider.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep loads the entity.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="deep"></param>
        public virtual void DeepLoad(LineaOperacionFormulaNodo entity, bool deep)
        {
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep loads the entity.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="deep"></param>
        /// <param name="deepLoadType"></param>
        /// <param name="childTypes"></param>
        public virtual void DeepLoad(LineaOperacionFormulaNodo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // The transaction is neither committed nor ended here. Child loads run in whatever
                // transaction the setup provided.
                currentProvider.LineaOperacionFormulaNodoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
        }
        #endregion

        #region PROPERTIES
		#endregion
        #endregion DeepLoad By Functions

        #region DeepLoad Collection By Functions
		
        #region DeepLoad

        /// <summary>
        /// Deep Loads the collection of <see cref="LineaOperacionFormulaNodo"/> object.
        /// </summary>
        /// <param name="entityCollection"></param>
        public virtual void DeepLoad(TList<LineaOperacionFormulaNodo> entityCollection)
        {
            // Same defaults as the single-entity overload: not recursive, IncludeChildren, and no
            // child types.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Loads the collection of <see cref="LineaOperacionFormulaNodo"/> object.
        /// </summary>
        /// <param name="entityCollection"></param>
        /// <param name="deep"></param>
        public virtual void DeepLoad(TList<LineaOperacionFormulaNodo> entityCollection, bool deep)
        {
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Loads the collection of <see cref="LineaOperacionFormulaNodo"/> object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes"></param>
        public override void DeepLoad(TList<LineaOperacionFormulaNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // Loads the whole collection in one provider call and one transaction setup,
                // instead of one per entity.
                currentProvider.LineaOperacionFormulaNodoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
        #endregion

		#region PROPERTIES

		#endregion
		
		#endregion DeepLoad Many Functions

        #region DeepSave Methods

        /// <summary>
        /// Deep Save
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(LineaOperacionFormulaNodo entity)
        {
            // IncludeChildren with no child types. Which children that covers is decided by the
            // provider.
            return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
        }

		/// <summary>
		/// Deep Save
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(LineaOperacionFormulaNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool bCreatedTransaction = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				// The deep save does not call the sync service, so neither this entity nor the
				// children it saves are replicated from here.
				result = currentProvider.LineaOperacionFormulaNodoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The entity and its children are committed together, and only when this call
				// opened the transaction.
				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	

			return result;	
		}
		
		/// <summary>
		/// Deep Save a collection of LineaOperacionFormulaNodo rows in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<LineaOperacionFormulaNodo> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save a collection of LineaOperacionFormulaNodo rows in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(TList<LineaOperacionFormulaNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool bCreatedTransaction = false;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bCreatedTransaction, out currentProvider);

				// One transaction covers the whole collection and its children, so a failure on
				// any row rolls back all of them.
				result = currentProvider.LineaOperacionFormulaNodoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, bCreatedTransaction);
			}
			catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}	

			// False either when the provider reports failure or when the exception policy
			// swallowed an error.
			return result;
		}
		#endregion 
		
        #region Validation and Business Rules

		#endregion
		
		#region Exists Methods
		#endregion Exists Methods
	} // end class
} // end namespace

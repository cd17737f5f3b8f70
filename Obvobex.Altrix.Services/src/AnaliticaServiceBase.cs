#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Represents the ServiceBase class for management the 'Analitica' table.<br/>
	///		This class used the following <see cref='System.ComponentModel'>Component Model Attributes</see> :
	///		<see cref='System.ComponentModel.DataObjectAttribute'/>
	/// </summary>
	/// <remarks>
	///		This class follows the Single Responsibility Principle (SRP) where all methods
	///		in this class should be related to the <see cref="Analitica"/> table.
	/// </remarks>
	
	[DataObject]
	[CLSCompliant(true)]
	public class AnaliticaServiceBase : ServiceBase<Analitica, AnaliticaKey>, IEntityServiceModel
	{
		#region Custom Methods
		/// <summary>
		/// Analitica factory.
		/// </summary>        
        public static Analitica CreateAnalitica(
            Int64 _idAnalitica, System.String _descripcionAnalitica, System.Boolean _requiereSiembra, DateTime _fechaAnalitica, System.Int32? _recipiente, System.String _idProveedor, System.Int64? _idMuestraCC, System.String _observacionesMuestra, System.Int32? _idEstadoAnalitica, System.Boolean _idSysDeleted)	    
	    {
	        // Only builds the object in memory. Nothing is written to the database or sent to sync
	        // until Insert or Save is called with it.
	        Analitica entity = new Analitica();
		    entity.IdAnalitica = _idAnalitica;
		    entity.DescripcionAnalitica = _descripcionAnalitica;
		    entity.RequiereSiembra = _requiereSiembra;
		    entity.FechaAnalitica = _fechaAnalitica;
		    entity.Recipiente = _recipiente;
		    entity.IdProveedor = _idProveedor;
		    entity.IdMuestraCC = _idMuestraCC;
		    entity.ObservacionesMuestra = _observacionesMuestra;
		    entity.IdEstadoAnalitica = _idEstadoAnalitica;
		    entity.IdSysDeleted = _idSysDeleted;
	        return entity;
	    }
		
		/// <summary>
		/// 	Gets Analitica items by IdEstadoAnalitica index.
		/// </summary>
		/// <param name="_idEstadoAnalitica"></param>
		/// <returns>Returns an instance of TList&lt;Analitica&gt;.</returns>
		public virtual TList<Analitica> GetByIdEstadoAnalitica(System.Int32? _idEstadoAnalitica)
		{
			// Stays null when the provider call throws and the exception policy chooses not to
			// rethrow, so callers must handle a null list as well as an empty one.
			TList<Analitica> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// This overload gives no isLocalTransaction flag, so read methods never commit.
				// They only join or open a transaction for the duration of the query.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object rather than the provider's instance.
				list = new TList<Analitica>(provider.AnaliticaProvider.GetByIdEstadoAnalitica(transactionManager, _idEstadoAnalitica));
			}
			catch (Exception exceptionToHandle)
			{
				// Rollback runs before the policy decides whether to rethrow, so a failed read
				// inside a caller's transaction leaves that transaction rolled back either way.
				this.HandleTransactionRollback(transactionManager);

				// A bare throw keeps the original stack trace. When the policy returns false, the
				// exception is swallowed and the default value is returned.
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets Analitica items by IdMuestraCC index.
		/// </summary>
		/// <param name="_idMuestraCC"></param>
		/// <returns>Returns an instance of TList&lt;Analitica&gt;.</returns>
		public virtual TList<Analitica> GetByIdMuestraCC(System.Int64? _idMuestraCC)
		{
			TList<Analitica> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = new TList<Analitica>(provider.AnaliticaProvider.GetByIdMuestraCC(transactionManager, _idMuestraCC));
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets Analitica items by IdProveedor index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns an instance of TList&lt;Analitica&gt;.</returns>
		public virtual TList<Analitica> GetByIdProveedor(System.String _idProveedor)
		{
			TList<Analitica> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = new TList<Analitica>(provider.AnaliticaProvider.GetByIdProveedor(transactionManager, _idProveedor));
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		#endregion 
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the 'Analitica' table that matches the specified primary key value.
		/// </summary>
		/// <param name="key">The requested primary key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Analitica Get(AnaliticaKey key)
		{
			// Lookup by key uses only the IdAnalitica part, so the result matches GetByIdAnalitica
			// for the same number.
			return GetByIdAnalitica(key.IdAnalitica);
		}
		
		/// <summary>
		/// 	Gets Analitica item by IdAnalitica index.
		/// </summary>
		/// <param name="_idAnalitica"></param>
		/// <returns>Returns an instance of <see cref="Analitica"/> if found, null otherwise.</returns>
		public virtual Analitica GetByIdAnalitica(System.Int64 _idAnalitica)
		{
			// Null means either no row has that id or a swallowed exception occurred.
			Analitica entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entity = provider.AnaliticaProvider.GetByIdAnalitica(transactionManager, _idAnalitica);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}

			// The two cases above cannot be told apart from the return value.
			return entity;
		}
		#endregion
		
		#region IEntityService Implementation

		/// <summary>
		/// Gets all Analitica objects.
		/// </summary>
		/// <returns>Returns an IList instance.</returns>
		public IList Get()
		{
			// Returns the typed TList through the untyped IList that the entity service interface
			// requires.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new Analitica object.
		/// </summary>
		/// <returns>Returns an object instance.</returns>        
		public virtual object Add()
		{
		    return AppService.Create<Analitica>();
		}

		/// <summary>
		/// Saves a Analitica object.
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not an Analitica, before
			// any transaction is opened.
			Save((Analitica)entity);
		}

		/// <summary>
		/// Deletes an Analitica object.
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; a non-Analitica argument fails before the database is
			// touched.
			return Delete((Analitica)entity);
		}

		/// <summary>
		/// Cancels changes made to an Analitica object.
		/// </summary>
		/// <param name="entity">Entity instance.</param>        
		public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an Analitica object by its primary key.
		/// </summary>
		/// <param name="key">Entity primary key.</param>
		/// <returns>Returns an Analitica instance.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, matching the "not found" result.
			if(key == null)
			{
				return null;
			}
			else if(key is System.Int64)
			{
				return GetByIdAnalitica( (System.Int64)key);
			}
			// Other key types, such as an int or a string like "42", are accepted if their
			// ToString() parses as Int64. For example, the int 42 becomes 42L.
			System.Int64 val;
			if(Int64.TryParse(key.ToString(), out val))
			{
				return GetByIdAnalitica(val);
			}
			// Keys that neither are nor parse to Int64, such as "abc" or a Guid, are treated as
			// not found.
			return null;
		}

		/// <summary>
		/// Searches Analitica object.
		/// </summary>
		/// <param name="whereClause">whereClause</param>
		/// <param name="orderBy">orderBy</param>
		/// <returns>Returns an IList instance.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The whereClause text becomes the filter expression as given. Null means the
			// provider's default filtering applies.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Returns Analitica type.
		/// </summary>
		/// <returns>Returns the entity type.</returns>
		public Type GetEntityType()
		{
			return typeof(Analitica);
		}

		#endregion
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All Analitica objects.
		/// </summary>
		/// <returns>
		///	A <see cref="TList&lt;Analitica&gt;"/> class that contains all the 'Analitica' objects.
		/// </returns>
		public override TList<Analitica> GetAll()
		{
			TList<Analitica> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				list = provider.AnaliticaProvider.GetAll(transactionManager);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		#endregion

		#region Find
		/// <summary>
		/// 	Find Analitica objects by a where clause.
		/// </summary>
		/// <param name="whereClause">Sql where clause.</param>
		/// <returns>
		///	A <see cref="TList&lt;Analitica&gt;"/> class that contains the 'Analitica' objects.
		/// </returns>
		public virtual TList<Analitica> Find(string whereClause)
		{
			// Search is declared as returning IList, but it returns the TList from Find, so this
			// cast holds as long as Search keeps calling Find.
			return (TList<Analitica>)Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds Analitica objects by a IFilterParameterCollection.
		/// </summary>
		/// <param name="parameters">Collection of IFilterParameter objects.</param>
		/// <returns>A <see cref="TList&lt;Analitica&gt;"/> class that contains the 'Analitica' objects.</returns>
		public virtual TList<Analitica> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds Analitica objects by a a IFilterParameterCollection and select clause.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/>.</param>
		/// <param name="orderBy">A SQL sort expression (without the 'ORDER BY' text) that indicates how to order the returned values.</param>
		/// <returns>
		///	A <see cref="TList&lt;Analitica&gt;"/> class that contains the 'Analitica' objects.
		/// </returns>
		public virtual TList<Analitica> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Analitica> entityList = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Read-only setup again, so a search never commits.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entityList = provider.AnaliticaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return entityList;
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// 	Inserts a Analitica object.
		/// </summary>
		/// <param name="entity">Analitica object to insert into the database.</param>
		public override bool Insert(Analitica entity)
		{
			bool returnResult = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// This overload reports whether the transaction was opened here. Only then does
				// HandleTransactionCommit actually commit, so a caller's outer transaction stays
				// in the caller's control.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// Order matters: insert, then sync, then commit. A sync failure throws inside the
				// try block, so the insert is rolled back with it.
				returnResult = provider.AnaliticaProvider.Insert(transactionManager, entity);
                // The null-conditional call skips sync silently when no ISyncService is
                // registered. The insert still commits.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			// False is returned both when the provider reports no insert and when a swallowed
			// exception occurred.
			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts a Analitica collection.
		/// </summary>
		/// <param name="entityCollection">Analitica object to insert into the database.</param>
		public virtual TList<Analitica> Insert(TList<Analitica> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
                // Sync takes a list of EntityBase, so the Analitica items are copied into one by
                // reference. The copy is built before the insert so it holds the same objects the
                // provider writes to, including any values the insert sets on them.
                var entityCollectionForSync = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase entityForSync in entityCollection)
                {
                    entityCollectionForSync.Add(entityForSync);
                }
                
				// The whole collection is inserted in the one transaction. If any item throws,
				// every item is rolled back, including any already written.
				provider.AnaliticaProvider.Insert(transactionManager, entityCollection);
                // A single sync call covers the whole batch, using the same action name as
                // single-item insert.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionForSync, "Insert");

				// The commit comes only after the batch sync, so a sync failure undoes the entire
				// batch.
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			// The same collection instance is returned, even after a swallowed failure, so a
			// returned list does not mean the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// 	Updates an existing <see cref="Analitica"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Analitica"/> object to update.</param>
        public override bool Update(Analitica entity)
		{
			bool returnResult = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                

				// The provider result is kept, but the sync below is sent regardless of whether it
				// reports true or false.
				returnResult = provider.AnaliticaProvider.Update(transactionManager, entity);
	            
				// Sync runs before the commit, so the receiver sees the change while the
				// transaction is still open. A throw here rolls back the update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		/// <summary>
		/// 	Updates an existing Analitica collection.
		/// </summary>
		/// <param name="entityCollection">The Analitica collection to update.</param>
		public virtual TList<Analitica> Update(TList<Analitica> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
				// Built before the provider call, as in batch insert, so the sync list references
				// the same objects.
				var entityCollectionForSync = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase entityForSync in entityCollection)
                {
                    entityCollectionForSync.Add(entityForSync);
                }

				// The batch update shares one transaction. One failing item undoes all of them.
				provider.AnaliticaProvider.Update(transactionManager, entityCollection);                
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionForSync, "Update");
                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override Analitica Save(Analitica entity)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
				// Save lets the provider decide between insert, update and delete from the
				// entity's own state.
				provider.AnaliticaProvider.Save(transactionManager, entity);
	            
				// Save always reports the action "Update" to sync, whatever the provider did with
				// the entity.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			// The entity is returned even when a swallowed exception prevented the save.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a Analitica collection.
		/// </summary>
		/// <param name="entityCollection">Analitica collection to save into the database.</param>
		public virtual TList<Analitica> Save(TList<Analitica> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
				// Captured before Save so the sync list holds the same objects. Any state the
				// provider changes on them is visible through these references.
				var entityCollectionForSync = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase entityForSync in entityCollection)
                {
                    entityCollectionForSync.Add(entityForSync);
                }
                
				
				provider.AnaliticaProvider.Save(transactionManager, entityCollection);
                // A batch save is reported to sync as "Update" for every item, whatever each
                // item's state was.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionForSync, "Update");

				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="Analitica"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Analitica"/> object to delete.</param>
        public override bool Delete(Analitica entity)
		{
			bool returnResult = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
			    // Sync and commit still run when Delete returns false, so a delete that removes no
			    // row is also reported.
			    returnResult = provider.AnaliticaProvider.Delete(transactionManager, entity);
                

				// Sync is placed before the commit, so a sync failure rolls the delete back.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		/// <summary>
		/// 	Deletes based on a collection of <see cref="Analitica"/> objects.
		/// </summary>
        public virtual TList<Analitica> Delete(TList<Analitica> entityCollection)
		{
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
                // The references are collected before the provider call, so the sync list still
                // holds the deleted objects afterwards.
                var entityCollectionForSync = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase entityForSync in entityCollection)
                {
                    entityCollectionForSync.Add(entityForSync);
                }
                
				
				provider.AnaliticaProvider.Delete(transactionManager, entityCollection);
                // One sync call covers the whole batch with the action "Delete".
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityCollectionForSync, "Delete");
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

        /// <summary>
        /// 	Deletes a row from the 'Analitica' table by a composite primary key.
        /// </summary>
        /// <param name="key">The primary key of the requested entity.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(AnaliticaKey key)
        {
            // Only the IdAnalitica part of the key is used.
            return Delete(key.IdAnalitica);
        }
        
        /// <summary>
		/// 	Deletes a row from the 'Analitica' table by a primary key.
		/// </summary>
        /// <param name="_idAnalitica"></param>
		/// <remarks>Deletes based on a primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idAnalitica)
		{
			bool returnResult = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
                
				// The commit follows directly after the delete by id.
				returnResult = provider.AnaliticaProvider.Delete(transactionManager, _idAnalitica);
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}
		#endregion		

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="Analitica"/> object with the given primary key and its related collections.
		/// </summary>
		/// <param name="_idAnalitica"></param>
        /// <param name="deep">Get child collections recursively.</param>		
        /// <param name="deepLoadType">Determines if entity needs to reconnect or not.</param>
        /// <param name="childTypes">Array of <see cref="System.Type"/> that is to be loaded with the entity.</param>
		/// <returns>Analitica instance</returns>
		public virtual Analitica DeepLoadByIdAnalitica(System.Int64 _idAnalitica, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionOpen = ConnectionScope.Current.HasTransaction;

			// Null is returned, and no deep load is attempted, when no row has that id or the
			// lookup failed under a non-rethrowing policy.
			Analitica entity = GetByIdAnalitica(_idAnalitica);
			if(null != entity)
			{
				// This opens its own transaction setup, separate from the lookup above, so the two
				// reads are not guaranteed to run in one transaction unless the caller already has
				// one open.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
			
		
        /// <summary>
        /// Deep Load Entire Graph, minus Fk relations and many to many, using <see cref="DeepLoadType.IncludeChildren"/>
        /// </summary>
        /// <param name="entity">The entity to deep-load.</param>
        /// <remarks> Automatically deep loads No children collections.</remarks>
        public virtual void DeepLoad(Analitica entity)
        {
            // An empty type array and deep set to false limit loading to direct relations, with no
            // exclusions.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
        }
        
        /// <summary>
		/// 	Deep Loads the <see cref="Analitica"/> object using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Analitica"/> object to load.</param>
		/// <param name="deep">
		///		<para>False if joined entities should not be recursively loaded.</para>
		///		<para>True if joined entities should be recursively loaded.</para>
		/// </param>				
		public virtual void DeepLoad(Analitica entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Analitica"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Analitica"/> object to load.</param>
		/// <param name="deep">
		///		<para>False if joined entities should not be recursively loaded.</para>
		///		<para>True if joined entities should be recursively loaded.</para>
		/// </param>		
		/// <param name="deepLoadType">
		///		<para>A <see cref="DeepLoadType"/> enumeration value that determines if the objects returned should be persisted.</para>
		///		<para><see cref="DeepLoadType.IncludeChildren"/>EntityProperties will be set with the related child properties (Entities will not disconnected from each other and no new objects created).</para>
		///		<para><see cref="DeepLoadType.ExcludeChildren"/>EntityProperties will be set with the related child properties (Disconnected entities, new instances).</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>List of child properties/objects not to load.</para>
		///		<para>Use Convention: System.Type[] { typeof(Order), typeof(Supplier) }</para>
		/// </param>		
		public virtual void DeepLoad(Analitica entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-style setup, so no commit. A rollback on failure still affects any outer
				// transaction.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The entity is filled in place. Nothing is returned, and a swallowed failure
				// leaves it partly or entirely unloaded.
				provider.AnaliticaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
		}
        
		/// <summary>
        /// Deep Load Entire Graph, minus Fk relations and many to many, using <see cref="DeepLoadType.IncludeChildren"/>
        /// </summary>
        /// <param name="entityCollection">The entityCollection to deep-load.</param>
        /// <remarks> Automatically deep loads No children collections.</remarks>
        public virtual void DeepLoad(TList<Analitica> entityCollection)
        {
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
        }
        
        /// <summary>
		/// 	Deep Loads the <see cref="Analitica"/> collection  using <see cref="DeepLoadType.IncludeChildren"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Analitica"/> objects to load.</param>
		/// <param name="deep">
		///		<para>False if joined entities should not be recursively loaded.</para>
		///		<para>True if joined entities should be recursively loaded.</para>
		/// </param>				
		public virtual void DeepLoad(TList<Analitica> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Deep Loads the <see cref="Analitica"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Analitica"/> objects to load.</param>
		/// <param name="deep">
		///		<para>False if joined entities should not be recursively loaded.</para>
		///		<para>True if joined entities should be recursively loaded.</para>
		/// </param>		 
		/// <param name="deepLoadType">
		///		<para>A <see cref="DeepLoadType"/> enumeration value that determines if the objects returned should be persisted.</para>
		///		<para><see cref="DeepLoadType.IncludeChildren"/>EntityProperties will be set with the related child properties (Entities will not disconnected from each other and no new objects created).</para>
		///		<para><see cref="DeepLoadType.ExcludeChildren"/>EntityProperties will be set with the related child properties (Disconnected entities, new instances).</para>
		/// </param>
		/// <param name="childTypes">
		///		<para>List of child properties/objects not to load.</para>
		///		<para>Use Convention: System.Type[] { typeof(Order), typeof(Supplier) }</para>
		/// </param>
		
		public override void DeepLoad(TList<Analitica> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The collection is loaded in place, with the same failure behaviour as the
				// single-entity overload.
				provider.AnaliticaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
		}

		#endregion DeepLoad
		
		#region DeepSave Methods

        /// <summary>
		/// Save the <see cref="Analitica"/> object and all related child collections.
		/// </summary>
		/// <param name="entity">The entity to save (and subsequent hierarchy).</param>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <remarks> Recomended that this method run within a transaction since a hierarchy of <see cref="Analitica"/> object is saved.</remarks>
        public override bool DeepSave(Analitica entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Save the <see cref="Analitica"/> object.
		/// </summary>
		/// <param name="entity">The entity to save (and subsequent hierarchy).</param>
		/// <param name="deepSaveType">An enumeration value determines how to save the hierarchy.</param>
		/// <param name="childTypes">Array of child types not to be saved.</param>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <remarks> Recomended that this method run within a transaction since a hierarchy of <see cref="Analitica"/> object is saved.</remarks>        
        public override bool DeepSave(Analitica entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// The result reflects the provider's deep save. Commit happens only when this
				// method opened the transaction.
				returnResult = provider.AnaliticaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}


        /// <summary>
		/// Save the <see cref="Analitica"/> collection and all related child collections.
		/// </summary>
		/// <param name="entityCollection">The entity to save (and subsequent hierarchy).</param>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <remarks> Recomended that this method run within a transaction since a hierarchy of <see cref="Analitica"/> object is saved.</remarks>
        public virtual bool DeepSave(TList<Analitica> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// Save the <see cref="Analitica"/> collection.
		/// </summary>
		/// <param name="entityCollection">The Analitica collection to save (and subsequent hierarchy).</param>
		/// <param name="deepSaveType">An enumeration value determines how to save the hierarchy.</param>
		/// <param name="childTypes">Array of child types not to be saved.</param>
		/// <returns>Returns true if success; otherwise false.</returns>
		/// <remarks> Recomended that this method run within a transaction since a hierarchy of <see cref="Analitica"/> object is saved.</remarks>        
        public override bool DeepSave(TList<Analitica> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;			
			bool isLocalTransaction = false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// The whole collection hierarchy is saved under one transaction, so a failure in
				// any child rolls back the lot when the transaction is local.
				returnResult = provider.AnaliticaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				this.HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exceptionToHandle)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy)) throw;
			}
			return returnResult;
		}

		#endregion DeepSave

	}
}

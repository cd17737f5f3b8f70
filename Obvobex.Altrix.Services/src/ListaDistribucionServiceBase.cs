using System;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the service base class that adds additional methods to the standard 
	/// ListaDistribucionService class.
	///</summary>
 	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class ListaDistribucionServiceBase : ServiceBase<Obvobex.Altrix.Model.ListaDistribucion, Obvobex.Altrix.Model.ListaDistribucionKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{

	#region Custom - Factory

		public static ListaDistribucion CreateListaDistribucion(long _idListaDistribucion, string _nombre, string _eMail, Nullable<long> _idSysRelObject, int _tipoElementoDistribucion, Nullable<long> _idListaDistribucionPadre, string _observaciones, bool _idSysInternal)
		{
		    ListaDistribucion newListaDistribucion = new ListaDistribucion();
		    newListaDistribucion.IdListaDistribucion = _idListaDistribucion;
		    newListaDistribucion.Nombre = _nombre;
		    newListaDistribucion.EMail = _eMail;
		    newListaDistribucion.IdSysRelObject = _idSysRelObject;
		    newListaDistribucion.TipoElementoDistribucion = _tipoElementoDistribucion;
		    newListaDistribucion.IdListaDistribucionPadre = _idListaDistribucionPadre;
		    newListaDistribucion.Observaciones = _observaciones;
		    newListaDistribucion.IdSysInternal = _idSysInternal;
		    return newListaDistribucion;
		}

	#endregion Custom - Factory

	#region GetBy methods

		/// <summary>
		///	Gets a ListaDistribucion object from the DB by index(s).
		/// </summary>
		public virtual TList<ListaDistribucion> GetByIdListaDistribucionPadre(System.Nullable<long> _idListaDistribucionPadre)
		{
			TList<ListaDistribucion> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Read methods obtain no isLocal flag and never commit, so they run inside
				// whatever transaction is current without ending it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				// The provider result is wrapped in a new TList through the non-generic IList
				// constructor, so callers get a fresh list rather than the provider's own
				// instance.
				results = new TList<ListaDistribucion>((System.Collections.IList)provider.ListaDistribucionProvider.GetByIdListaDistribucionPadre(transactionManager, _idListaDistribucionPadre));
			}
			catch(Exception exc)
			{
				// When the handler returns false the exception is swallowed and the method returns
				// null, so callers must treat null as either not found or failed.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		/// <summary>
		/// Delegates to the single-key lookup, so a key with no matching row yields null here
		/// rather than an exception.
		/// </summary>
		public override ListaDistribucion Get(Obvobex.Altrix.Model.ListaDistribucionKey key)
		{
			return GetByIdListaDistribucion(key.IdListaDistribucion);
		}
		
		/// <summary>
		///	Gets a ListaDistribucion object from the DB by index(s).
		/// </summary>
		public virtual TList<ListaDistribucion> GetByNombre(string _nombre)
		{
			TList<ListaDistribucion> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				results = provider.ListaDistribucionProvider.GetByNombre(transactionManager, _nombre);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		
		/// <summary>
		///	Gets a ListaDistribucion object from the DB by index(s).
		/// </summary>
		public virtual ListaDistribucion GetByIdListaDistribucion(long _idListaDistribucion)
		{
			ListaDistribucion results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				results = provider.ListaDistribucionProvider.GetByIdListaDistribucion(transactionManager, _idListaDistribucion);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return results;
		}

		#endregion GetBy methods

		#region IEntityServiceModel Members

		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.ListaDistribucion>();
        }

        public void SaveEntity(object entity)
		{
			Save((Obvobex.Altrix.Model.ListaDistribucion)entity);
		}

        public bool DeleteEntity(object entity)
		{
			return Delete((Obvobex.Altrix.Model.ListaDistribucion)entity);
        }
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
		/// <summary>
		/// Accepts a long directly or anything whose ToString parses as a long, such as an int or a
		/// numeric string like "42"; null and unparseable keys return null instead of throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null)
				return null;
						
			// A boxed long is checked first so the common case avoids a string round trip; a boxed
			// int is not a long and goes through TryParse instead.
			if (key is long)
				return GetByIdListaDistribucion((long)key);
				
			long keyAsLong;
			if (long.TryParse(key.ToString(), out keyAsLong))
				return GetByIdListaDistribucion(keyAsLong);
				
			return null;
		}
		
		/// <summary>
		/// The where clause is passed through as the raw filter expression, so its text must
		/// already be valid for the provider.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection searchFilters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			searchFilters.FilterExpression = whereClause;
			return Find(searchFilters, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.ListaDistribucion);
		}
		#endregion

	#region Find Methods

		/// <summary>
		///	Returns all rows from the ListaDistribucion table that match the criteria 'All Rows'.
		/// </summary>
		public override TList<ListaDistribucion> GetAll()
		{
			TList<ListaDistribucion> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				results = provider.ListaDistribucionProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return results;
		}

		/// <summary>
		///	Returns Rows from the ListaDistribucion table that match the specified search where clause.
		/// </summary>
		/// <example>
		/// 	<code>
		/// 		// Search ListaDistribucion by Nombre within ListaDistribucion
		/// 		TList&lt;ListaDistribucion&gt; entities = listaDistribucionService.Find("Nombre Like '%a%'");
		/// 	</code>
		/// </example>
		/// <param name="whereClause">Search query condition.</param>
		/// <returns>Returns a Collection of 'ListaDistribucion' class type.</returns>
		public virtual TList<ListaDistribucion> Find(string whereClause)
		{
			// The cast assumes Search returns the TList that Find(parameters, orderBy) produced; a
			// null result from a swallowed exception passes through the cast as null.
			return (TList<ListaDistribucion>)Search(whereClause, null);
		}

		/// <summary>
		///	Returns Rows from the ListaDistribucion table that match the specified search where clause.
		/// </summary>
		/// <example>
		/// 	<code>
		/// 		// Search ListaDistribucion by Nombre within ListaDistribucion
		/// 		TList&lt;ListaDistribucion&gt; entities = listaDistribucionService.Find(SearchFilters.Contains(ListaDistribucionColumn.Nombre, "a"));
		/// 	</code>
		/// </example>
		/// <param name="parameters">parameters.</param>
		/// <returns>Returns a Collection of 'ListaDistribucion' class type.</returns>
		public virtual TList<ListaDistribucion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		///	Returns Rows from the ListaDistribucion table that match the specified search where clause and order by clause.
		/// </summary>	
		/// <example>
		/// 	<code>
		/// 		// Search ListaDistribucion by Nombre within ListaDistribucion
		/// 		TList&lt;ListaDistribucion&gt; entities = listaDistribucionService.Find(SearchFilters.Contains(ListaDistribucionColumn.Nombre, "a"), ListaDistribucionColumn.Nombre);
		/// 	</code>
		/// </example>
		/// <param name="parameters">parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Format "ColumnNameAsc|DescColumnName2AscDesc"</param>
		/// <returns>Returns a Collection of 'ListaDistribucion' class type.</returns>
		public virtual TList<ListaDistribucion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ListaDistribucion> results = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		
				results = provider.ListaDistribucionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return results;
		}
			
		#endregion Find Methods

		#region Insert Methods

		/// <summary>
		///	Inserts a ListaDistribucion record into the underlying data source based on the item passed in.
		/// </summary>
		/// <remarks>After inserting into the underlying datasource, the item is updated with
		/// any changed that happened automatically at insert, for instance an Identity column, Guid or calculated column.</remarks>
		/// <param name="entity">ListaDistribucion Item to insert. The item is updated with any changed that happened automatically on insert.</param>
		public override bool Insert(ListaDistribucion entity)
		{
            bool rowInserted = false;
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// isLocal reports whether this call opened the transaction;
				// HandleTransactionCommit uses it so a caller's outer transaction is not committed
				// from inside this method.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

                rowInserted = provider.ListaDistribucionProvider.Insert(transactionManager, entity);
				// Sync is notified before the commit, so a failure during commit still leaves the
				// notification sent; the null-conditional call skips it when no ISyncService is
				// registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit comes last so the insert and the sync call both happen inside the same
                // transaction scope.
                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				// Rollback runs even when the exception is then swallowed, so a false or unchanged
				// result means nothing was persisted.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rowInserted;
		}

		/// <summary>
		///	Saves all ListaDistribucion rows from the DataSource.
		/// </summary>
		/// <param name="entityCollection">ListaDistribucion collection to insert.</param>
		public virtual TList<ListaDistribucion> Insert(TList<ListaDistribucion> entityCollection)
		{
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

				// The entities are copied into an EntityBase list because the sync service takes a
				// list of the base type rather than the typed TList.
				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				// The copy is taken before the provider call, so the sync list holds the same
				// instances the provider updates, including identity values set on insert.
				foreach (var entity in entityCollection) syncEntities.Add(entity);

                provider.ListaDistribucionProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same collection is returned even when the insert failed and the exception was
			// swallowed, so the return value does not indicate success.
			return entityCollection;
		}
		#endregion Insert Methods
		
		#region Update Methods

		/// <summary>
		///	Updates an existing ListaDistribucion record into the underlying data source based on the item passed in.
		/// </summary>
		/// <param name="entity">ListaDistribucion Item to update.</param>
		public override bool Update(ListaDistribucion entity)
		{
			bool rowUpdated = false;
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

		        rowUpdated = provider.ListaDistribucionProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rowUpdated;
		}
		
        /// <summary>
		///	Updates all ListaDistribucion rows from the DataSource.
        /// </summary>
		/// <param name="entityCollection">ListaDistribucion collection to update.</param>
		public virtual TList<ListaDistribucion> Update(TList<ListaDistribucion> entityCollection)
		{
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection) syncEntities.Add(entity);

                provider.ListaDistribucionProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion Update Methods
		
		#region Save methods

		/// <summary>
		/// <para>Saves an agregate instance by updating the record in the database.</para>
		/// <para> Additionally saves all related 'child' and 'many to many' items. It does NOT save referenced Parent items (see DeepSave).</para>
		/// <para> If a record does not already exist then a new record is inserted.</para>
		/// </summary>
		/// <param name="entity">ListaDistribucion instance</param>
		public override ListaDistribucion Save(ListaDistribucion entity)
		{
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

                provider.ListaDistribucionProvider.Save(transactionManager, entity);
				// Save reports "Update" to sync even when the provider inserts a new row, so sync
				// consumers cannot tell inserts from updates on this path.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
        /// <summary>
		/// <para>Saves all ListaDistribucion rows from the DataSource.</para>
        /// <para> Additionally saves all related 'child' and 'many to many' items. It does NOT save referenced Parent items (see DeepSave).</para>
        /// <para> If a record does not already exist then a new record is inserted.</para>
        /// </summary>
		/// <param name="entityCollection">ListaDistribucion collection to save.</param>
		public virtual TList<ListaDistribucion> Save(TList<ListaDistribucion> entityCollection)
		{
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection) syncEntities.Add(entity);

                provider.ListaDistribucionProvider.Save(transactionManager, entityCollection);
				// As with the single-entity Save, every entity is reported as "Update" whether it
				// was inserted or updated.
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		#endregion Save methods

		#region Delete Methods 

		/// <summary>
		///	Deletes a ListaDistribucion record from the underlying data source based on the item passed in.
		/// </summary>		
		/// <param name="entity">ListaDistribucion Item to delete.</param>
		public override bool Delete(ListaDistribucion entity)
		{
			bool rowDeleted = false;
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

                rowDeleted = provider.ListaDistribucionProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rowDeleted;
		}
		
		
        /// <summary>
		///	Deletes all ListaDistribucion rows from the DataSource.
        /// </summary>
		/// <param name="entityCollection">ListaDistribucion collection to delete.</param>
		public virtual TList<ListaDistribucion> Delete(TList<ListaDistribucion> entityCollection)
		{
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

				var syncEntities = new System.Collections.Generic.List<EntityBase>();
				foreach (var entity in entityCollection) syncEntities.Add(entity);

                provider.ListaDistribucionProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
        }
		
		/// <summary>
		///	Deletes a ListaDistribucion record from the underlying data source based on the item passed in.
		/// </summary>		
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(ListaDistribucionKey key)
		{
			// Forwards to the id overload, which sends no sync notification, unlike
			// Delete(entity).
			return Delete(key.IdListaDistribucion);
		}

		/// <summary>
		///	Deletes a ListaDistribucion record from the underlying data source based on the item passed in.
		/// </summary>		
		/// <param name="_idListaDistribucion">The unique identifier of the row to delete.</param>
		public virtual bool Delete(long _idListaDistribucion)
		{
			bool rowDeleted = false;
            bool isLocal = false;
            TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

                // Deleting by id sends no sync notification because no entity instance is loaded
                // here to pass to the sync service.
                rowDeleted = provider.ListaDistribucionProvider.Delete(transactionManager, _idListaDistribucion);

                HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return rowDeleted;
		}

		#endregion Delete Methods
	#region DeepLoad methods
		
		#region DeepLoadByNombre
		
		/// <summary>
		///		Deep load the child collections based on the <see cref="ListaDistribucion"/> primary key values.
		/// </summary>
		/// <param name="_nombre">A <see cref="System.String"/> instance.</param>
		/// <param name="deep">A <see cref="System.Boolean"/> instance.</param>
		/// <param name="deepLoadType">A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> instance.</param>
		/// <param name="childTypes">A list <see cref="System.Type"/> of child types to exclude while loading.</param>
		public virtual TList<ListaDistribucion> DeepLoadByNombre(System.String _nombre, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The captured value is not used afterwards; reading it only touches
			// ConnectionScope.Current.
			bool tmpBool = ConnectionScope.Current.HasTransaction;
            TList<ListaDistribucion> results = GetByNombre(_nombre);
            // GetByNombre returns null when its exception was swallowed, and DeepLoad is skipped
            // in that case; an empty list is still passed on.
            if (results != null)
            {
                DeepLoad(results, deep, deepLoadType, childTypes);
			}
			return results;
		}
		
		#endregion
		
		#region DeepLoadByIdListaDistribucion
		
		/// <summary>
		///		Deep load the <see cref="ListaDistribucion"/> object based on the primary key values.
		///	</summary>
		/// <param name="_idListaDistribucion">A <see cref="System.Int64"/> instance.</param>
		/// <returns>A typed <see cref="ListaDistribucion"/> object.</returns>
		public virtual ListaDistribucion DeepLoadByIdListaDistribucion(long _idListaDistribucion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool tmpBool = ConnectionScope.Current.HasTransaction;
			ListaDistribucion results = GetByIdListaDistribucion(_idListaDistribucion);

            // A missing id gives null, and the deep load is skipped rather than called on a null
            // entity.
            if (results != null)
            {
                DeepLoad(results, deep, deepLoadType, childTypes);
			}
			return results;
		}
		
		#endregion
	
		#region DeepLoad 2 by Entity
		
		/// <summary>
		///		Deep load the child collections associated with this <see cref="ListaDistribucion"/>.
		///	</summary>
		public virtual void DeepLoad(ListaDistribucion entity)
		{
			// Defaults to a shallow load with no type filter: deep is false and no child types are
			// given to include.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep load the child collections associated with this <see cref="ListaDistribucion"/>.
		///	It will load up to (but not including) the first level where T is a many to many relationship.
		///	</summary>
		/// <param name="entity">An instance of the <see cref="ListaDistribucion"/> class.</param>
		/// <param name="deep">A boolean value that if set to <code>true</code> causes the entity to load its first generation child items.
		///		If <code>false</code> only the data for the specified entity is loaded.</param>
		public virtual void DeepLoad(ListaDistribucion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
				
		/// <summary>
		///		<para>Deep load the child collections associated with this <see cref="ListaDistribucion"/>.
		///	 It will not load child types listed in the exclude list.</para>
		///	</summary>
		/// <param name="entity">An instance of the <see cref="ListaDistribucion"/> class.</param>
		/// <param name="deep">A boolean value that if set to <code>true</code> causes the entity to load its first generation child items.
		///		If <code>false</code> only the data for the specified entity is loaded.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object types.</param>
		/// <param name="childTypes">Child Types for DeepLoad Method used for Include/Exclude.</param>
		public virtual void DeepLoad(ListaDistribucion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
				
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
                // DeepLoad only reads, so it neither asks for isLocal nor commits.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ListaDistribucionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
				
		#endregion 
		
	#region DeepLoad methods

		#region DeepLoad 2 by TList<ListaDistribucion>

		/// <summary>
		///		Deep load the child collections associated with each <see cref="ListaDistribucion"/> instance.
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="TList`1"/> class.</param>
		public virtual void DeepLoad(TList<ListaDistribucion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		<para>Deep load the child collections associated with each item in the collection.</para>
		///		<para>It will load up to (but not including) the first level where T is a many to many relationship.</para>
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="TList`1"/> class.</param>
		/// <param name="deep">A boolean value that if set to <code>true</code> causes the entity to load its first generation child items.
		///		If <code>false</code> only the data for the specified entity is loaded.</param>
		public virtual void DeepLoad(TList<ListaDistribucion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///		<para>Deep load the child collections associated with each member of the collection instance.</para> 
		///		<para> Loads will not load child types listed in the exclude list.</para>
		/// </summary>
		/// <param name="entityCollection">An instance of the <see cref="TList`1"/> class.</param>
		/// <param name="deep">A boolean value that if set to <code>true</code> causes the entity to load its first generation child items.
		///		If <code>false</code> only the data for the specified entity is loaded.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object types.</param>
		/// <param name="childTypes">Child Types for DeepLoad Method used for Include/Exclude.</param>
		public override void DeepLoad(TList<ListaDistribucion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ListaDistribucionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		#endregion

	#endregion	

		#region DeepSave Methods

		/// <summary>
		///	<para>Saves a ListaDistribucion instance along with all loaded child 'property' collections defined in the input parameters, optionally honoring dirty state and cascades to 
		///	any Many to Many defined recursively through the object graph referenced through the input entity's navigable property hierarchy.</para>
		///	<para>If the ListaDistribucion instance exists in the database, it's row is updated, otherwise, it is inserted.</para>
		///	<para>If updated, all child collections with items that require updating or inserting are persisted.</para>
		/// </summary>
		/// <param name="entity">ListaDistribucion Instance</param>
		public override bool DeepSave(ListaDistribucion entity)
		{
			// The default cascades into both child collections and many-to-many links with no
			// excluded types.
			return DeepSave(entity, DeepSaveType.IncludeChildren | DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		///	<para>Saves a ListaDistribucion instance along with all loaded child 'property' collections defined in the input parameters, optionally honoring dirty state and cascades to 
		///	any Many to Many defined recursively through the object graph referenced through the input entity's navigable property hierarchy.</para>
		///	<para>If the ListaDistribucion instance exists in the database, it's row is updated, otherwise, it is inserted.</para>
		///	<para>If updated, all child collections with items that require updating or inserting are persisted.</para>
		/// </summary>
		/// <param name="entity">ListaDistribucion Instance</param>
		/// <param name="deepSaveType">A value indicating how to handle OneToMany/ManyToMany property members; added, removed, or otherwise.</param>
		/// <param name="childTypes">Used with the 'Exclude' <code>deepSaveType</code>, an array of types that be used to 
		///		identify property members in the object graph that should <em>not</em> be persisted.</param>
		public override bool DeepSave(ListaDistribucion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _retVal = false;
			bool isLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

				// DeepSave sends no sync notification, unlike Save, so changes made through it are
				// not reported to ISyncService.
				_retVal = provider.ListaDistribucionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The whole object graph is committed together only when this call opened the
				// transaction.
				HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _retVal;
		}		
		
		/// <summary>
		///	<para>Saves a collection of ListaDistribucion instances along with all loaded child 'property' collections defined in the input parameters, optionally honoring dirty state and cascades to 
		///	any Many to Many defined recursively through the object graphs referenced through the input entity's navigable property hierarchy.</para>
		///	<para>Each item that exists in the database, is updated, otherwise, it is inserted.</para>
		///	<para>All child collections with items that require updating or inserting are persisted.</para>
		/// </summary>
		/// <param name="entityCollection">ListaDistribucion Collection</param>
		public virtual bool DeepSave(TList<ListaDistribucion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren | DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		///	<para>Saves a collection of ListaDistribucion instances along with all loaded child 'property' collections defined in the input parameters, optionally honoring dirty state and cascades to 
		///	any Many to Many defined recursively through the object graphs referenced through the input entity's navigable property hierarchy.</para>
		///	<para>Each item that exists in the database, is updated, otherwise, it is inserted.</para>
		///	<para>All child collections with items that require updating or inserting are persisted.</para>
		/// </summary>
		/// <param name="entityCollection">ListaDistribucion Collection</param>
		/// <param name="deepSaveType">A value indicating how to handle OneToMany/ManyToMany property members; added, removed, or otherwise.</param>
		/// <param name="childTypes">Used with the 'Exclude' <code>deepSaveType</code>, an array of types that be used to 
		///		identify property members in the object graph that should <em>not</em> be persisted.</param>
		public override bool DeepSave(TList<ListaDistribucion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _retVal = false;
			bool isLocal = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocal, out provider);

				// The provider's boolean result is returned unchanged; after a swallowed exception
				// it stays false.
				_retVal = provider.ListaDistribucionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isLocal);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return _retVal;
		}
		#endregion
	} // end class
} // end namespace

using System;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The base class for the GPLineaOrdenCargaServiceBase service.
	/// Encapsulates storage operations (save, delete, load) for <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instances.
	/// <para>The primary key uniquely identifying <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instances is <see cref="Obvobex.Altrix.Model.GPLineaOrdenCargaKey"/>.</para>
	/// </summary>
	/// <remarks>It is recommended that you use the <see cref="Obvobex.Altrix.Services.GPLineaOrdenCargaService"/> class for data access.</remarks>
	[DataObject, CLSCompliant(true)]
	public class GPLineaOrdenCargaServiceBase : ServiceBase<GPLineaOrdenCarga, GPLineaOrdenCargaKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{		
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GPLineaOrdenCargaServiceBase"/> class.
		/// </summary>
		public GPLineaOrdenCargaServiceBase()
		{
		}


		
		/// <summary> 
		/// Creates and returns a new GPLineaOrdenCarga object
		/// </summary>		
		public static GPLineaOrdenCarga CreateGPLineaOrdenCarga(Int64 _idLineaOrdenCarga, Int64 _idOrdenCarga, Int32 _estadoLineaOrdenCarga, Nullable<Int64> _idLineaPedido, Nullable<Int64> _idSysPesada, Nullable<Int32> _idSysSilo, Int64 _idSysArticulo, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, Int64 _idSysCliente, Nullable<Int32> _idDomicilio, Decimal _unidades, Nullable<Int64> _idLineaOrdenCargaPadre, String _idLote)
		{
			// Builds the entity in memory only. Nothing is written to the store or sent to the
			// synchronisation service until the entity is passed to Insert or Save.
			var entity = new GPLineaOrdenCarga();
			entity.IdLineaOrdenCarga = _idLineaOrdenCarga;
			entity.IdOrdenCarga = _idOrdenCarga;
			entity.EstadoLineaOrdenCarga = _estadoLineaOrdenCarga;
			entity.IdLineaPedido = _idLineaPedido;
			entity.IdSysPesada = _idSysPesada;
			entity.IdSysSilo = _idSysSilo;
			entity.IdSysArticulo = _idSysArticulo;
			entity.FechaInicio = _fechaInicio;
			entity.FechaFin = _fechaFin;
			entity.IdSysCliente = _idSysCliente;
			entity.IdDomicilio = _idDomicilio;
			entity.Unidades = _unidades;
			entity.IdLineaOrdenCargaPadre = _idLineaOrdenCargaPadre;
			entity.IdLote = _idLote;
			return entity;
		}
		
		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idDomicilio"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdDomicilio(Nullable<Int32> _idDomicilio)
		{
			// Stays null if the lookup fails and DomainUtil.HandleException tells the caller not
			// to rethrow. Callers must therefore handle a null list as well as an empty one.
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				// Read-only lookups use the setup overload that does not report whether the
				// transaction is managed, so no commit is issued here. A failure still goes
				// through rollback.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Wraps the provider result in a new TList, so the caller gets a list of its own
				// rather than the provider's instance.
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdDomicilio(transactionManager, _idDomicilio));

			}
			catch (Exception _ex)
			{
				// Rolls back before the exception policy runs, so the transaction is already
				// undone whether or not the exception is then rethrown.
				HandleTransactionRollback(transactionManager);

				// The exception is rethrown only when the policy returns true. Otherwise it is
				// swallowed and the method returns the default set above.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idSysArticulo"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdSysArticulo(Int64 _idSysArticulo)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Same wrap-and-return pattern as the other foreign-key lookups. An id with no
				// matching lines gives an empty list, while a swallowed error gives null.
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idOrdenCarga"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdOrdenCarga(Int64 _idOrdenCarga)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdOrdenCarga(transactionManager, _idOrdenCarga));

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idSysPesada"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdSysPesada(Nullable<Int64> _idSysPesada)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// The parameter is nullable, so a null weighing id is passed on to the provider as
				// the search value. It is not treated as a missing argument.
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdSysPesada(transactionManager, _idSysPesada));

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idSysSilo"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdSysSilo(Nullable<Int32> _idSysSilo)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdSysSilo(transactionManager, _idSysSilo));

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idLineaOrdenCargaPadre"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdLineaOrdenCargaPadre(Nullable<Int64> _idLineaOrdenCargaPadre)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Finds the child lines whose parent line id matches. A null id is forwarded as it
				// stands.
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdLineaOrdenCargaPadre(transactionManager, _idLineaOrdenCargaPadre));

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idLineaPedido"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdLineaPedido(Nullable<Int64> _idLineaPedido)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				list = new TList<GPLineaOrdenCarga>(innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		
		/// <summary>
		/// Gets an instance of GPLineaOrdenCarga based on the key.
		/// </summary>
		/// <param name="key">The unique identifier of the element to select.</param>
		/// <returns>
		/// An instance of the element from the DataSource with the given key if found.
		/// Returns null if the element is not found.
		/// </returns>
		public override Obvobex.Altrix.Model.GPLineaOrdenCarga Get(GPLineaOrdenCargaKey key)
		{
			// Reads IdLineaOrdenCarga from the key, so the key must not be null.
			return GetByIdLineaOrdenCarga(key.IdLineaOrdenCarga);
		}


		/// <summary>
		/// Gets an instance of GPLineaOrdenCarga based on the primary key <c>IdLineaOrdenCarga</c> value.
		/// </summary>
		/// <param name="_idLineaOrdenCarga">Specifies the primary key value to search by.</param>
		/// <returns>
		/// An instance of the element from the DataSource with the given key if found.
		/// Returns null if the element is not found.
		/// </returns>
		public virtual Obvobex.Altrix.Model.GPLineaOrdenCarga GetByIdLineaOrdenCarga(Int64 _idLineaOrdenCarga)
		{
			Obvobex.Altrix.Model.GPLineaOrdenCarga entity = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			// gets connection to underlying datastore
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Returns null when no row has this primary key. The same null comes back when an
				// error is swallowed by the exception policy.
				entity = innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdLineaOrdenCarga(transactionManager, _idLineaOrdenCarga);
			}
			catch (Exception _ex)
			{	
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
        /// Gets a list from the DataSource of GPLineaOrdenCarga objects matching the search criteria.
        /// </summary>
		/// <returns>Returns a list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public System.Collections.IList Get()
		{
			// Untyped wrapper for the data-binding interface. It returns the same TList that
			// GetAll returns.
			return GetAll();
		}

		#region IEntityServiceModel

		/// <summary>
		/// Returns a new instance of GPLineaOrdenCarga
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// Creates the instance through AppService without saving it. Persist it with
			// SaveEntity or Save.
			return AppService.Create<GPLineaOrdenCarga>();
		}

		/// <summary>
		/// Save the instance on persistent storage
		/// </summary>
		/// <param name="entity">The GPLineaOrdenCarga entity object to save</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a GPLineaOrdenCarga.
			Save((GPLineaOrdenCarga)entity);
		}

		/// <summary>
		/// Deletes the instance in persistent storage.
		/// </summary>
		/// <param name="entity">The GPLineaOrdenCarga entity object to delete</param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a GPLineaOrdenCarga. The
			// delete itself goes through the entity overload, which sends a "Delete" sync.
			return Delete((GPLineaOrdenCarga)entity);
		}

		/// <summary>
		/// Discard pending changes to the instance.
		/// </summary>
		/// <param name="entity">The GPLineaOrdenCarga entity object to discard</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
			
		/// <summary>
		/// Returns an instance of <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> based on its ID value.
		/// </summary>
		/// <param name="key">Specifies the primary key value of the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> to load.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> class if found, or null if not found.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key is treated as not found rather than as an error.
			if (key == null) return null;	
			System.Int64 pk_idLineaOrdenCarga;
			// An Int64 key goes straight through. Any other type is converted through its string
			// form, so an Int32 42 or the string "42" both load id 42. A string such as "4.2" or
			// "abc" fails to parse and returns null.
			if (key is System.Int64)
			{
				return GetByIdLineaOrdenCarga((System.Int64)key);
			}
			// Parsing uses the current culture's integer rules via Int64.TryParse. Text with a
			// decimal or group separator is rejected.
			if (System.Int64.TryParse(key.ToString(), out pk_idLineaOrdenCarga))
			{
				return GetByIdLineaOrdenCarga(pk_idLineaOrdenCarga);
			}
			return null;
		}
		
		/// <summary>
		/// Returns a list of GPLineaOrdenCarga objects matching the specified search parameters.
		/// </summary>
		/// <param name="whereClause">The <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instances matching the search clause.</param>
		/// <param name="orderBy">The elements in the list are sorted in the specified order. Pass null or empty string in order to use the default ordering provided by the data store.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instances matching the search parameters.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			var filterParameterCollection = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The raw text becomes the filter expression without the WHERE keyword. It must use
			// the column or property syntax described on Find.
			filterParameterCollection.FilterExpression = whereClause;
			// A null or empty orderBy leaves ordering to the data store.
			return Find(filterParameterCollection, orderBy);
		}
		
		/// <summary>
		/// Return the <see cref="System.Type"/> managed by this service
		/// </summary>
		/// <returns>A type object</returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.GPLineaOrdenCarga);
		}

		#endregion
		
		#region GetAll

		/// <summary>
		/// Gets All GPLineaOrdenCarga objects
		/// </summary>
		/// <returns>A list of GPLineaOrdenCarga objects.</returns>
		public override TList<GPLineaOrdenCarga> GetAll()
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			// gets connection to underlying datastore
			// transaction managed or default connection
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Returns the provider's list directly, without copying it.
				list = innerConnectProvider.GPLineaOrdenCargaProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
            return list;
		}

		#endregion GetAll
		
		#region Find

		/// <summary>
		/// Returns the query results as a <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/> list given a filter expression.
		/// </summary>
		/// <param name="whereClause">A filter expression that is applied to search records (without the <c>WHERE</c> keyword)</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> objects that meet the search criteria.</returns>
		/// <remarks>You can access any record even if it is marked deleted.</remarks>
		public virtual TList<GPLineaOrdenCarga> Find(string whereClause)
		{
			// Search returns the TList produced by Find, so the as-cast succeeds. It yields null
			// only if Find itself returned null after a swallowed error.
			return Search(whereClause, null) as TList<GPLineaOrdenCarga>;
		}
				
		/// <summary>
		/// Returns the query results as a <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/> list given a filter expression and sort expression.
		/// </summary>
		/// <param name="parameters">Specifies the filter expression</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/>.</returns>
		/// <remarks>
		/// The format of a filter expression is '[&lt;Columnname&gt;&lt;Operator&gt;[&lt;Value&gt;]]+' where column 
		/// name is the name of the database column or the associated .NET property of the entity field.
		///  <br/>
		///  <br/>
		/// Supported operator includes: LIKE, =, &lt;&gt;, &gt;, &gt;=, &lt;, &lt;=, AND, OR, WITH
		/// </remarks>
		public virtual TList<GPLineaOrdenCarga> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null sort expression gives the store's default order.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Returns the query results as a <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/> list given search criteria and sort expression.
		/// </summary>
		/// <param name="parameters">A filter expression that is applied to search records (without the <c>WHERE</c> keyword).</param>
		/// <param name="orderBy">Specifies the sort expression for the results to be returned in (without the <c>ORDER BY</c> keyword). NULL if unsorted.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> objects that meet the search criteria.</returns>
		/// <remarks>The format of a filter expression is '[&lt;Columnname&gt;&lt;Operator&gt;[&lt;Value&gt;]]+' where column 
		/// name is the name of the database column or the associated .NET property of the entity field.
		/// <br/>
		/// <br/>
		/// Supported operator includes: LIKE, =, &lt;&gt;, &gt;, &gt;=, &lt;, &lt;=, AND, OR, WITH
		/// </remarks>
		public virtual TList<GPLineaOrdenCarga> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<GPLineaOrdenCarga> list = null;
			// gets connection to underlying datastore
			// transaction managed or default connection
			SqlNetTiersProvider innerConnectProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Runs inside the current transaction when one is active, otherwise on a default
				// connection.
				list = innerConnectProvider.GPLineaOrdenCargaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		#endregion
			
		#region Insert

		/// <summary>
		/// Inserts a GPLineaOrdenCarga into the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			bool isTransactionManaged;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider innerConnectProvider;
				// isTransactionManaged tells the later commit whether this method opened the
				// transaction and so owns committing it.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
                // invoke the actual insert method provider method now
                result = innerConnectProvider.GPLineaOrdenCargaProvider.Insert(transactionManager, entity);
				// The sync notification is sent after the provider write but before commit. An
				// exception thrown by the sync service therefore rolls back the insert. With no
				// ISyncService registered, the null-conditional call skips syncing and the insert
				// still commits.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commits only a transaction this call owns. An outer caller's transaction is left
				// for that caller to commit.
				HandleTransactionCommit(transactionManager, isTransactionManaged);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			
			// False when the provider reported no success, and also when an error was swallowed by
			// the exception policy.
			return result;
		}
		
		/// <summary>
		/// Inserts a collection of GPLineaOrdenCarga objects to the datasource.
		/// </summary>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> list of items to insert.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/>.</returns>
		public virtual TList<GPLineaOrdenCarga> Insert(TList<GPLineaOrdenCarga> entityCollection)
		{
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider innerConnectProvider;
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
				// Copies the items into a List<EntityBase>, which is the list type Sync accepts.
				// The copy holds the same object references, so the sync service sees each entity
				// as it stands after the provider write.
				var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection) {
					entities.Add(entity);	
				}
                // All items are written inside one transaction. A failure on any item rolls back
                // the whole batch, including the items already written.
                innerConnectProvider.GPLineaOrdenCargaProvider.Insert(transactionManager, entityCollection);
				// One sync call covers the whole batch, sent before commit. An empty collection
				// results in a sync call with an empty list.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, isTransactionManaged);

			}
			catch (Exception _ex)
			{	
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
			// Returns the same collection instance that was passed in, after the provider has
			// updated it in place. It is returned even when an error was swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// Update an existing GPLineaOrdenCarga record in the datasource.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance to update</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			bool result = false;
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
				result = innerConnectProvider.GPLineaOrdenCargaProvider.Update(transactionManager, entity);
				// Sync is sent before commit, so a failing sync service undoes the update.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionManaged);

            }
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
            }
			
			return result;
		}
				
		/// <summary>
		/// Updates the data in a collection of GPLineaOrdenCarga objects.
		/// </summary>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> list of items to update.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/>.</returns>
		public virtual TList<GPLineaOrdenCarga> Update(TList<GPLineaOrdenCarga> entityCollection)
		{
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);

			    // Same EntityBase copy as in the collection Insert, built before the provider
			    // call.
			    var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
			    foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection) {
			        entities.Add(entity);	
			    }
                // Batch update in one transaction. Either every item is updated or, on an
                // exception, the batch is rolled back.
                innerConnectProvider.GPLineaOrdenCargaProvider.Update(transactionManager, entityCollection);
			    Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

			    HandleTransactionCommit(transactionManager, isTransactionManaged);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
				}
			return entityCollection;
		}
		
		#endregion
		
		#region Save

		/// <summary>
		/// Saves a GPLineaOrdenCarga into the datasource.
		///<para>If Entity can't be persisted because it is out of date, 
		///The DataSource-Wins scenario, the Service class client should take care of this exception, refresh the entity,
		///Merge entity with client changes, and call save(entity) again </para>
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance to save</param>
		/// <returns>An instance of saved <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> </returns>
		public override Obvobex.Altrix.Model.GPLineaOrdenCarga Save(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);

				// The provider decides per entity whether to insert, update or delete. Per the
				// summary, an out-of-date entity surfaces as an exception that the caller should
				// handle by refreshing, merging and saving again.
				innerConnectProvider.GPLineaOrdenCargaProvider.Save(transactionManager, entity);
				// This method always reports the operation to the sync service as "Update",
				// whatever the provider did for the entity.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			// Returns the instance that was passed in, not a reloaded copy.
			return entity;
		}
		
		/// <summary>
		/// Save a collection of GPLineaOrdenCarga objects to the datasource.
		///<para>If Entity can't be persisted because it is out of date, 
		///The DataSource-Wins scenario, the Service class client should take care of this exception, refresh the entity,
		///Merge entity with client changes, and call save(entity) again </para>
		/// </summary>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance to save</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/></returns>
		public virtual TList<GPLineaOrdenCarga> Save(TList<GPLineaOrdenCarga> entityCollection)
		{
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

            try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);

			    var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
			    foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection) {
			        entities.Add(entity);	
			    }
                // The whole collection is saved in one transaction.
                innerConnectProvider.GPLineaOrdenCargaProvider.Save(transactionManager, entityCollection);
                // One "Update" sync covers the whole collection.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");

                HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete
		
		/// <summary>
		/// Deletes a record from the datasource.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance to delete</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			bool isTransactionManaged;
			bool result = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
				// Deletes by the entity object itself. The result is false if the provider reports
				// no row deleted.
				result = innerConnectProvider.GPLineaOrdenCargaProvider.Delete(transactionManager, entity);
                // The "Delete" sync goes out before commit, so a sync failure keeps the row in
                // place.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionManaged);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return result;
		
		}
		
		/// <summary>
		/// Deletes a collection of GPLineaOrdenCarga objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">An <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> list of items to delete.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList{GPLineaOrdenCarga}"/>.</returns>
		public virtual TList<GPLineaOrdenCarga> Delete(TList<GPLineaOrdenCarga> entityCollection)
		{
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);

			    var entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
			    foreach (Obvobex.Altrix.Model.EntityBase entity in entityCollection) {
			        entities.Add(entity);	
			    }
                // Batch delete in one transaction. Either all rows go, or an exception rolls back
                // every item.
                innerConnectProvider.GPLineaOrdenCargaProvider.Delete(transactionManager, entityCollection);
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");

			    HandleTransactionCommit(transactionManager, isTransactionManaged);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
				}
			return entityCollection;
		}

		/// <summary>
		/// Deletes a record from the datasource.
		/// </summary>
		/// <param name="key">Specifies the primary key value to delete by.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(GPLineaOrdenCargaKey key)
		{
			// Reads IdLineaOrdenCarga from the key, so the key must not be null. The delete goes
			// through the id overload below.
			return Delete(key.IdLineaOrdenCarga);
		}
		
		/// <summary>
		/// Deletes a row from the GPLineaOrdenCarga table.
		/// </summary>
		/// <param name="_idLineaOrdenCarga">Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(Int64 _idLineaOrdenCarga)
		{
			bool result = false;
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerConnectProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
				// Deletes by id alone, without loading the entity. No sync call is made in this
				// method.
				result = innerConnectProvider.GPLineaOrdenCargaProvider.Delete(transactionManager, _idLineaOrdenCarga);
				HandleTransactionCommit(transactionManager, isTransactionManaged);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		#endregion Delete
				
		#region Custom Methods

		/// <summary>
		/// Gets a list of GPLineaOrdenCarga objects matching the search criteria.
		/// </summary>
	    /// <param name="_idReceta"></param>
		/// <returns>A list of GPLineaOrdenCarga objects that matches the search criteria.</returns>
		public virtual TList<GPLineaOrdenCarga> GetByIdRecetaFromPackMedicadoLineaOrdenCarga(Int32 _idReceta)
		{
			TList<GPLineaOrdenCarga> list = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Returns the provider's list without wrapping it. It is null if an error is
				// swallowed.
				list = innerConnectProvider.GPLineaOrdenCargaProvider.GetByIdRecetaFromPackMedicadoLineaOrdenCarga(transactionManager, _idReceta);

			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		#endregion "Custom Methods"


		#region DeepLoad By Primary Key Methods

		/// <summary>
		/// Gets a GPLineaOrdenCarga object from the DataSource based on its primary key values and fills in a portion of its members based on the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <param name="deep">Specifies the type of operation to execute when loading multiple EntityBase type properties.</param>
		/// <param name="deepLoadType">Enumeration to Include/Exclude one or multiple type(s) of properties in Deep Loading.</param>
		/// <param name="childTypes">The dynamic list of type for deep loading.</param>
		/// <returns>Returns a GPLineaOrdenCarga object.</returns> 
		public virtual Obvobex.Altrix.Model.GPLineaOrdenCarga DeepLoadByIdLineaOrdenCarga(Int64 _idLineaOrdenCarga, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isTransactionManaged = ConnectionScope.Current.HasTransaction;
			// Loads the flat row first. Related data is filled in only when the row exists, so an
			// unknown id returns null without a deep-load call.
			Obvobex.Altrix.Model.GPLineaOrdenCarga retValue = GetByIdLineaOrdenCarga(_idLineaOrdenCarga);
			if(retValue != null)
			{
				this.DeepLoad(retValue, deep, deepLoadType, childTypes);
			}
			return retValue;
		}
				
		#endregion DeepLoad By Primary Key Methods


        #region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			// Defaults to one level only: deep is false, children are included, and no type filter
			// is applied.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance</param>
		/// <param name="deep">Specifies the type of operation to execute when loading multiple EntityBase type properties.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPLineaOrdenCarga entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance.</param>
		/// <param name="deep">Specifies the type of operation to execute when loading multiple EntityBase type properties.</param>
		/// <param name="deepLoadType">Enumeration to Include/Exclude one or multiple type(s) of properties in Deep Loading.</param>
		/// <param name="childTypes">The dynamic list of type for deep loading.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPLineaOrdenCarga entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Fills the related properties of the given instance in place. There is no return
				// value, so a swallowed error leaves the entity partly loaded or not loaded at
				// all.
				innerConnectProvider.GPLineaOrdenCargaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
		}		
		
		/// <summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> entityCollection)
		{
            // Same defaults as the single-entity overload, applied to every item in the
            // collection.
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="deep">Specifies the type of operation to execute when loading multiple EntityBase type properties.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> entityCollection, bool deep)
		{	
			 this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);			
		}
		
		/// <summary>
		/// Deep Load the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="deep">Specifies the type of operation to execute when loading multiple EntityBase type properties.</param>
		/// <param name="deepLoadType">Enumeration to Include/Exclude one or multiple type(s) of properties in Deep Loading.</param>
		/// <param name="childTypes">The dynamic list of type for deeep loading.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerConnectProvider);
				// Loads related data for the whole collection in a single provider call and
				// modifies the items in place.
				innerConnectProvider.GPLineaOrdenCargaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}

		}

		#endregion DeepLoad Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object with criteria based of the child
		/// type property array.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.GPLineaOrdenCarga entity)
		{
			// Saves the entity together with its modified children of all types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Save the <see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> object and its modified underlying children
		/// which is defined in the <see cref="DeepSaveType"/> in the current transaction scope.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> instance.</param>
		/// <param name="deepSaveType">Enumeration to Include/Exclude one or multiple type(s) of properties when save.</param>
		/// <param name="childTypes">The dynamic list of type for deep saving.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.GPLineaOrdenCarga entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
				// The provider walks the children selected by deepSaveType and childTypes inside
				// the same transaction as the entity. A failure on any child rolls back the entity
				// as well.
				result = innerConnectProvider.GPLineaOrdenCargaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call owns the transaction. Inside an outer transaction,
				// the deep save becomes durable only when the outer scope commits.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// Deep Saves the <see cref="TList{GPLineaOrdenCarga}"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> collection.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> entityCollection)
		{
			// Deep saves every item with all child types included.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="TList{GPLineaOrdenCarga}"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.GPLineaOrdenCarga"/> collection.</param>
		/// <param name="deepSaveType">Enumeration to Include/Exclude one or multiple type(s) of properties when save.</param>
		/// <param name="childTypes">The dynamic list of type for deep saving.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTransactionManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			SqlNetTiersProvider innerConnectProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out innerConnectProvider);
				// The whole collection and its children are saved in one transaction. The result
				// reflects the provider's overall success flag.
				result = innerConnectProvider.GPLineaOrdenCargaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}	
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		#endregion DeepSave Methods

		
    } // End Class
}

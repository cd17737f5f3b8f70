namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using Obvobex.Altrix.Services;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
		
	#endregion
	/// <summary>
	/// The base service implementation of the <see cref="OrganizacionArticulo"/> type.
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class OrganizacionArticuloServiceBase : ServiceBase<OrganizacionArticulo, OrganizacionArticuloKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		///<summary>
		/// Creates a new <see cref="OrganizacionArticuloServiceBase"/> instance.
		///</summary>		
		public OrganizacionArticuloServiceBase()
		{
		}
				
		#region Named Query Functions
		
		/// <summary>
		/// 	Create a new instance of the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> class
		/// </summary>
		public static OrganizacionArticulo CreateOrganizacionArticulo(int _idNode, int? _idParentNode, int _orden, string _nodePath, int _nodeDepth, string _idArticulo, string _descripcion, string _idFamilia, string _idSubFamilia, string _idDepartamento)
		{
			// Only copies the given values onto a new instance. Nothing is saved and no sync
			// notification is sent; call Insert or Save to persist it.
			var newInstance = new OrganizacionArticulo();
			newInstance.IdNode = _idNode;
			newInstance.IdParentNode = _idParentNode;
			newInstance.Orden = _orden;
			newInstance.NodePath = _nodePath;
			newInstance.NodeDepth = _nodeDepth;
			newInstance.IdArticulo = _idArticulo;
			newInstance.Descripcion = _descripcion;
			newInstance.IdFamilia = _idFamilia;
			newInstance.IdSubFamilia = _idSubFamilia;
			newInstance.IdDepartamento = _idDepartamento;
			return newInstance;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_OrganizacionArticulo_IdArticulo index.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> GetByIdArticulo(string _idArticulo)
		{
		
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// Read-only lookup, so no flag is captured and nothing is committed. A failure
				// still rolls back the transaction, and that includes an ambient transaction owned
				// by the caller.
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				// Wraps the provider result in a new TList, so callers get their own list object.
				returnValue = new TList<OrganizacionArticulo>(provider.OrganizacionArticuloProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy does not rethrow, the method returns null, not an empty list.
				// Callers must check for null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_OrganizacionArticulo_IdDepartamento index.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> GetByIdDepartamento(string _idDepartamento)
		{
		
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				returnValue = new TList<OrganizacionArticulo>(provider.OrganizacionArticuloProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_OrganizacionArticulo_IdFamilia index.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> GetByIdFamilia(string _idFamilia)
		{
		
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				returnValue = new TList<OrganizacionArticulo>(provider.OrganizacionArticuloProvider.GetByIdFamilia(transactionManager, _idFamilia));
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_OrganizacionArticulo_IdParentNode index.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> GetByIdParentNode(int? _idParentNode)
		{
		
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				// A null parent is passed straight to the provider. Which rows it matches depends
				// on the provider's query.
				returnValue = new TList<OrganizacionArticulo>(provider.OrganizacionArticuloProvider.GetByIdParentNode(transactionManager, _idParentNode));
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_OrganizacionArticulo_IdSubFamilia index.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> GetByIdSubFamilia(string _idSubFamilia)
		{
		
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				returnValue = new TList<OrganizacionArticulo>(provider.OrganizacionArticuloProvider.GetByIdSubFamilia(transactionManager, _idSubFamilia));
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		#endregion Named Query Functions

		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets an instance of the <see cref="OrganizacionArticulo"/> class based on primary keys.
		/// </summary>
		public override OrganizacionArticulo Get(OrganizacionArticuloKey key)
		{
			// Only IdNode identifies a row. The key's other members are not used.
			return GetByIdNode(key.IdNode);
		}
		/// <summary>
		///  Gets rows from the datasource based on the IdNode and IdParentNode columns.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> GetByIdNodeIdParentNode(int _idNode, int? _idParentNode)
		{
		
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				// Returned as the provider gives it, without the copy that the index lookups make.
				returnValue = provider.OrganizacionArticuloProvider.GetByIdNodeIdParentNode(transactionManager, _idNode, _idParentNode);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		
		/// <summary>
		///  Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns an instance of the OrganizacionArticulo class.</returns>
		public virtual OrganizacionArticulo GetByIdNode(int _idNode)
		{
			OrganizacionArticulo returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				// Null when no node has that id, and also when a swallowed exception occurs.
				returnValue = provider.OrganizacionArticuloProvider.GetByIdNode(transactionManager, _idNode);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		#endregion Get By Primary Key Functions
		
			
		#region IEntityServiceModel Members
		
		/// <summary>
		/// A common method that returns all the objects in the database in the form of an IList.
		/// </summary>
		public System.Collections.IList Get()
		{
			// Loads every row. The result is null if the exception policy swallows a failure.
			return GetAll();
		}

		public virtual object Add()
		{
			// Creates the instance through AppService rather than new, so any setup done there
			// applies. The entity is not persisted until saved.
			return AppService.Create<OrganizacionArticulo>();
		}
		
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException for anything that is not an OrganizacionArticulo. The
			// same applies to DeleteEntity.
			Save((OrganizacionArticulo)entity);
		}
	
		public bool DeleteEntity(object entity)
		{
			return Delete((OrganizacionArticulo)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Gets an entity by its primary key, given as a number or its string representation.
		/// </summary>
		/// <param name="key">
		/// 	The primary key or its <see cref="string"/> representation
		/// </param>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without opening a transaction.
			if (key == null) return null; // no key
			// A boxed int is used directly. Any other type goes through ToString, so a long 42 or
			// the string "42" both load node 42, while "abc" or "4.5" return null.
			if (key is int) return GetByIdNode((int)key);
			else
			{
				int cpkValue;
				// Values outside the int range fail to parse and return null, so no lookup is
				// tried.
				if (Int32.TryParse(key.ToString(), out cpkValue))
					return GetByIdNode(cpkValue);
			}
			return null;
		}

		/// <summary>
		/// Search by a additional search criteria.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed as a raw filter expression. Its syntax must match what
			// SqlFilterParameterCollection and the provider expect.
			var filters = new SqlFilterParameterCollection(); 
			filters.FilterExpression = whereClause; 
			return Find(filters, orderBy);
		}

		/// <summary>
		/// Return the Type handled by this instance.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(OrganizacionArticulo);
		}
		#endregion IEntityServiceModel Members
		
		#region Find By Methods
		
		/// <summary>
		/// 	Gets All OrganizacionArticulo objects.
		/// </summary>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public override TList<OrganizacionArticulo> GetAll()
		{
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				returnValue = provider.OrganizacionArticuloProvider.GetAll(transactionManager);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
						
			return returnValue;
		}
		
		#endregion
		#region Strongly Typed Methods

		/// <summary>
		/// 	Returns an typed collection of Obvobex.Altrix.Model.OrganizacionArticulo objects.
		/// </summary>
		/// <param name="whereClause"> A <see cref="System.String"/>A SqlFilter (can also be null).</param>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> Find(string whereClause)
		{
			// The as-cast gives null if Search returns null, which happens when Find swallows an
			// exception.
			return Search(whereClause, null) as TList<OrganizacionArticulo>;
		} 
		
		/// <summary>
		/// 	Returns an typed collection of Obvobex.Altrix.Model.OrganizacionArticulo objects.
		/// </summary>
		/// <param name="parameters">The supplied <see cref="IFilterParameterCollection"/> params</param>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		} 
		/// <summary>
		/// 	Returns an typed collection of Obvobex.Altrix.Model.OrganizacionArticulo objects.
		/// </summary>
		/// <param name="parameters">The supplied <see cref="IFilterParameterCollection"/> params</param>
		/// <param name="orderBy"> A <see cref="System.String"/> sort expression (can also be null).</param>
		/// <returns>Returns a typed collection of OrganizacionArticulo objects.</returns>
		public virtual TList<OrganizacionArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				
				returnValue = provider.OrganizacionArticuloProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			return returnValue;
		}
		
		#endregion
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.OrganizacionArticulo object using a transaction.
		/// </summary>
		public override bool Insert(OrganizacionArticulo entity)
		{
			bool returnValue = false;
			
			bool wasTransactionAndProviderSetUp = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);
				
				returnValue = provider.OrganizacionArticuloProvider.Insert(transactionManager, entity);
				
				// The sync service is optional. If none is registered, the null-conditional call
				// skips the notification and the insert still commits. The notification is sent
				// before the commit, so it has already gone out if the commit then throws and the
				// catch rolls back.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");


				// Commits only when this call opened the transaction. Inside a caller's
				// transaction the caller decides when to commit.
				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				// Rollback runs first. The exception is rethrown only if the layer policy says so.
				// Otherwise the method returns false, which looks the same to the caller as an
				// insert that affected nothing.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			
			return returnValue;
		} 
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object using a <see cref="Obvobex.Altrix.Model.TList&lt;OrganizacionArticulo&gt;"/>.
		/// </summary>
		public virtual TList<OrganizacionArticulo> Insert(TList<OrganizacionArticulo> entityCollection)
		{
			bool wasTransactionAndProviderSetUp = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);


			    // The list is filled before the provider call and holds the same entity
			    // references. It gives the batch sync call a plain list of EntityBase. An empty
			    // collection yields an empty list, and Sync is still called.
			    var syncEntityList = new System.Collections.Generic.List<EntityBase>();
			            // The cast to EntityBase throws on any element that does not derive from
			            // it. That happens inside the try, so it is handled like a provider
			            // failure.
			            foreach (Obvobex.Altrix.Model.EntityBase _entity in entityCollection)
			            {
			                syncEntityList.Add(_entity);
			            }

				provider.OrganizacionArticuloProvider.Insert(transactionManager, entityCollection);


				// One batch notification covers the whole collection. It is sent before the
				// commit, like the single-entity overload.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityList, "Insert");
				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned whether or not the insert succeeded. A
			// swallowed exception cannot be seen from the return value.
			return entityCollection;
		}

		#endregion
		#region Update Methods

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.OrganizacionArticulo object using a transaction.
		/// </summary>
		public override bool Update(OrganizacionArticulo entity)
		{
			bool returnValue = false;
			
			bool wasTransactionAndProviderSetUp = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);
				
				returnValue = provider.OrganizacionArticuloProvider.Update(transactionManager, entity);
				
				// Sent before the commit. If no sync service is registered, nothing is sent.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");


				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			
			return returnValue;
		} 
		
		/// <summary>
		/// 	Updates a <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object using a <see cref="Obvobex.Altrix.Model.TList&lt;OrganizacionArticulo&gt;"/>.
		/// </summary>
		public virtual TList<OrganizacionArticulo> Update(TList<OrganizacionArticulo> entityCollection)
		{
			bool wasTransactionAndProviderSetUp = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);


			    // Snapshot for the batch Update notification, built before the provider call.
			    var syncEntityList = new System.Collections.Generic.List<EntityBase>();
			            foreach (Obvobex.Altrix.Model.EntityBase _entity in entityCollection)
			            {
			                syncEntityList.Add(_entity);
			            }

				provider.OrganizacionArticuloProvider.Update(transactionManager, entityCollection);


				// Also sent before the commit, and skipped if there is no sync service.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityList, "Update");
				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion
		#region Save Methods

		/// <summary>
		/// 	Saves a Obvobex.Altrix.Model.OrganizacionArticulo object using a transaction.
		/// </summary>
		public override OrganizacionArticulo Save(OrganizacionArticulo entity)
		{
			bool wasTransactionAndProviderSetUp = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);
				
				provider.OrganizacionArticuloProvider.Save(transactionManager, entity);
				
				// Save always reports "Update" to the sync service, even when the provider inserts
				// a new row. Code that handles sync events must not rely on the label to tell new
				// rows from changed ones.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");


				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object using a <see cref="Obvobex.Altrix.Model.TList&lt;OrganizacionArticulo&gt;"/>.
		/// </summary>
		public virtual TList<OrganizacionArticulo> Save(TList<OrganizacionArticulo> entityCollection)
		{
			bool wasTransactionAndProviderSetUp = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);


			    var syncEntityList = new System.Collections.Generic.List<EntityBase>();
			            foreach (Obvobex.Altrix.Model.EntityBase _entity in entityCollection)
			            {
			                syncEntityList.Add(_entity);
			            }

				provider.OrganizacionArticuloProvider.Save(transactionManager, entityCollection);


				// Batch Save is reported as "Update" for every entity, as in the single-entity
				// Save.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityList, "Update");
				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		#endregion
		#region Delete Methods

		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.OrganizacionArticulo object using a transaction.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(OrganizacionArticulo entity)
		{
			bool returnValue = false;
			
			bool wasTransactionAndProviderSetUp = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);
				
				returnValue = provider.OrganizacionArticuloProvider.Delete(transactionManager, entity);
				
				// "Delete" is announced with the full entity, so the sync side gets its field
				// values and not just the key.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");


				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			
			return returnValue;
		} 
		
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object using a <see cref="Obvobex.Altrix.Model.TList&lt;OrganizacionArticulo&gt;"/>.
		/// </summary>
		public virtual TList<OrganizacionArticulo> Delete(TList<OrganizacionArticulo> entityCollection)
		{
			bool wasTransactionAndProviderSetUp = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);


			    var syncEntityList = new System.Collections.Generic.List<EntityBase>();
			            foreach (Obvobex.Altrix.Model.EntityBase _entity in entityCollection)
			            {
			                syncEntityList.Add(_entity);
			            }

				provider.OrganizacionArticuloProvider.Delete(transactionManager, entityCollection);


				// One batch "Delete" notification for the whole collection, sent before the
				// commit.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntityList, "Delete");
				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.OrganizacionArticulo object using a transaction.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(OrganizacionArticuloKey key)
		{
			// Only IdNode is used. The key has no other part that affects the delete.
			return Delete(key.IdNode);
		}
			
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.OrganizacionArticulo object using a transaction.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idNode)
		{
			bool returnValue = false;
			
			bool wasTransactionAndProviderSetUp = false;
			
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				
				transactionManager = HandleTransactionAndProviderSetup(null, out wasTransactionAndProviderSetUp, out provider);
				
				// Unlike the entity overloads, deleting by id sends no sync notification. Callers
				// that need one must go through Delete(OrganizacionArticulo).
				returnValue = provider.OrganizacionArticuloProvider.Delete(transactionManager, _idNode);


				HandleTransactionCommit(transactionManager, wasTransactionAndProviderSetUp);
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
			
			return returnValue;
		}

		#endregion
		
		#region Custom Methods
		/// <summary>
		/// Retrieve a Collection Of OrganizacionArticulo
		/// </summary>
		/// <returns>OrganizacionArticuloCollection</returns>
		public virtual TList<OrganizacionArticulo> GetForGPArticulo() 
		{
			bool queryWasExecutedInTransaction = false;
			TList<OrganizacionArticulo> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			try
			{
				// This method sets up the scope directly through ConnectionScope instead of
				// HandleTransactionAndProviderSetup. No commit is issued here, so any transaction
				// it creates is left to the scope.
				queryWasExecutedInTransaction = ConnectionScope.Current.HasTransaction;
				// Passes noTranByDefault, so whether a new transaction is opened depends on that
				// setting when no ambient transaction exists.
				transactionManager = Obvobex.Altrix.Data.ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				provider = ConnectionScope.Current.DataProvider;
				// Returns null if the provider throws and the exception policy swallows the error.
				returnValue = provider.OrganizacionArticuloProvider.GetForGPArticulo(transactionManager);
			}
			catch(System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue ;
		}
		#endregion Custom Methods
		
		
			
		#region DeepLoad By Methods

		/// <summary>
		/// 	Deep Loads the objects found by IdNode and IdParentNode.
		/// </summary>
		public virtual TList< OrganizacionArticulo> DeepLoadByIdNodeIdParentNode(int _idNode, int? _idParentNode, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool transactionPresent = ConnectionScope.Current.HasTransaction;
			// Deep loading runs only when the lookup returned a list. A null result from a
			// swallowed error is passed back unchanged.
			TList<OrganizacionArticulo> entity = GetByIdNodeIdParentNode(_idNode, _idParentNode);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
		
			}
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the object found by its primary key.
		/// </summary>
		public virtual OrganizacionArticulo DeepLoadByIdNode(int _idNode, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool transactionPresent = ConnectionScope.Current.HasTransaction;
			// If the node does not exist, null is returned and no deep load is tried.
			OrganizacionArticulo entity = GetByIdNode(_idNode);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		
		}
		#endregion
		
		#region DEEP LOAD Methods

		/// <summary>
		/// Deep Loads the <see cref="OrganizacionArticulo"/> object.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.OrganizacionArticulo entity)
		{
			// Defaults are one level only (deep is false), IncludeChildren, and no child type
			// filter.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="OrganizacionArticulo"/> object.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.OrganizacionArticulo entity, bool deep)
		{
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="OrganizacionArticulo"/> object.
		/// </summary>
		/// <remarks>Using EntityType Array</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.OrganizacionArticulo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// Fills the entity's related objects in place. Nothing is committed, since this
				// only reads.
				provider.OrganizacionArticuloProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
		}
		
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.OrganizacionArticulo> entityCollection)
		{
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="OrganizacionArticulo"/> object.
		/// </summary>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.OrganizacionArticulo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.OrganizacionArticulo"/> object.
		/// </summary>
		/// <remarks>Using EntityType Array</remarks>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.OrganizacionArticulo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// Loads relations for every entity in the collection in one provider call.
				provider.OrganizacionArticuloProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.OrganizacionArticulo object with criteria based a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OrganizacionArticulo instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.OrganizacionArticulo entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.OrganizacionArticulo object with criteria based a transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.OrganizacionArticulo instance</param>
		/// <param name="deepSaveType">One of the Obvobex.Altrix.Data.DeepSaveType values</param>
		/// <param name="childTypes">Type of child property to Save</param>
		public override bool DeepSave(Obvobex.Altrix.Model.OrganizacionArticulo entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransactionStartedLocally = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionStartedLocally, out provider);
				// The deep save sends no sync notification. Only the plain Insert, Update, Save
				// and Delete paths announce changes.
				returnResult = provider.OrganizacionArticuloProvider.DeepSave(
					transactionManager,
					entity,
					deepSaveType,
					childTypes
					);
				
				// Commits only when the transaction was started here. This keeps a nested deep
				// save inside the caller's unit of work.
				HandleTransactionCommit(transactionManager, isTransactionStartedLocally);
			} 
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// False either when the provider reports failure or when an exception was swallowed
			// after rollback.
			return returnResult;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="OrganizacionArticulo"/> objects with criteria based a transaction.
		/// </summary>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.OrganizacionArticulo> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="OrganizacionArticulo"/> objects with criteria based a transaction.
		/// </summary>
		public override bool DeepSave(TList<OrganizacionArticulo> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransactionStartedLocally = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
	
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(null, out isTransactionStartedLocally, out provider);
				// Saves the whole collection graph in one transaction. Any failure rolls back
				// every entity in it.
				returnResult = provider.OrganizacionArticuloProvider.DeepSave(
					transactionManager,
					entityCollection,
					deepSaveType,
					childTypes
					);
				
				HandleTransactionCommit(transactionManager, isTransactionStartedLocally);
			} 
			catch (System.Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnResult;
		}
		#endregion
		
	} // end class
} // end namespace

using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Service layer for <see cref="OrganizacionActivo"/> entities.
	/// </summary>		
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class OrganizacionActivoServiceBase : ServiceBase<OrganizacionActivo, OrganizacionActivoKey>, IEntityServiceModel
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="OrganizacionActivoServiceBase" /> class.
		/// </summary>
		public OrganizacionActivoServiceBase()
		{
		}
		
		#endregion

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="OrganizacionActivo"/> instance.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <param name="_idParentNode"></param>
		/// <param name="_orden"></param>
		/// <param name="_nodePath"></param>
		/// <param name="_nodeDepth"></param>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_idTipoActivo"></param>
		/// <param name="_idActivo"></param>
		/// <param name="_nodeTag"></param>
		/// <param name="_unidades"></param>
		/// <param name="_unidadesTeoricas"></param>
		/// <param name="_path"></param>
		/// <param name="_consolidar"></param>
		/// <param name="_incluirActivo"></param>
		/// <param name="_estadoNodo"></param>
		/// <param name="_abreviatura"></param>
		/// <param name="_bloqueado"></param>
		public static OrganizacionActivo CreateOrganizacionActivo(int _idNode, Nullable<int> _idParentNode, int _orden, System.String _nodePath, int _nodeDepth, System.String _nombre, System.String _descripcion, int _idTipoActivo, Nullable<int> _idActivo, System.String _nodeTag, decimal _unidades, decimal _unidadesTeoricas, System.String _path, System.Boolean _consolidar, System.Boolean _incluirActivo, int _estadoNodo, System.String _abreviatura, Nullable<bool> _bloqueado)
		{
			// Copies each argument onto a new entity as given and does not touch the database. The
			// entity only reaches storage through Insert, Save or DeepSave.
			OrganizacionActivo item = new OrganizacionActivo();
			item.IdNode = _idNode;
			item.IdParentNode = _idParentNode;
			item.Orden = _orden;
			item.NodePath = _nodePath;
			item.NodeDepth = _nodeDepth;
			item.Nombre = _nombre;
			item.Descripcion = _descripcion;
			item.IdTipoActivo = _idTipoActivo;
			item.IdActivo = _idActivo;
			item.NodeTag = _nodeTag;
			item.Unidades = _unidades;
			item.UnidadesTeoricas = _unidadesTeoricas;
			item.Path = _path;
			item.Consolidar = _consolidar;
			item.IncluirActivo = _incluirActivo;
			item.EstadoNodo = _estadoNodo;
			item.Abreviatura = _abreviatura;
			item.Bloqueado = _bloqueado;
			return item;
		}
		#endregion

		#region Methods	
		#region GetByIdActivo Methods
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <remarks>The returned <see cref="Obvobex.Altrix.Model.TList{OrganizacionActivo}"/> will contain 0 (zero) items when the query returns nothing from the
		///	database or if one (or more) parameter contain a null value.</remarks>
		/// <param name="_idActivo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdActivo(Nullable<System.Int32> _idActivo)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Read methods use the setup overload that has no lock flag and never call
				// HandleTransactionCommit. They only join or open a scope for the query.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The provider result is wrapped in a new TList, so the caller gets a list it can
				// change. When the policy swallows an error, the method returns null rather than
				// an empty list.
				returnValue = new TList<OrganizacionActivo>(_provider.OrganizacionActivoProvider.GetByIdActivo(_transactionManager, _idActivo));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdParentNode Methods
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <remarks>The returned <see cref="Obvobex.Altrix.Model.TList{OrganizacionActivo}"/> will contain 0 (zero) items when the query returns nothing from the
		///	database or if one (or more) parameter contain a null value.</remarks>
		/// <param name="_idParentNode"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdParentNode(Nullable<System.Int32> _idParentNode)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// A null parent id is passed to the provider unchanged. What comes back for root
				// nodes is up to the provider.
				returnValue = new TList<OrganizacionActivo>(_provider.OrganizacionActivoProvider.GetByIdParentNode(_transactionManager, _idParentNode));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdTipoActivo Methods
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <remarks>The returned <see cref="Obvobex.Altrix.Model.TList{OrganizacionActivo}"/> will contain 0 (zero) items when the query returns nothing from the
		///	database or if one (or more) parameter contain a null value.</remarks>
		/// <param name="_idTipoActivo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdTipoActivo(System.Int32 _idTipoActivo)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = new TList<OrganizacionActivo>(_provider.OrganizacionActivoProvider.GetByIdTipoActivo(_transactionManager, _idTipoActivo));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region Get By Index Functions
		
		/// <summary>
		///    Gets a <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object using the supplied key components to query the database.
		/// </summary>
		/// <remarks>The returned <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> will be null when the query returns nothing from the
		///	database or if one (or more) parameter contain a null value.</remarks>
		/// <returns></returns>
		public override OrganizacionActivo Get(OrganizacionActivoKey key) {
			// Only IdNode is used from the key. The call throws if key is null.
			return GetByIdNode(key.IdNode);
		}
		
		
		/// <summary>
		///    Gets a <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> object using the supplied key components to query the database.
		/// </summary>
		/// <remarks>The returned <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> will be null when the query returns nothing from the
		///	database or if one (or more) parameter contain a null value.</remarks>
		/// <param name="_idNode"></param>
		/// <returns></returns>
		public virtual OrganizacionActivo GetByIdNode(System.Int32 _idNode)
		{
			OrganizacionActivo returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Returns null when no node has this id, and also when the exception policy
				// swallows a failure. Callers cannot tell the two apart.
				returnValue = _provider.OrganizacionActivoProvider.GetByIdNode(_transactionManager, _idNode);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		
		#endregion
		#region GetAll

		/// <summary cref="IEntityServiceModel.Get()"/>
		public IList Get()
		{
			// Exposes GetAll through the untyped IEntityServiceModel contract.
			return this.GetAll();
		}

		/// <summary cref="IEntityServiceModel.Add()"/>
		public virtual object Add()
		{
			return AppService.Create<OrganizacionActivo>();
		}

		/// <summary cref="IEntityServiceModel.Save(object entity)"/>
		public void SaveEntity(object entity)
		{
			 // The cast throws InvalidCastException for any object that is not an
			 // OrganizacionActivo.
			 this.Save((OrganizacionActivo)entity);
		}

		/// <summary cref="IEntityServiceModel.Delete(object entity)"/>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. Deletion goes through the entity overload, so a sync
			// notification is sent.
			return this.Delete((OrganizacionActivo)entity);
		}

		/// <summary cref="IEntityServiceModel.Cancel(object entity)"/>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary cref="IEntityServiceModel.GetByPrimaryKey(object key)"/>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, which matches a lookup that finds
			// nothing.
			if (key == null)
			{
				return null;
			}
			// A boxed int goes straight to the lookup without a string round trip.
			if (key is int)
			{
				return GetByIdNode((int)key);
			}
			int tempInt;
			// Other key types are matched through their text form. A long 42 or the string "42"
			// both parse to 42. Text such as "4.2", or a value above int.MaxValue, does not parse
			// and yields null.
			if (int.TryParse(key.ToString(), out tempInt))
			{
				return GetByIdNode(tempInt);
			}
			return null;
		}

		/// <summary cref="IEntityServiceModel.Search(string whereClause, string orderBy)"/>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is used as the filter expression exactly as given. Find then runs
			// it with orderBy, and a null orderBy leaves the ordering to the provider.
			var sqlFilterParameterCollection =  new SqlFilterParameterCollection();
			sqlFilterParameterCollection.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)sqlFilterParameterCollection, orderBy);
		}

		/// <summary cref="IEntityServiceModel.GetEntityType()"/>
		public Type GetEntityType()
		{
			return typeof(OrganizacionActivo);
		}
	
        /// <summary>
        ///    Gets all rows from the data store.
        /// </summary>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.</returns>
        public override TList<OrganizacionActivo> GetAll()
        {
            TList<OrganizacionActivo> returnValue = null;
            TransactionManager _transactionManager = null;
            SqlNetTiersProvider _provider = null;
            
            try
            {
                _transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                // The provider list is returned as is, without the copy the GetBy methods make.
                returnValue = _provider.OrganizacionActivoProvider.GetAll(_transactionManager);
            }
            catch (Exception exc)
            {
                HandleTransactionRollback(_transactionManager);
                if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
            
            return returnValue;
        }
        
		#endregion GetAll

		#region Find By Methods
		
		#region Find
		/// <summary>
		///   Returns a collection of <see cref="OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the result set.
		/// To specify a search condition, use a comparison or logical operator in the WHERE clause. To specify a range, use the BETWEEN keyword.
		/// To specify multiple search conditions, use the AND, OR, and NOT logical operators. To specify a list of values, use IN.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.</returns>
		public virtual TList<OrganizacionActivo> Find(string whereClause)
		{
			// Search returns the TList from Find as an IList, so this cast gets the typed list
			// back. The result is null only if Find itself returned null.
			return Search(whereClause, null) as TList<OrganizacionActivo>;
		}
		
		/// <summary>
		///   Returns a collection of <see cref="OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> containing the <see cref="SqlFilterParameter"/> objects used to filter results using parameterized query syntax.</param>
		/// <returns>Returns a typed collection of <see cref="OrganizacionActivo"/> objects.</returns>
		public virtual TList<OrganizacionActivo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///   Returns a collection of <see cref="OrganizacionActivo"/> objects.
		/// </summary>
		/// <param name="orderBy">An expression that determines the sort order of the records in the collection.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> containing the <see cref="SqlFilterParameter"/> objects used to filter results using parameterized query syntax.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects.</returns>
		public virtual TList<OrganizacionActivo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager _transactionManager = null;
			TList<OrganizacionActivo> returnValue = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Parameters and orderBy are passed straight to the provider. Failures follow the
				// same rollback-then-policy rule as the other reads.
				returnValue = _provider.OrganizacionActivoProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return returnValue;
		}
		#endregion
		#endregion
		
		#region Insert
		/// <summary>
		///    Inserts a <see cref="OrganizacionActivo"/> instance into the database.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instance.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Insert(OrganizacionActivo entity)
		{
			bool retval = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				retval = _provider.OrganizacionActivoProvider.Insert(_transactionManager, entity);
				// Sync runs inside the open transaction, before the commit. If it throws, the
				// catch rolls back the insert as well, so nothing is stored. A listener also sees
				// the entity before the row is committed.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity,"Insert");
				// The commit only runs after both the provider call and the sync call return.
				// _acquiredLock lets the helper decide whether this call owns the transaction it
				// commits.
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) {
				// Once HandleTransactionRollback has run, the policy decides whether the exception
				// is rethrown. If it is swallowed, the method returns false and the caller gets no
				// exception.
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		/// <summary>
		///    Inserts a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">A TList&lt; OrganizacionActivo&gt; instance.</param>
		/// <returns>A TList&lt; OrganizacionActivo&gt; instance.</returns>
		public virtual TList<OrganizacionActivo> Insert(TList<OrganizacionActivo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// Sync takes a List<EntityBase>, and a TList<OrganizacionActivo> cannot be passed
				// as one. The copy is made before the provider call, so it holds every entity that
				// was passed in, whatever the provider then does to the collection.
				var entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
					entities.Add(e);
					
				_provider.OrganizacionActivoProvider.Insert(_transactionManager, entityCollection);
				// One sync call covers the whole batch, inside the same transaction. If it fails,
				// every insert in the batch is rolled back together.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities,"Insert");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance comes back to the caller. If the exception policy
			// swallows an error, the caller still gets the collection, even though nothing was
			// committed.
			return entityCollection;
		}
					
	
		#endregion Insert

		#region Update
		
		/// <summary>
		///    Updates an existing <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instance in the database.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instance to update.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool Update(OrganizacionActivo entity)
		{
			bool retval = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			
			try 
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				retval = _provider.OrganizacionActivoProvider.Update(_transactionManager, entity);
				// This runs before the commit, as in Insert. A sync failure undoes the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity,"Update");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		/// <summary>
		///    Updates a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">A TList&lt; OrganizacionActivo&gt; instance.</param>
		/// <returns>A TList&lt; OrganizacionActivo&gt; instance.</returns>
		public virtual TList<OrganizacionActivo> Update(TList<OrganizacionActivo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// As in the batch insert, this copies the items into an EntityBase list before the
				// provider runs, so the sync call gets exactly the entities that were passed in.
				var entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				entities.Add(e);
				
				_provider.OrganizacionActivoProvider.Update(_transactionManager, entityCollection);
				// The whole batch is reported once with the "Update" label, inside the
				// transaction.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities,"Update");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion Update
	
		#region Save

		/// <summary>
		///    Stores all changes made to an existing <see cref="OrganizacionActivo"/> instance. If the <see cref="OrganizacionActivo"/> does not exist in the database, the data is inserted instead.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instance.</param>
		/// <returns>Returns the <see cref="OrganizacionActivo"/> instance that was saved.</returns>
		public override OrganizacionActivo Save(OrganizacionActivo entity)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				
				// Save decides for itself whether to insert or update.
				_provider.OrganizacionActivoProvider.Save(_transactionManager, entity);
				// The sync label is always "Update" here, whichever path the provider took.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity,"Update");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		///    Saves a list of <see cref="OrganizacionActivo"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">A TList&lt; OrganizacionActivo&gt; instance.</param>
		/// <returns>A TList&lt; OrganizacionActivo&gt; instance.</returns>
		public virtual TList<OrganizacionActivo> Save(TList<OrganizacionActivo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// The copy is taken before the provider call, as in the other batch methods.
				var entities =  new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				entities.Add(e);
				_provider.OrganizacionActivoProvider.Save(_transactionManager, entityCollection);
				// As with the single Save, the whole batch is reported as "Update".
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities,"Update");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		#endregion Save Data Source Methods
		
		#region Delete

		
		/// <summary>
		/// 	Deletes a <see cref="OrganizacionActivo"/> instance from the data store.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instance.</param>
		/// <returns>Returns a boolean indicating the success or failure of the operation.</returns>
		public override bool Delete(OrganizacionActivo entity)
		{
			bool retval = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				retval = _provider.OrganizacionActivoProvider.Delete(_transactionManager, entity);
				// The entity passed in is reported as deleted, inside the transaction, before the
				// commit. If sync throws, the delete is rolled back.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity,"Delete");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retval;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> instances from the data store.
		/// </summary>
		/// <param name="entityCollection">A TList&lt; OrganizacionActivo&gt; instance.</param>
		/// <returns>A TList&lt; OrganizacionActivo&gt; instance.</returns>
		public virtual TList<OrganizacionActivo> Delete(TList<OrganizacionActivo> entityCollection)
		{
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try {
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// The snapshot is taken before the provider deletes anything, so sync receives
				// every entity the caller passed in.
				var entities =  new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				entities.Add(e);
				// Every delete in the batch runs in one transaction. If any one fails, the catch
				// rolls back the whole batch.
				_provider.OrganizacionActivoProvider.Delete(_transactionManager, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities,"Delete");
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		
		/// <summary>
		/// 	Deletes a <see cref="OrganizacionActivo"/> instance from the data store.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a Boolean indicating the success or failure of the operation.</returns>
		public bool Delete(OrganizacionActivoKey key)
		{
			// Forwards to the integer overload, which deletes by id alone and makes no sync call.
			return Delete(key.IdNode);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="OrganizacionActivo"/> instance from the data store.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a Boolean indicating the success or failure of the operation.</returns>
		public virtual bool Delete(System.Int32 _idNode)
		{
			bool retval = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			try {
				SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// Deletes by key without an entity. Unlike Delete(entity), no sync notification is
				// sent between this call and the commit.
				retval = _provider.OrganizacionActivoProvider.Delete(_transactionManager, _idNode);
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		
		#endregion Deletes
		
		#region GetByIdActivoFromActivoNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdActivoFromActivoNodo(System.Int32 _idActivo)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdActivoFromActivoNodo(_transactionManager, _idActivo);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdSysAlmacenFromAlmacenNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdSysAlmacenFromAlmacenNodo(System.Int32 _idSysAlmacen)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdSysAlmacenFromAlmacenNodo(_transactionManager, _idSysAlmacen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdArchivoFromArchivoNodoActivo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idArchivo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdArchivoFromArchivoNodoActivo(System.Int64 _idArchivo)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdArchivoFromArchivoNodoActivo(_transactionManager, _idArchivo);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdCentroTrabajoFromCentroTrabajoNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdCentroTrabajoFromCentroTrabajoNodo(System.Int32 _idCentroTrabajo)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdCentroTrabajoFromCentroTrabajoNodo(_transactionManager, _idCentroTrabajo);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdDosificadorFromDosificadorNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idDosificador"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdDosificadorFromDosificadorNodo(System.Int32 _idDosificador)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdDosificadorFromDosificadorNodo(_transactionManager, _idDosificador);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(System.Int64 _idLineaOperacionFormula)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(_transactionManager, _idLineaOperacionFormula);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdOperacionFromOperacionNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdOperacionFromOperacionNodo(System.Int32 _idOperacion)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdOperacionFromOperacionNodo(_transactionManager, _idOperacion);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdArticuloFromPrioridadNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdArticuloFromPrioridadNodo(System.String _idArticulo)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdArticuloFromPrioridadNodo(_transactionManager, _idArticulo);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdSysAlmacenFromSiloNodo
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdSysAlmacenFromSiloNodo(System.Int32 _idSysAlmacen)
		{
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				returnValue = _provider.OrganizacionActivoProvider.GetByIdSysAlmacenFromSiloNodo(_transactionManager, _idSysAlmacen);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByIdCentroTrabajoRecursive
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="idCentroTrabajo"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByIdCentroTrabajoRecursive(System.Nullable<System.Int32> idCentroTrabajo)
		{
			bool hasTransaction = false;
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// These two methods build the scope with ConnectionScope directly instead of the
				// setup helper. noTranByDefault decides whether a new transaction is opened when
				// none exists.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The provider is taken from the current scope after ValidateOrCreateTransaction,
				// so the query runs on the connection that call set up.
				_provider = ConnectionScope.Current.DataProvider;
				returnValue = _provider.OrganizacionActivoProvider.GetByIdCentroTrabajoRecursive(_transactionManager, idCentroTrabajo);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	
		#region GetByNoConformidad
		
		/// <summary>
		///    Gets a list of <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> objects using the supplied key components to query the database.
		/// </summary>
		/// <param name="idNoConformidad"></param>
		/// <returns></returns>
		public virtual TList<OrganizacionActivo> GetByNoConformidad(System.Nullable<System.Int32> idNoConformidad)
		{
			bool hasTransaction = false;
			TList<OrganizacionActivo> returnValue = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				hasTransaction = ConnectionScope.Current.HasTransaction;
				// Scope setup here is the same as in GetByIdCentroTrabajoRecursive.
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_provider = ConnectionScope.Current.DataProvider;
				returnValue = _provider.OrganizacionActivoProvider.GetByNoConformidad(_transactionManager, idNoConformidad);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return returnValue;
		}
		#endregion	

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="OrganizacionActivo"/> object.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <param name="deep">Prevents the class from continuously loading circular object graphs.</param>
		/// <param name="deepLoadType">Method used to load composite child properties in this object.</param>
		/// <param name="childTypes">Child types that limit which children are loaded.</param>
		/// <returns> <see cref="OrganizacionActivo"/></returns>
		public virtual OrganizacionActivo DeepLoadByIdNode(int _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own read scope. The deep load below opens another one.
			OrganizacionActivo entity = this.GetByIdNode(_idNode);
			// When no node has the id, the deep load is skipped and null is returned.
			if (entity != null) 
			{	
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">
		///	<see cref="OrganizacionActivo"/> instance
		/// </param>
		public virtual void DeepLoad(OrganizacionActivo entity)
		{ 
			// deep=false with Include and no types leaves the choice of children to the provider's
			// defaults.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">
		///	<see cref="OrganizacionActivo"/> instance
		/// </param>
		/// <param name="deep">Prevents the class from continuously loading circular object graphs.</param>
		public virtual void DeepLoad(OrganizacionActivo entity, bool deep)
		{ 
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity">
		///	<see cref="OrganizacionActivo"/> instance
		/// </param>
		/// <param name="deep">Prevents the class from continuously loading circular object graphs.</param>
		/// <param name="deepLoadType">Method used to load composite child properties in this object.</param>
		/// <param name="childTypes">Child types that limit which children are loaded.</param>
		public virtual void DeepLoad(OrganizacionActivo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region DeepLoad Properties
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// Child loading happens in the provider. This layer only supplies the scope and
				// the rollback-and-policy handling.
				_provider.OrganizacionActivoProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			#endregion
		}
		
		#region DeepLoad Multiple

		/// <summary>
		/// Deep Loads the <see cref="TList{OrganizacionActivo}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{OrganizacionActivo}"/></param>
		public virtual void DeepLoad(TList<OrganizacionActivo> entityCollection)
		{ 
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{OrganizacionActivo}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{OrganizacionActivo}"/></param>
		/// <param name="deep">Prevents the class from continuously loading circular object graphs.</param>
		public virtual void DeepLoad(TList<OrganizacionActivo> entityCollection, bool deep)
		{ 
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{OrganizacionActivo}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{OrganizacionActivo}"/></param>
		/// <param name="deep">Prevents the class from continuously loading circular object graphs.</param>
		/// <param name="deepLoadType">Method used to load composite child properties in this object.</param>
		/// <param name="childTypes">Child types that limit which children are loaded.</param>
		public override void DeepLoad(TList<OrganizacionActivo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region DeepLoad Properties
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The whole collection goes to the provider in one call and one scope.
				_provider.OrganizacionActivoProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			#endregion
					
		}
		
		#endregion

		#endregion DeepLoad

		#region DeepSave
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="OrganizacionActivo"/> object.
		/// </summary>
		/// <param name="entity"><see cref="OrganizacionActivo"/>.</param>
		/// <returns>Success or failure.</returns>
		public override bool DeepSave(OrganizacionActivo entity)
		{
			// Include with an empty type list hands the choice of related objects to the
			// provider's defaults.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="OrganizacionActivo"/> object with criteria based of a <see cref="DeepSaveType"/> enumeration.
		/// </summary>
		/// <param name="entity"><see cref="OrganizacionActivo"/> instance to save.</param>
		/// <param name="deepSaveType">
		///	<see cref="DeepSaveType"/> for determining the which nested types to save.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array. Each <see cref="System.Type"/> must be <see cref="System.Type"/> of <see cref="OrganizacionActivo"/>	</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(OrganizacionActivo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Deep Save Properties
			bool retval = false;
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
		    
			try 
			{
			    SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// The deep save makes no sync call, so changes saved through this path are not
				// reported to the sync service.
				retval = _provider.OrganizacionActivoProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				// The commit runs only after the whole graph has been saved. A failure at any
				// depth rolls back everything saved in this call.
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) 
			{
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return retval;
			#endregion
		}
		
		#region DeepSave Multiple
		
		/// <summary>
		/// Deep Save the <see cref="TList{OrganizacionActivo}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{OrganizacionActivo}"/>.</param>
		/// <returns>Success or failure.</returns>
		public virtual bool DeepSave(TList<OrganizacionActivo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList{OrganizacionActivo}"/> object with criteria based of a <see cref="DeepSaveType"/> enumeration.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{OrganizacionActivo}"/> instance to save.</param>
		/// <param name="deepSaveType">
		///	<see cref="DeepSaveType"/> for determining the which nested types to save.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array. Each <see cref="System.Type"/> must be <see cref="System.Type"/> of <see cref="OrganizacionActivo"/>	</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TList<OrganizacionActivo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Deep Save Properties
			bool _acquiredLock = false;
			TransactionManager _transactionManager = null;
			bool retval = false;
			
			try 
			{
			    SqlNetTiersProvider _provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _acquiredLock, out _provider);
				// Every entity in the collection and its graph is saved in one transaction. As
				// with the single deep save, no sync call is made.
				retval = _provider.OrganizacionActivoProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, _acquiredLock);
			}
			catch (Exception exc) {
				HandleTransactionRollback(_transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return retval;
			#endregion
		}
		#endregion
		
		#endregion DeepSave
		#endregion Methods
	} // end class
} // end namespace
